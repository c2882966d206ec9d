/*
 * Starts one in-process StandIn server the first time Instance is read and points the local ipPda
 * and ipSap settings at it; every test shares that server, its port and the fresh local database.
 * User builds a logged-in UserInfo and fills its stock location from the server's stores rows.
 * WithSap points ipSap somewhere else only while an action runs. Test parallelization is off for
 * the whole assembly because all tests share this state.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyriLio.Tests
{
    /// <summary>
    /// 测试共用：在本进程内启动服务替身（127.0.0.1 的空闲端口），
    /// 新建本地数据库并把 ipPda / ipSap 指向替身。
    /// </summary>
    public static class StandInServer
    {
        /// <summary>
        /// Null until Instance is first read; after that, the one server every test in the process
        /// uses.
        /// </summary>
        private static StandIn standIn;
        public static string Address;

        public static StandIn Instance
        {
            get
            {
                if (standIn == null)
                {
                    string dir = SyriLio.DataSet.LocalDb.Directory;
                    // The local database file is deleted first so the settings written below land
                    // in a new database.
                    File.Delete(SyriLio.DataSet.LocalDb.DbPath);
                    standIn = new StandIn(Path.Combine(dir, "data.json"));
                    int port = FreePort();
                    // The server listens before ipPda and ipSap are changed, so the settings never
                    // point at a port with nothing on it.
                    Program.Listen(standIn, port);
                    Address = "127.0.0.1:" + port;
                    var settings = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
                    settings.UpdateByName(Address, "ipPda");
                    settings.UpdateByName(Address, "ipSap");
                }
                return standIn;
            }
        }

        /// <summary>已登录用户（admin，工厂 1000，库存地 1001 / W01）</summary>
        public static UserInfo User(string stockLocation = "1001")
        {
            var user = new UserInfo
            {
                account = "admin",
                userName = "管理员",
                factoryCode = "1000",
                companyCode = "1000",
                storageLocation = new System.Collections.Generic.List<string> { "1", "2" },
                remarkReference = new System.Collections.Generic.List<string> { "破损", "退货", "盘盈" }
            };
            var stores = Instance.Rows("stores");
            foreach (var s in stores)
            {
                // Only a store whose stockLocationCode matches is applied. If none matches, the
                // user keeps no location data; if several match, each is applied in turn and the
                // last one wins.
                if ((string)s["stockLocationCode"] == stockLocation)
                {
                    SyriLio.Common.Comm.changeUserStockLocationInfo(user, s.ToObject<SyriLio.Entity.Base.StockLocationEntity>());
                }
            }
            return user;
        }

        /// <summary>127.0.0.1 上的一个空闲端口</summary>
        public static int FreePort()
        {
            // Port 0 makes the OS pick a free loopback port; the listener is stopped so the server
            // can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>127.0.0.1 上无人监听的地址（连接被拒绝，客户端得到空回复）</summary>
        public static string NoServer()
        {
            return "127.0.0.1:" + FreePort();
        }

        /// <summary>把 ipSap 指向 address 执行 run，之后指回替身</summary>
        public static void WithSap(string address, Action run)
        {
            var settings = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            settings.UpdateByName(address, "ipSap");
            try
            {
                run();
            }
            finally
            {
                // In finally, so ipSap is pointed back at the server even when run throws.
                settings.UpdateByName(Address, "ipSap");
            }
        }
    }
}
