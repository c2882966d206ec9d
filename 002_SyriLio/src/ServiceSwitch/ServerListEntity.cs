namespace ServiceSwitch
{
   /// <summary>
   /// One server's addresses and ERP login. Json.NET fills properties by name, so renaming one
   /// drops its value.
   /// </summary>
   public class ServerListEntity
    {
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string serverName { get; set; }
        /// <summary>
        /// PDA地址
        /// </summary>
        public string pdaUrl { get; set; }
        /// <summary>
        /// SAP地址
        /// </summary>
        public string sapUrl { get; set; }
        public string sapUser { get; set; }
        public string sapPassword { get; set; }
    }
}
