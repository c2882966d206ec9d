namespace SyriLio.Entity
{
    /// <summary>
    /// SAP响应结果
    /// </summary>
    public class SapResponseMessage
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        public string MSGTYPE;
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MSGTXT;
        /// <summary>
        /// 仓库
        /// </summary>
        public string LGNUM;
        /// <summary>
        /// 转账需求编码
        /// </summary>
        public string TANUM;
        /// <summary>
        /// 物料凭证
        /// </summary>
        public string MBLNR;
        /// <summary>
        /// 年度
        /// </summary>
        public string MJAHR;

    }
}
