using System.Collections.Generic;

namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 质检仓查询返回
    /// </summary>
    public class WarehousAuditResponse
    {
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public List<WarehousAuditResponseItem> RETURN { get; set; }
    }

    /// <summary>
    /// 质检仓查询返回
    /// </summary>
    public class WarehousAuditResponseItem
    {
        /// <summary>
        ///  交货+处理标识
        /// </summary>
        public string ZMBLPO { get; set; }

        /// <summary>
        ///  SAP返回的物料凭证编号
        /// </summary>
        public string MBLNR { get; set; }

        /// <summary>
        ///  SAP返回的物料凭证年度
        /// </summary>
        public string MJAHR { get; set; }

        /// <summary>
        ///  返回类型 S 成功 E文本
        /// </summary>
        public string MSGTYPE { get; set; }

        /// <summary>
        /// SAP返回的消息
        /// </summary>
        public string MSGTXT { get; set; }


    }
}
