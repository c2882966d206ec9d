namespace SyriLio.Entity
{
    /// <summary>
    /// 库内转储--SAP2PDA响应
    /// </summary>
    public class StockOutRespnoseEntity
    {
        /// <summary>
        /// Holds the nested reply object; when the reply carries no such member, this stays null
        /// and callers must check it before reading any field.
        /// </summary>
        private StockoutRespnoseItem mT_Common_SAP_2_PDA_Response;

        /// <summary>
        /// 响应主题
        /// </summary>
        public StockoutRespnoseItem MT_Common_SAP_2_PDA_Response
        {
            get { return mT_Common_SAP_2_PDA_Response; }
            set { mT_Common_SAP_2_PDA_Response = value; }
        }
    }


    /// <summary>
    /// Every member is a string, so numbers and codes from the reply are never parsed here.
    /// </summary>
    public class StockoutRespnoseItem
    {
        private string mSGTYPE;
        private string mSGTXT;
        private string lGNUM;
        private string tANUM;
        private string mBLNR;
        private string mJAHR;

        public string MSGTYPE { get => mSGTYPE; set => mSGTYPE = value; }
        public string MSGTXT { get => mSGTXT; set => mSGTXT = value; }
        public string LGNUM { get => lGNUM; set => lGNUM = value; }
        /// <summary>
        /// The public name TANUM is the one a JSON serializer matches, so renaming the property
        /// changes which reply member fills it.
        /// </summary>
        public string TANUM { get => tANUM; set => tANUM = value; }
        public string MBLNR { get => mBLNR; set => mBLNR = value; }
        public string MJAHR { get => mJAHR; set => mJAHR = value; }
    }
}
