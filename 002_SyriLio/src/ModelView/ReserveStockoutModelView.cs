using System;
using System.Collections.Generic;
using SyriLio.Entity;

namespace SyriLio.ModelView
{
    /// <summary>
    /// 预留单出库扫描（代储或维修）的扫描时，需要对扫描内容做一定的组装，目前，只用到明细的前四个字段，
    /// WERKS
    /// LGORT
    /// MATNR
    /// CHARG
    /// </summary>
    public class ReserveStockOutModelView
    {
        /// <summary>
        /// 预留单编号。
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 预留单日期。
        /// </summary>
        public DateTime orderDate { get; set; }
        /// <summary>
        /// 采购员。
        /// </summary>
        public string purchaser { get; set; }
        /// <summary>
        /// 制单人。
        /// </summary>
        public string creater { get; set; }
        /// <summary>
        /// 移动类型。
        /// </summary>
        public string moveType { get; set; }
        /// <summary>
        /// 成本中心。
        /// </summary>
        public string costCenter { get; set; }
        /// <summary>
        /// 成本中心描述。
        /// </summary>
        public string costCenter_TXT { get; set; }
        /// <summary>
        /// IO号。
        /// </summary>
        public string innerOrderNo { get; set; }
        /// <summary>
        /// IO号描述。
        /// </summary>
        public string innerOrderNo_TXT { get; set; }
        /// <summary>
        /// 收货方。
        /// </summary>
        public string Recipient { get; set; }
        /// <summary>
        /// 收货方描述。
        /// </summary>
        public string Recipient_Txt { get; set; }
        /// <summary>
        /// 库存组织编码
        /// </summary>
        public string ORGEN { get; set; }
        /// <summary>
        /// 库存组织描述
        /// </summary>
        public string ORGTX { get; set; }
        /// <summary>
        /// 预留单类型（ZW5-维修;ZW3-代储）
        /// </summary>
        public string PDAOUTORDER { get; set; }
        /// <summary>
        /// 调往库位
        /// </summary>
        public string UMLGO { get; set; }
        /// <summary>
        /// 调往库位描述
        /// </summary>
        public string LGOBE { get; set; }


        /// <summary>
        /// 预留单明细数据
        /// </summary>
        public List<ReserveStockOutLine> lines { get; set; }

        /// <summary>
        /// 当前行的状态，用于记录是否已经扫描完成。
        /// </summary>
        public SyriLio.Common.RowStatus Status { get; set; }
    }
}
