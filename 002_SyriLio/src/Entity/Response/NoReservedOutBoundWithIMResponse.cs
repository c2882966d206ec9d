/*
 * Models the reply received for a no-reservation outbound delivery passing access control. An
 * outer object has one property, MT_PDA_MM_POSTING_Resp, which holds a message object of eight
 * string fields. Both classes only hold values, with direct get/set and no logic, so any field
 * never assigned stays null.
 */
namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 无预留出库交货单过门禁-数据接收类
    /// </summary>
    public class NoReservedOutBoundWithIMResponse
    {
        /// <summary>
        /// This is null until assigned, so callers must check it before reading MSGTYPE or MSGTXT.
        /// </summary>
        private NoReservedOutBoundWithIMResponseMessage _MT_PDA_MM_POSTING_Resp;
        /// <summary>
        /// 数据主体
        /// </summary>
        public NoReservedOutBoundWithIMResponseMessage MT_PDA_MM_POSTING_Resp
        {
            get { return _MT_PDA_MM_POSTING_Resp; }
            set { _MT_PDA_MM_POSTING_Resp = value; }
        }
    }

    /// <summary>
    /// 无预留出库交货单过门禁-数据接收类子主体
    /// </summary>
    public class NoReservedOutBoundWithIMResponseMessage
    {
        private string _MBLNR;
        private string _MJAHR;
        private string _MSGTYPE;
        private string _MSGTXT;
        private string _ADDITIONAL1;
        private string _ADDITIONAL2;
        private string _ADDITIONAL3;
        private string _ADDITIONAL4;

        public string MBLNR
        {
            get { return _MBLNR; }
            set { _MBLNR = value; }
        }

        public string MJAHR
        {
            get { return _MJAHR; }
            set { _MJAHR = value; }
        }

        /// <summary>
        /// MSGTYPE is a plain string with no enumeration enforced. Callers compare it against
        /// expected message types as text.
        /// </summary>
        public string MSGTYPE
        {
            get { return _MSGTYPE; }
            set { _MSGTYPE = value; }
        }

        public string MSGTXT
        {
            get { return _MSGTXT; }
            set { _MSGTXT = value; }
        }

        public string ADDITIONAL1
        {
            get { return _ADDITIONAL1; }
            set { _ADDITIONAL1 = value; }
        }

        public string ADDITIONAL2
        {
            get { return _ADDITIONAL2; }
            set { _ADDITIONAL2 = value; }
        }

        public string ADDITIONAL3
        {
            get { return _ADDITIONAL3; }
            set { _ADDITIONAL3 = value; }
        }

        public string ADDITIONAL4
        {
            get { return _ADDITIONAL4; }
            set { _ADDITIONAL4 = value; }
        }
    }
}
