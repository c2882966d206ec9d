/*
 * Typed table and adapter for the local table Server, which has one string column for each server
 * address and its user and password, keyed by id; reading, clearing and writing back come from
 * LocalTableAdapter.
 */
namespace SyriLio.DataSet
{
    /// <summary>
    /// 本地表 Server（SQLite）
    /// </summary>
    public partial class Server : global::System.Data.DataSet
    {
        public Server()
        {
            DataSetName = "Server";
            Tables.Add(new ServerDataTable());
        }

        public partial class ServerDataTable : LocalDataTable
        {
            /// <summary>
            /// "id" is passed twice: first as the key, then as the first column.
            /// </summary>
            public ServerDataTable()
                : base("Server", "id", "id", "serverName", "pdaUrl", "sapUrl", "sapUser", "sapPassword", "emcUrl", "emcUser", "emcPassword")
            {
            }
        }
    }
}

namespace SyriLio.DataSet.ServerTableAdapters
{
    public partial class ServerTableAdapter : LocalTableAdapter<Server.ServerDataTable>
    {
        protected override string TableName
        {
            get { return "Server"; }
        }

        protected override string KeyColumn
        {
            get { return "id"; }
        }
    }
}
