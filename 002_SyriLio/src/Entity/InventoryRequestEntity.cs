/*
 * Describes an inventory-count request as a control-info header plus a list of line items, each
 * carrying count document, material, location, quantity and operator data. The outer class has no
 * access modifier, so it is internal to its assembly, while the item class is public. Most members
 * are plain property pairs. The one piece of behaviour is the converter attribute on the operation
 * time, which makes Newtonsoft.Json write and read that value through DateTimeFormatConverter.
 */
using System;
using System.Collections.Generic;
using SyriLio.Common;

namespace SyriLio.Entity
{
    class InventoryRequestEntity
    {
        private ControlInfo controlInfo;

        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }

        /// <summary>
        /// The class never creates this list, so ITEM reads null until a caller assigns one.
        /// </summary>
        private List<InventoryRequestItem> item;

        public List<InventoryRequestItem> ITEM
        {
            get { return item; }
            set { item = value; }
        }
    }

    public class InventoryRequestItem
    {
        private string lgnum;
        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get { return lgnum; }
            set { lgnum = value; }
        }

        private string ivnum;
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string IVNUM
        {
            get { return ivnum; }
            set { ivnum = value; }
        }

        private string ivpos;
        /// <summary>
        /// 盘点单号行项目
        /// </summary>
        public string IVPOS
        {
            get { return ivpos; }
            set { ivpos = value; }
        }

        private string matnr;
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATNR
        {
            get { return matnr; }
            set { matnr = value; }
        }

        private string maktx;
        /// <summary>
        /// 物料描述
        /// </summary>
        public string MAKTX
        {
            get { return maktx; }
            set { maktx = value; }
        }

        private string werks;
        /// <summary>
        /// 工厂号
        /// </summary>
        public string WERKS
        {
            get { return werks; }
            set { werks = value; }
        }

        private string charg;
        /// <summary>
        /// 批次号
        /// </summary>
        public string CHARG
        {
            get { return charg; }
            set { charg = value; }
        }

        private string meins;
        /// <summary>
        /// 单位
        /// </summary>
        public string MEINS
        {
            get { return meins; }
            set { meins = value; }
        }

        /// <summary>
        /// As a decimal, the quantity defaults to 0, so an item whose quantity was never set looks
        /// the same as one counted as zero.
        /// </summary>
        private decimal menga;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal MENGA
        {
            get { return menga; }
            set { menga = value; }
        }

        /// <summary>
        /// Kept as a string rather than a bool, and the class places no limit on which values mark
        /// a line as added.
        /// </summary>
        private string addFlag;
        /// <summary>
        /// 添加标记（新加行项目）
        /// </summary>
        public string ADDFLAG
        {
            get { return addFlag; }
            set { addFlag = value; }
        }

        private string lgort;
        /// <summary>
        /// 库存地点
        /// </summary>
        public string LGORT
        {
            get { return lgort; }
            set { lgort = value; }
        }

        /// <summary>
        /// LGPLA has no description; like the other string fields, it is stored and returned
        /// unchanged.
        /// </summary>
        private string lgpla;

        public string LGPLA
        {
            get { return lgpla; }
            set { lgpla = value; }
        }

        private string bestq;
        /// <summary>
        /// 质量类型
        /// </summary>
        public string BESTQ
        {
            get { return bestq; }
            set { bestq = value; }
        }

        /// <summary>
        /// A nested object reference that stays null unless a caller sets it.
        /// </summary>
        private Additional aDDITIONAL;
        /// <summary>
        /// 额外增加的其他数据
        /// </summary>
        public Additional ADDITIONAL
        {
            get { return aDDITIONAL; }
            set { aDDITIONAL = value; }
        }

        private string zoperc;
        /// <summary>
        /// 操作人工号
        /// </summary>
        public string ZOPERC
        {
            get { return zoperc; }
            set { zoperc = value; }
        }

        private string zopern;
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string ZOPERN
        {
            get { return zopern; }
            set { zopern = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset time is DateTime.MinValue rather than null, and
        /// that value still goes through the converter when the item is serialized.
        /// </summary>
        private DateTime zopert;
        /// <summary>
        /// 操作时间
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Common.DateTimeFormatConverter))]
        public DateTime ZOPERT
        {
            get { return zopert; }
            set { zopert = value; }
        }
    }
}
