using SyriLio.Common;

namespace SyriLio.Entity
{
    /// <summary>
    /// 预留单行（SAP 预留查询 MT_PDA_Reservation_Query_Resp.ITEM）。
    /// 类名即表格样式的 MappingName（ReserveStockOutLine），不可更名。
    /// Num、Cargo、MEMO、GRUND、SOBKZ、KUNNR、Status 由拣货详情维护。
    /// </summary>
    public class ReserveStockOutLine
    {
        /// <summary>
        /// 预留单编号
        /// </summary>
        public string RSNUM { get; set; }
        /// <summary>
        /// 预留单行号
        /// </summary>
        public string RSPOS { get; set; }
        /// <summary>
        /// 需求日期（yyyyMMdd）
        /// </summary>
        public string BDTER { get; set; }
        /// <summary>
        /// 移动类型
        /// </summary>
        public string BWART { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATNR { get; set; }
        /// <summary>
        /// 物料通用名称
        /// </summary>
        public string ZZCOMMONNAME { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ZZDRUGSPEC { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG { get; set; }
        /// <summary>
        /// 需求数量（文本，按小数解析）
        /// </summary>
        public string BDMNG { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string MEINS { get; set; }
        /// <summary>
        /// 单位描述
        /// </summary>
        public string MEINS_TXT { get; set; }
        /// <summary>
        /// 库存地点
        /// </summary>
        public string LGORT { get; set; }
        /// <summary>
        /// 收货库存地点
        /// </summary>
        public string UMLGO { get; set; }
        /// <summary>
        /// 收货库存地点描述
        /// </summary>
        public string LGOBE { get; set; }
        /// <summary>
        /// 成本中心
        /// </summary>
        public string KOSTL { get; set; }
        /// <summary>
        /// 成本中心描述
        /// </summary>
        public string LTEXT { get; set; }
        /// <summary>
        /// 内部订单
        /// </summary>
        public string AUFNR { get; set; }
        /// <summary>
        /// 内部订单描述
        /// </summary>
        public string KTEXT { get; set; }
        /// <summary>
        /// 领用人编号
        /// </summary>
        public string PERNR { get; set; }
        /// <summary>
        /// 领用人姓名
        /// </summary>
        public string NACHN { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string ORGEH { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string ORGTX { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string USNAM { get; set; }
        /// <summary>
        /// 特殊库存标识
        /// </summary>
        public string SOBKZ { get; set; }
        /// <summary>
        /// 特殊库存客户
        /// </summary>
        public string KUNNR { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        public string GRUND { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string MEMO { get; set; }
        /// <summary>
        /// 下架货位
        /// </summary>
        public string Cargo { get; set; }
        /// <summary>
        /// 已拣数量（不得大于需求数量）
        /// </summary>
        public decimal Num { get; set; }
        /// <summary>
        /// 行状态：Nothing 为未维护
        /// </summary>
        public RowStatus Status { get; set; }
    }
}
