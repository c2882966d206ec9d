namespace SyriLio.Entity
{
    public class PrintRespnoseEntity
    {
        /// <summary>
        /// Named after the reply's JSON root key; Newtonsoft.Json binds by name, so renaming leaves
        /// this null.
        /// </summary>
        public PrintRespnoseItem MT_Common_SAP_2_PDA_Response { get; set; }
    }

    /// <summary>
    /// All fields are strings, so the year and document numbers remain text.
    /// </summary>
    public class PrintRespnoseItem
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        public string MSGTYPE { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string MSGTXT { get; set; }
        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM { get; set; }
        /// <summary>
        /// wms交货单
        /// </summary>
        public string TANUM { get; set; }
        /// <summary>
        /// sap物料凭证
        /// </summary>
        public string MBLNR { get; set; }
        /// <summary>
        /// SAP物料年份
        /// </summary>
        public string MJAHR { get; set; }
    }
}
