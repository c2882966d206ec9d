using System.Collections.Generic;

namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 生产审核信息主表
    /// </summary>
    public class ProductionApprovalHead
    {
        /// <summary>
        /// 生产订单番号
        /// </summary>
        private string orderNumberValue;
        /// <summary>
        /// 物料代码
        /// </summary>
        private string materialCodeValue;
        /// <summary>
        /// 主批次号
        /// </summary>
        private string mainBatchNumberValue;
        /// <summary>
        /// 基本完成日期
        /// </summary>
        private string basicFinishDateValue;


        /// <summary>
        /// 生产订单番号
        /// </summary>
        public string orderNumber { get => orderNumberValue; set => orderNumberValue = value; }
        /// <summary>
        /// 物料代码
        /// </summary>
        public string materialCode { get => materialCodeValue; set => materialCodeValue = value; }
        /// <summary>
        /// 主批次号
        /// </summary>
        public string mainBatchNumber { get => mainBatchNumberValue; set => mainBatchNumberValue = value; }

        /// <summary>
        /// 基本完成日期
        /// </summary>
        public string basicFinishDate { get => basicFinishDateValue; set => basicFinishDateValue = value; }
        /// <summary>
        /// 生产审核 行数据
        /// </summary>
        private List<ProductionApprovalLine> linesValue;
        /// <summary>
        /// 生产审核 行数据
        /// </summary>
        public List<ProductionApprovalLine> lines { get => linesValue; set => linesValue = value; }

    }
}
