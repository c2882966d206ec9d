/*
 * Typed table and adapter for the local SQLite table DeviceMenu: every column is a string with id
 * as the primary key, and the adapter inherits whole-table reads, clearing and row-state
 * write-back from LocalTableAdapter, supplying only the table name and key column.
 */
namespace SyriLio.DataSet
{
    /// <summary>
    /// 本地表 DeviceMenu（SQLite）
    /// </summary>
    public partial class DeviceMenu : global::System.Data.DataSet
    {
        public DeviceMenu()
        {
            DataSetName = "DeviceMenu";
            Tables.Add(new DeviceMenuDataTable());
        }

        public partial class DeviceMenuDataTable : LocalDataTable
        {
            /// <summary>
            /// The first argument is the table name and the second the key, so "id" appears twice:
            /// once as key and once in the column list.
            /// </summary>
            public DeviceMenuDataTable()
                : base("DeviceMenu", "id", "tenantId", "id", "parentId", "code", "name", "source", "category", "sort", "createUser", "createTime", "updateUser", "updateTime", "status", "isDeleted")
            {
            }
        }
    }
}

namespace SyriLio.DataSet.DeviceMenuTableAdapters
{
    public partial class DeviceMenuTableAdapter : LocalTableAdapter<DeviceMenu.DeviceMenuDataTable>
    {
        protected override string TableName
        {
            get { return "DeviceMenu"; }
        }

        protected override string KeyColumn
        {
            get { return "id"; }
        }
    }
}
