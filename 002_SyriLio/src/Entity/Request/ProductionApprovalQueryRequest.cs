/*
 * Request message for the production order query: a ControlInfo block plus a HEAD of four string
 * filters (plant, material, batch, movement type), each a property over a private field with no
 * checks.
 */
namespace SyriLio.Entity.Request
{
    /// <summary>
    /// 生产订单查询（AUFK_Query）请求
    /// </summary>
    public class ProductionApprovalQueryRequest
    {
        /// <summary>
        /// Both parts start null, so the caller must assign them before the request is used.
        /// </summary>
        private ControlInfo _controlInfo;
        private ProductionApprovalQueryHead _head;

        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        public ProductionApprovalQueryHead HEAD { get => _head; set => _head = value; }
    }

    /// <summary>
    /// 生产订单查询条件
    /// </summary>
    public class ProductionApprovalQueryHead
    {
        /// <summary>
        /// Filters start null, and nothing here trims or validates them, so the caller fills only
        /// the filters the query needs.
        /// </summary>
        private string _werks;
        private string _matnr;
        private string _charg;
        private string _bwart;

        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS { get => _werks; set => _werks = value; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATNR { get => _matnr; set => _matnr = value; }
        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG { get => _charg; set => _charg = value; }
        /// <summary>
        /// 移动类型
        /// </summary>
        public string BWART { get => _bwart; set => _bwart = value; }
    }
}
