namespace SyriLio.Entity.Base
{
    /// <summary>
    /// A storage location with its company, factory and store codes and names, used for selection
    /// and display.
    /// </summary>
    public class StockLocationEntity : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public string tenantId { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 公司Code
        /// </summary>
        public string companyCode { get; set; }
        /// <summary>
        /// 公司Name
        /// </summary>
        public string companyName { get; set; }
        /// <summary>
        /// 工厂Code
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// 工厂Name
        /// </summary>
        public string factoryName { get; set; }
        /// <summary>
        /// 库区Code
        /// </summary>
        public string stockLocationCode { get; set; }
        /// <summary>
        /// 库区Name
        /// </summary>
        public string stockLocationName { get; set; }
        /// <summary>
        /// 仓库Code
        /// </summary>
        public string storeCode { get; set; }
        /// <summary>
        /// 仓库Name
        /// </summary>
        public string storeName { get; set; }
        /// <summary>
        /// 存储类型
        /// </summary>
        public string storageType { get; set; }

        /// <summary>
        /// A value for display only, with no setter, so it is rebuilt from the code and name on
        /// every read. For example, code "A01" and name "Raw" give "A01-Raw". If either part is
        /// null it becomes empty text, so a null name still leaves the trailing dash, as in "A01-".
        /// </summary>
        public string displayName
        {
            get
            {
                return stockLocationCode + '-' + stockLocationName;
            }
        }
    }
}
