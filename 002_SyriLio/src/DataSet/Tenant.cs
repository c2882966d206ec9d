/*
 * Typed table and adapter for the local table Tenant, whose string columns are keyed by id;
 * reading, clearing and row-state write-back come from LocalTableAdapter, which needs only the
 * table name and key column.
 */
namespace SyriLio.DataSet
{
    /// <summary>
    /// 本地表 Tenant（SQLite）
    /// </summary>
    public partial class Tenant : global::System.Data.DataSet
    {
        public Tenant()
        {
            DataSetName = "Tenant";
            Tables.Add(new TenantDataTable());
        }

        public partial class TenantDataTable : LocalDataTable
        {
            /// <summary>
            /// "id" appears as the key argument and again as the first column; tenantId is an
            /// ordinary column.
            /// </summary>
            public TenantDataTable()
                : base("Tenant", "id", "id", "tenantId", "tenantName", "linkman", "contactNumber", "address", "createUser", "createTime", "updateUser", "updateTime", "status", "isDeleted")
            {
            }
        }
    }
}

namespace SyriLio.DataSet.TenantTableAdapters
{
    public partial class TenantTableAdapter : LocalTableAdapter<Tenant.TenantDataTable>
    {
        protected override string TableName
        {
            get { return "Tenant"; }
        }

        protected override string KeyColumn
        {
            get { return "id"; }
        }
    }
}
