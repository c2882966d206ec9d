/*
 * Holds one line of an inventory count as a mutable set of properties: identifying codes as
 * strings, the counted quantity and sequence as decimals, an Additional object, a RowStatus and a
 * list of MaterialUnitEntity choices. Each property reads and writes its backing field with no
 * validation, so the class keeps no rule between fields; any consistency between MEINS, MEINS_TXT
 * and units, or between the packaging quantities, is left to whoever fills it.
 */
using System;
using System.Collections.Generic;
using SyriLio.Entity;
using SyriLio.Common;

namespace SyriLio.ModelView
{
    public class InventoryModelView
    {
        /// <summary>
        /// String and string name the same System.String type, so the mixed spelling in these
        /// fields changes nothing.
        /// </summary>
        private String _LGNUM;
        private String _IVNUM;
        private String _IVPOS;
        private String _MATNR;
        private String _MAKTX;
        private String _ZZCOMMONNAME;
        private String _WERKS;
        private String _CHARG;
        private string  _ZZLICHA;
        private String _MEINS;
        private string _MEINS_TXT;
        /// <summary>
        /// Decimal fields default to 0 rather than null, so a count of zero and a count never
        /// entered look the same.
        /// </summary>
        private decimal _MENGA;
        private String _ADDFLAG;
        private String _LGORT;
        private String _LGPLA;
        /// <summary>
        /// Reference fields, including this one, start as null until assigned.
        /// </summary>
        private Additional _ADDITIONAL;
        private decimal _NUMBER;
        private string _BESTQ;
        private String _ZZPACKAGING;
        private String _ZZLICHA_MAIN;
        /// <summary>
        /// The main and auxiliary packaging quantities are held as text, unlike MENGA, so any
        /// arithmetic on them needs an explicit parse that may fail on empty or non-numeric values.
        /// </summary>
        private String _ZZMENGE_MAIN;
        private String _ZZLICHA_AUXILIARY;
        private String _ZZMENGE_AUXILIARY;
        /// <summary>
        /// 当前行数据状态
        /// </summary>
        private RowStatus _Status;
        /// <summary>
        /// Left null by construction; code that lists or searches units has to assign a list first
        /// or guard against null.
        /// </summary>
        private List<MaterialUnitEntity> _units;

        /// <summary>
        /// 仓库号
        /// </summary>
        public String LGNUM
        {
            get { return _LGNUM; }
            set { _LGNUM = value; }
        }
        /// <summary>
        /// 盘点凭证
        /// </summary>
        public String IVNUM
        {
            get { return _IVNUM; }
            set { _IVNUM = value; }
        }
        /// <summary>
        /// 盘点项
        /// </summary>
        public String IVPOS
        {
            get { return _IVPOS; }
            set { _IVPOS = value; }
        }
        /// <summary>
        /// 物料
        /// </summary>
        public String MATNR
        {
            get { return _MATNR; }
            set { _MATNR = value; }
        }
        /// <summary>
        /// 物料描述
        /// </summary>
        public String MAKTX
        {
            get { return _MAKTX; }
            set { _MAKTX = value; }
        }
        /// <summary>
        /// 物料规格
        /// </summary>
        public String ZZCOMMONNAME
        {
            get { return _ZZCOMMONNAME; }
            set { _ZZCOMMONNAME = value; }
        }
        /// <summary>
        /// 工厂
        /// </summary>
        public String WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }
        /// <summary>
        /// 批次
        /// </summary>
        public String CHARG
        {
            get { return _CHARG; }
            set { _CHARG = value; }
        }
        /// <summary>
        /// 批次规格
        /// </summary>
        public String ZZLICHA
        {
            get { return _ZZLICHA; }
            set { _ZZLICHA = value; }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        public String MEINS
        {
            get { return _MEINS; }
            set { _MEINS = value; }

        }
        /// <summary>
        /// 计量单位描述
        /// </summary>
        public string MEINS_TXT
        {
            get { return _MEINS_TXT; }
            set { _MEINS_TXT = value; }
        }
        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal MENGA
        {
            // No range check is made, so negative or fractional amounts are stored exactly as
            // given.
            get { return _MENGA; }
            set { _MENGA = value; }

        }
        /// <summary>
        /// 辅助指示符
        /// </summary>
        public String ADDFLAG
        {
            get { return _ADDFLAG; }
            set { _ADDFLAG = value; }
        }
        /// <summary>
        /// 库存地选择
        /// </summary>
        public String LGORT
        {
            get { return _LGORT; }
            set { _LGORT = value; }
        }
        /// <summary>
        ///  库位
        /// </summary>
        public String LGPLA
        {
            get { return _LGPLA; }
            set { _LGPLA = value; }
        }
        /// <summary>
        /// 附加属性
        /// </summary>
        public Additional ADDITIONAL
        {
            // Returns the same Additional instance that was set, so changes made through the
            // getter show up in every holder of that reference.
            get { return _ADDITIONAL; }
            set { _ADDITIONAL = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public decimal NUMBER
        {
            // NUMBER is kept as a decimal, so code using it as a list position must convert it to
            // an integer.
            get { return _NUMBER; }
            set { _NUMBER = value; }
        }
        /// <summary>
        /// 库存类型
        /// </summary>
        public string BESTQ
        {
            get { return _BESTQ; }
            set { _BESTQ = value; }
        }
        /// <summary>
        /// 包装方式
        /// </summary>
        public String ZZPACKAGING
        {
            get { return _ZZPACKAGING; }
            set { _ZZPACKAGING = value; }
        }
        /// <summary>
        /// 主包装批次
        /// </summary>
        public String ZZLICHA_MAIN
        {
            get { return _ZZLICHA_MAIN; }
            set { _ZZLICHA_MAIN = value; }
        }
        /// <summary>
        /// 主包装数量
        /// </summary>
        public String ZZMENGE_MAIN
        {
            get { return _ZZMENGE_MAIN; }
            set { _ZZMENGE_MAIN = value; }
        }
        /// <summary>
        /// 辅助包装批次
        /// </summary>
        public String ZZLICHA_AUXILIARY
        {
            get { return _ZZLICHA_AUXILIARY; }
            set { _ZZLICHA_AUXILIARY = value; }
        }
        /// <summary>
        /// 辅助包装数量
        /// </summary>
        public String ZZMENGE_AUXILIARY
        {
            get { return _ZZMENGE_AUXILIARY; }
            set { _ZZMENGE_AUXILIARY = value; }
        }

        /// <summary>
        /// 当前行状态
        /// </summary>
        public RowStatus Status
        {
            // Status is stored as given; nothing here updates it when other properties change.
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// 计量单位列表
        /// </summary>
        public List<MaterialUnitEntity> units
        {
            // The getter hands out the stored list itself, so adding or removing entries through
            // it alters this row's units.
            get { return _units; }
            set { _units = value; }
        }
    }
}
