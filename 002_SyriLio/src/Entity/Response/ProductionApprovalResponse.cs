namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 生产审核返回
    /// </summary>
    public class ProductionApprovalResponse
    {
        /// <summary>
        /// 返回信息
        /// </summary>
        private ProductionApprovalReturn mT_PDA_ND_MSEG_RE;

        /// <summary>
        /// 返回信息
        /// </summary>
        public ProductionApprovalReturn MT_PDA_ND_MSEG_RE
        {
            // The envelope name must match the reply's root member exactly; if it differs, this
            // stays null even when the posting succeeded.
            get { return mT_PDA_ND_MSEG_RE; }
            set { mT_PDA_ND_MSEG_RE = value; }
        }
    }

    /// <summary>
    /// 生产审核返回
    /// </summary>
    public class ProductionApprovalReturn
    {
        /// <summary>
        /// 接口返回参数
        /// </summary>
        private ControlInfo controlInfo;

        /// <summary>
        /// 接口返回参数
        /// </summary>
        public ControlInfo ControlInfo
        {
            // Carries the control fields returned by the interface and may be null if the ERP
            // leaves them out.
            get { return controlInfo; }
            set { controlInfo = value; }
        }

        /// <summary>
        /// 返回信息
        /// </summary>
        private ProductionApprovalResult rETURN;

        /// <summary>
        /// 返回信息
        /// </summary>
        public ProductionApprovalResult RETURN
        {
            // A single result object rather than a list, so one posting reply reports one outcome.
            get { return rETURN; }
            set { rETURN = value; }
        }
    }

    /// <summary>
    /// 返回信息
    /// </summary>
    public class ProductionApprovalResult
    {
        /// <summary>
        /// WERKS 工厂
        /// </summary>
        private string wERKS;

        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS
        {
            get { return wERKS; }
            set { wERKS = value; }
        }

        /// <summary>
        /// 库位
        /// </summary>
        private string lGORT;

        /// <summary>
        /// 库位
        /// </summary>
        public string LGORT
        {
            get { return lGORT; }
            set { lGORT = value; }
        }

        /// <summary>
        /// 移动类型
        /// </summary>
        private string bWART;

        /// <summary>
        /// 移动类型
        /// </summary>
        public string BWART
        {
            get { return bWART; }
            set { bWART = value; }
        }


        /// <summary>
        ///  年份
        /// </summary>
        private string mJAHR;


        /// <summary>
        /// 年份
        /// </summary>
        public string MJAHR
        {
            // The document year together with MBLNR identifies the material document, so keep both
            // when referring to a posting.
            get { return mJAHR; }
            set { mJAHR = value; }
        }

        /// <summary>
        /// 过账日期
        /// </summary>
        private string bUDAT;


        /// <summary>
        /// 过账日期
        /// </summary>
        public string BUDAT
        {
            // The posting date stays a string in whatever format the ERP sends, and no parsing is
            // done here.
            get { return bUDAT; }
            set { bUDAT = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        private string aUFNR;

        /// <summary>
        /// 订单号
        /// </summary>
        public string AUFNR
        {
            get { return aUFNR; }
            set { aUFNR = value; }
        }

        /// <summary>
        /// 物料凭证
        /// </summary>
        private string mBLNR;

        /// <summary>
        /// 物料凭证
        /// </summary>
        public string MBLNR
        {
            get { return mBLNR; }
            set { mBLNR = value; }
        }

        /// <summary>
        /// 消息类型
        /// </summary>
        private string mSGTYPE;

        /// <summary>
        /// 消息类型
        /// </summary>
        public string MSGTYPE
        {
            // Callers should read this message type before trusting MBLNR, since a failed posting
            // may return no document number.
            get { return mSGTYPE; }
            set { mSGTYPE = value; }
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        private string mSGTXT;

        /// <summary>
        /// 消息内容
        /// </summary>
        public string MSGTXT
        {
            get { return mSGTXT; }
            set { mSGTXT = value; }
        }
    }
}
