using System.Collections.Generic;

namespace SyriLio.Entity.Response
{
    public class ReservedOutBoundReturnHead
    {
        /// <summary>
        /// 预留单号
        /// </summary>
        public string orderNumber { get; set; }
        /// <summary>
        /// 成本中心
        /// </summary>
        public string costCenterDescription { get; set; }
        /// <summary>
        /// 预留单凭证抬头文本、订单抬头文本
        /// </summary>
        public string orderDescription { get; set; }
        /// <summary>
        /// 移动类型
        /// </summary>
        public string moveType { get; set; }
        /// <summary>
        /// 建单人
        /// </summary>
        public string creator { get; set; }
        /// <summary>
        /// 领料人
        /// </summary>
        public string employeeName { get; set; }
        /// <summary>
        /// 领料部门
        /// </summary>
        public string receivingDepartmentName { get; set; }
        /// <summary>
        /// 库存地点
        /// </summary>
        public string stockLocationCode { get; set; }
        /// <summary>
        /// These are the lines under this head. It can be null if the JSON omits them.
        /// </summary>
        public List<ReservedOutBoundReturnLine> items { get; set; }
    }
}
