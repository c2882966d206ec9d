namespace SyriLio.Entity
{
    /// <summary>
    /// 预留单查询请求（Reservation_Query）
    /// </summary>
    public class ReserveStockOutQueryRequestEntity
    {
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public ReserveStockOutQueryRequestItem HEAD { get; set; }
    }

    /// <summary>
    /// 预留单查询条件：日期为 yyyyMMdd，空串表示不限
    /// </summary>
    public class ReserveStockOutQueryRequestItem
    {
        /// <summary>
        /// 预留单编号
        /// </summary>
        public string RSNUM { get; set; }
        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS { get; set; }
        /// <summary>
        /// 库存地点
        /// </summary>
        public string LGORT { get; set; }
        /// <summary>
        /// 需求日期起
        /// </summary>
        public string SBDTER { get; set; }
        /// <summary>
        /// 需求日期止
        /// </summary>
        public string EBDTER { get; set; }
        public string ADDITIONAL1 { get; set; }
        public string ADDITIONAL2 { get; set; }
    }
}
