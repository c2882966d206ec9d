namespace SyriLio.Entity
{
    /// <summary>
    /// 服务器响应--成本中心
    /// </summary>
    public class CostCenterRespnose
    {
        /// <summary>
        /// code
        /// </summary>
        private int codeValue;
        /// <summary>
        /// code
        /// </summary>
        public int code
        {
            // This status code is a value type, so it reads 0 when the reply leaves it out, and
            // that cannot be told apart from a real 0.
            get { return codeValue; }
            set { codeValue = value; }
        }
        /// <summary>
        /// success
        /// </summary>
        private bool successValue;
        /// <summary>
        /// success
        /// </summary>
        public bool success
        {
            // This flag defaults to false when missing, so a reply that fails to bind reads the
            // same as a reported failure.
            get { return successValue; }
            set { successValue = value; }
        }
        /// <summary>
        /// 数据信息
        /// </summary>
        private CostCenterInfo dataValue;
        /// <summary>
        /// 数据信息
        /// </summary>
        public CostCenterInfo data
        {
            // Stays null on failure or when the reply is empty, so check success or null before
            // using it.
            get { return dataValue; }
            set { dataValue = value; }
        }

        /// <summary>
        /// msg
        /// </summary>
        private string msgValue;
        /// <summary>
        ///  msg
        /// </summary>
        public string msg
        {
            get { return msgValue; }
            set { msgValue = value; }
        }
    }
}
