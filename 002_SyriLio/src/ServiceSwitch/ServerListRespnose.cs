/*
 * Carries a server-list reply: a status code, a success flag, a message and the server entries.
 */
using System.Collections.Generic;

namespace ServiceSwitch
{
    public class ServerListRespnose
    {
        public int code { get; set; }
        public bool success { get; set; }

        public List<ServerListEntity> data { get; set; }

        public string msg { get; set; }
    }
}
