/*
 * Typed table and adapter for local stock locations, keyed by id. Besides the inherited
 * whole-table operations, it filters rows by factory and location code through LocalDb.Fill.
 */
namespace SyriLio.DataSet
{
    /// <summary>
    /// 本地表 StockLocation（SQLite）
    /// </summary>
    public partial class StockLocation : global::System.Data.DataSet
    {
        public StockLocation()
        {
            DataSetName = "StockLocation";
            Tables.Add(new StockLocationDataTable());
        }

        public partial class StockLocationDataTable : LocalDataTable
        {
            public StockLocationDataTable()
                : base("StockLocation", "id", "tenantId", "id", "companyCode", "companyName", "factoryCode", "factoryName", "stockLocationCode", "stockLocationName", "storeCode", "storeName", "storageType", "createUser", "createTime", "updateUser", "updateTime", "status", "isDeleted")
            {
            }
        }
    }
}

namespace SyriLio.DataSet.StockLocationTableAdapters
{
    public partial class StockLocationTableAdapter : LocalTableAdapter<StockLocation.StockLocationDataTable>
    {
        protected override string TableName
        {
            get { return "StockLocation"; }
        }

        protected override string KeyColumn
        {
            get { return "id"; }
        }

        /// <summary>登录工厂下指定库存地点的记录</summary>
        public StockLocation.StockLocationDataTable GetByStock(string tenantId, string code)
        {
            // @p0 appears twice, so the one tenantId argument matches either factoryCode or
            // tenantId. The parentheses make the AND apply to both alternatives; for example,
            // ("1000", "0001") returns rows whose factoryCode or tenantId is "1000" and whose
            // stockLocationCode is "0001".
            return LocalDb.Fill<StockLocation.StockLocationDataTable>(
                "SELECT * FROM StockLocation WHERE (factoryCode = @p0 OR tenantId = @p0) AND stockLocationCode = @p1", tenantId, code);
        }

        /// <summary>工厂下的全部库存地点</summary>
        public StockLocation.StockLocationDataTable GetByFactoryCode(string tenantId)
        {
            // The same either-column match as GetByStock, without the location filter.
            return LocalDb.Fill<StockLocation.StockLocationDataTable>(
                "SELECT * FROM StockLocation WHERE factoryCode = @p0 OR tenantId = @p0", tenantId);
        }
    }
}
