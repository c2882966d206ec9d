/*
 * Request payload for posting one stock-in line: StockInRequestEntity pairs a ControlInfo header
 * with a single StockInRequestItem rather than a list. The item carries warehouse,
 * material-document, material, batch, quantity, task, bin and operator fields. Each is a property
 * over a private field with no validation. Only ZOPERT has a custom JSON converter; the rest carry
 * no attributes, so under default Newtonsoft settings they serialize under their own upper-case
 * names.
 */
using System;
using Newtonsoft.Json;

namespace SyriLio.Entity
{
    /// <summary>
    /// One instance describes one line; several lines need several entities or calls.
    /// </summary>
    public class StockInRequestEntity
    {
        private ControlInfo _controlInfo;
        private StockInRequestItem _item;

        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        public StockInRequestItem ITEM { get => _item; set => _item = value; }
    }

    /// <summary>
    /// Unset members keep their type defaults: strings are null, OFMEA is zero and ZOPERT is
    /// DateTime.MinValue, so a caller must fill every field the receiver needs before serializing.
    /// </summary>
    public class StockInRequestItem
    {
        /// <summary>
        /// 仓库号
        /// </summary>
        private string _LGNUM;
        /// <summary>
        /// 活动领域 
        /// </summary>
        private string _BWLVS;
        /// <summary>
        /// 物料凭证号
        /// </summary>
        private string _MBLNR;
        /// <summary>
        /// 物料凭证中的项目
        /// </summary>
        private string _ZEILE;
        /// <summary>
        /// 物料编码
        /// </summary>
        private string _MATNR;
        /// <summary>
        /// 物料名称
        /// </summary>
        private string _MAKTX;
        /// <summary>
        /// 工厂
        /// </summary>
        private string _WERKS;
        /// <summary>
        /// 批次
        /// </summary>
        private string _CHARG;
        /// <summary>
        /// 单位
        /// </summary>
        private string _MEINS;
        /// <summary>
        /// 发料数量
        /// </summary>
        private decimal _OFMEA;
        /// <summary>
        /// 仓库任务号
        /// </summary>
        private string _TBNUM;
        /// <summary>
        /// 任务的行项目
        /// </summary>
        private string _TBPOS;
        /// <summary>
        /// 货位号
        /// </summary>
        private string _NLPLA;
        /// <summary>
        /// 操作员代码
        /// </summary>
        private string _ZOPERC;

        /// <summary>
        /// 操作员姓名
        /// </summary>
        private string _ZOPERN;
        /// <summary>
        /// 交易时间
        /// </summary>
        private DateTime _ZOPERT;
        /// <summary>
        /// 主要仓储数量
        /// </summary>
        private string _ZZMENGE_MAIN;
        /// <summary>
        /// 辅助仓储数量
        /// </summary>
        private string _ZZMENGE_AUXILIARY;
        /// <summary>
        /// 主要仓储批号
        /// </summary>
        private string _ZZLICHA_MAIN;
        /// <summary>
        /// 辅助仓储批号
        /// </summary>
        private string _ZZLICHA_AUXILIARY;
        /// <summary>
        /// 回单号
        /// </summary>
        private Additional _ADDITIONAL;
        /// <summary>
        /// 包装情况
        /// </summary>
        private string _ZZPACKAGING;

        /// <summary>
        /// The properties add nothing beyond get and set, so any trimming or padding of codes such
        /// as MATNR or CHARG must happen before assignment.
        /// </summary>
        public string LGNUM { get => _LGNUM; set => _LGNUM = value; }
        public string BWLVS { get => _BWLVS; set => _BWLVS = value; }
        public string MBLNR { get => _MBLNR; set => _MBLNR = value; }
        public string ZEILE { get => _ZEILE; set => _ZEILE = value; }
        public string MATNR { get => _MATNR; set => _MATNR = value; }
        public string MAKTX { get => _MAKTX; set => _MAKTX = value; }
        public string WERKS { get => _WERKS; set => _WERKS = value; }
        public string CHARG { get => _CHARG; set => _CHARG = value; }
        public string MEINS { get => _MEINS; set => _MEINS = value; }
        /// <summary>
        /// OFMEA is the only decimal quantity; ZZMENGE_MAIN and ZZMENGE_AUXILIARY are strings, so
        /// their number formatting is whatever the caller puts in.
        /// </summary>
        public decimal OFMEA { get => _OFMEA; set => _OFMEA = value; }
        public string TBNUM { get => _TBNUM; set => _TBNUM = value; }
        public string TBPOS { get => _TBPOS; set => _TBPOS = value; }
        public string NLPLA { get => _NLPLA; set => _NLPLA = value; }
        public string ZOPERC { get => _ZOPERC; set => _ZOPERC = value; }
        public string ZOPERN { get => _ZOPERN; set => _ZOPERN = value; }
        /// <summary>
        /// DateTimeFormatConverter from SyriLio.Common controls the text form of this time; an
        /// unset value still reaches it as DateTime.MinValue.
        /// </summary>
        [JsonConverter(typeof(SyriLio.Common.DateTimeFormatConverter))]
        public DateTime ZOPERT { get => _ZOPERT; set => _ZOPERT = value; }
        /// <summary>
        /// This is a nested Additional object, not a string, and it is null until assigned.
        /// </summary>
        public Additional ADDITIONAL { get => _ADDITIONAL; set => _ADDITIONAL = value; }
        public string ZZPACKAGING { get => _ZZPACKAGING; set => _ZZPACKAGING = value; }
        public string ZZLICHA_MAIN { get => _ZZLICHA_MAIN; set => _ZZLICHA_MAIN = value; }
        public string ZZMENGE_MAIN { get => _ZZMENGE_MAIN; set => _ZZMENGE_MAIN = value; }
        public string ZZLICHA_AUXILIARY { get => _ZZLICHA_AUXILIARY; set => _ZZLICHA_AUXILIARY = value; }
        public string ZZMENGE_AUXILIARY { get => _ZZMENGE_AUXILIARY; set => _ZZMENGE_AUXILIARY = value; }
    }
}
