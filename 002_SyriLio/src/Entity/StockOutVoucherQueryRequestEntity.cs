/*
 * Builds a query request from one ControlInfo and one StockOutVoucherQueryRequestItem of filter
 * values, all plain string properties. Their fields have no access modifier and so are private by
 * default. No value is checked or defaulted here, so any filter left unset stays null.
 */
namespace SyriLio.Entity
{
    using SyriLio.Common;

    /// <summary>
    /// PDA从SAP查询STO交货单信息列表
    /// </summary>
    public class StockOutVoucherQueryRequestEntity
    {
        /// <summary>
        /// 接口控制字段
        /// </summary>
        ControlInfo _ControlInfo;
        /// <summary>
        /// 接口控制字段
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return _ControlInfo; }
            set { _ControlInfo = value; }
        }

        /// <summary>
        /// 行项目
        /// </summary>
        StockOutVoucherQueryRequestItem _HEAD;
        /// <summary>
        /// 行项目
        /// </summary>
        public StockOutVoucherQueryRequestItem HEAD
        {
            get { return _HEAD; }
            set { _HEAD = value; }
        }

    }

    /// <summary>
    /// 条件实体
    /// </summary>
    public class StockOutVoucherQueryRequestItem
    {
        /// <summary>
        /// 仓库号
        /// </summary>
        string _LGNUM;

        /// <summary>
        /// LGNUM, WERKS and LGORT are separate strings, and this class does not check that they
        /// belong together.
        /// </summary>
        public string LGNUM
        {
            get { return _LGNUM; }
            set { _LGNUM = value; }
        }

        /// <summary>
        /// 工厂
        /// </summary>
        string _WERKS;

        public string WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }

        /// <summary>
        /// 库存地点
        /// </summary>
        string _LGORT;

        public string LGORT
        {
            get { return _LGORT; }
            set { _LGORT = value; }
        }

        /// <summary>
        /// 物料凭证编号
        /// </summary>
        string _MBLNR;

        public string MBLNR
        {
            get { return _MBLNR; }
            set { _MBLNR = value; }
        }

        /// <summary>
        /// 物料凭证年度
        /// </summary>
        string _MJAHR;

        /// <summary>
        /// MJAHR is a string rather than a number, so it keeps leading zeros or padding exactly as
        /// supplied.
        /// </summary>
        public string MJAHR
        {
            get { return _MJAHR; }
            set { _MJAHR = value; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        string _TRART;

        public string TRART
        {
            get { return _TRART; }
            set { _TRART = value; }
        }

        /// <summary>
        /// 发货计划起始日期
        /// </summary>
        string _SBDATU;

        /// <summary>
        /// SBDATU and EBDATU are free strings, and nothing here compares one with the other or
        /// checks their format, which is set only by whoever fills them.
        /// </summary>
        public string SBDATU
        {
            get { return _SBDATU; }
            set { _SBDATU = value; }
        }

        /// <summary>
        /// 发货计划截至日期
        /// </summary>
        string _EBDATU;

        public string EBDATU
        {
            get { return _EBDATU; }
            set { _EBDATU = value; }
        }

    }
}
