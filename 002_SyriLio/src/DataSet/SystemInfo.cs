/*
 * Name-value configuration in the local table SystemInfo, keyed by name. Besides whole-table
 * reads, the adapter fetches one value by exact name, fetches rows by a LIKE pattern, updates a
 * value and inserts a new pair. Each call opens its own connection through LocalDb.
 */
namespace SyriLio.DataSet
{
    /// <summary>
    /// 本地表 SystemInfo（SQLite）
    /// </summary>
    public partial class SystemInfo : global::System.Data.DataSet
    {
        public SystemInfo()
        {
            DataSetName = "SystemInfo";
            Tables.Add(new SystemInfoDataTable());
        }

        public partial class SystemInfoDataTable : LocalDataTable
        {
            public SystemInfoDataTable()
                : base("SystemInfo", "name", "name", "value")
            {
            }

            /// <summary>
            /// Typed shortcuts to the two columns the constructor creates.
            /// </summary>
            public global::System.Data.DataColumn nameColumn
            {
                get { return Columns["name"]; }
            }

            public global::System.Data.DataColumn valueColumn
            {
                get { return Columns["value"]; }
            }
        }
    }
}

namespace SyriLio.DataSet.SystemInfoTableAdapters
{
    public partial class SystemInfoTableAdapter : LocalTableAdapter<SystemInfo.SystemInfoDataTable>
    {
        protected override string TableName
        {
            get { return "SystemInfo"; }
        }

        protected override string KeyColumn
        {
            get { return "name"; }
        }

        public SystemInfo.SystemInfoDataTable GetData()
        {
            return GetAll();
        }

        public SystemInfo.SystemInfoDataTable GetDataByName(string name)
        {
            // Uses LIKE, so % and _ in name act as wildcards; a name without them matches itself,
            // with ASCII letters compared case-insensitively by SQLite.
            return LocalDb.Fill<SystemInfo.SystemInfoDataTable>("SELECT * FROM SystemInfo WHERE name LIKE @p0", name);
        }

        /// <summary>按名称取配置值；无此行或值为空时返回 null</summary>
        public string ScalarQuery(string name)
        {
            using (var conn = LocalDb.Open())
            using (var cmd = LocalDb.Command(conn, "SELECT value FROM SystemInfo WHERE name = @p0", name))
            {
                object value = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no row matches and DBNull when the value is NULL;
                // both become null.
                return value == null || value == global::System.DBNull.Value ? null : global::System.Convert.ToString(value);
            }
        }

        /// <summary>
        /// Arguments come value first, then name; a missing name affects 0 rows and inserts
        /// nothing.
        /// </summary>
        public int UpdateByName(string value, string name)
        {
            return LocalDb.Execute("UPDATE SystemInfo SET value = @p0 WHERE name = @p1", value, name);
        }

        /// <summary>
        /// Inserts without checking whether the name exists; callers choose between this and
        /// UpdateByName.
        /// </summary>
        public int InsertQuery(string name, string value)
        {
            return LocalDb.Execute("INSERT INTO SystemInfo (name, value) VALUES (@p0, @p1)", name, value);
        }
    }
}
