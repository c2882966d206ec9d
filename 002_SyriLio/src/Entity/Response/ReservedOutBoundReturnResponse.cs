namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 预留退库--过账返回
    /// </summary>
    public class ReservedOutBoundReturnResponse
    {
        /// <summary>
        /// 返回信息
        /// </summary>
        public ReservedOutBoundReturnResponseRoot MT_PDA_Shelf_YL_Conf_RE { get; set; }
    }

    public class ReservedOutBoundReturnResponseRoot
    {
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public ReservedOutBoundReturnResponseMessage RETURN { get; set; }
    }

    /// <summary>
    /// 预留退库返回信息
    /// </summary>
    public class ReservedOutBoundReturnResponseMessage
    {
        /// <summary>
        /// 消息类型 S/E
        /// </summary>
        public string MSGTYPE { get; set; }

        /// <summary>
        /// 消息文本
        /// </summary>
        public string MSGTXT { get; set; }

        /// <summary>
        /// 物料凭证
        /// </summary>
        public string MBLNR { get; set; }

        /// <summary>
        /// 物料凭证年度
        /// </summary>
        public string MJAHR { get; set; }

        /// <summary>
        /// 转储单号
        /// </summary>
        public string TANUM { get; set; }

        /// <summary>
        /// 预留单号
        /// </summary>
        public string RSNUM { get; set; }
    }
}
