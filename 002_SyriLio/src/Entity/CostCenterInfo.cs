namespace SyriLio.Entity
{
    /// <summary>
    /// Flat record joining company, functional area, movement type, valuation class and cost center
    /// codes with their texts; every field is a string with no checks.
    /// </summary>
    public class CostCenterInfo
    {
        /// <summary>
        /// 公司代码 
        /// </summary> 
        private string _BUKRS;
        /// <summary>
        /// 公司名称 
        /// </summary> 
        private string _BUTXT;
        /// <summary>
        /// 功能范围 
        /// </summary> 
        private string _OBJID;
        /// <summary>
        /// 功能范围文本 
        /// </summary> 
        private string _STEXT;
        /// <summary>
        /// 移动类型 
        /// </summary> 
        private string _BWART;
        /// <summary>
        /// 移动类型描述 
        /// </summary> 
        private string _BTEXT;
        /// <summary>
        /// 评估类 
        /// </summary> 
        private string _BKLAS;
        /// <summary>
        /// 评估类描述 
        /// </summary> 
        private string _BKBEZ;
        /// <summary>
        /// 成本中心 
        /// </summary> 
        private string _KOSTL;
        /// <summary>
        /// 成本中心描述 
        /// </summary> 
        private string _KTEXT;

        /// <summary>
        /// 公司代码 
        /// </summary>
        public string BUKRS
        {
            // All members are plain pass-through properties, so FillModel can set them by column
            // name through reflection.
            get { return _BUKRS; }
            set { _BUKRS = value; }
        }

        /// <summary>
        /// 公司名称 
        /// </summary>
        public string BUTXT
        {
            get { return _BUTXT; }
            set { _BUTXT = value; }
        }

        /// <summary>
        /// 功能范围 
        /// </summary>
        public string OBJID
        {
            get { return _OBJID; }
            set { _OBJID = value; }
        }

        /// <summary>
        /// 功能范围文本 
        /// </summary>
        public string STEXT
        {
            get { return _STEXT; }
            set { _STEXT = value; }
        }

        /// <summary>
        /// 移动类型 
        /// </summary>
        public string BWART
        {
            get { return _BWART; }
            set { _BWART = value; }
        }

        /// <summary>
        /// 移动类型描述 
        /// </summary>
        public string BTEXT
        {
            get { return _BTEXT; }
            set { _BTEXT = value; }
        }

        /// <summary>
        /// 评估类 
        /// </summary>
        public string BKLAS
        {
            get { return _BKLAS; }
            set { _BKLAS = value; }
        }

        /// <summary>
        /// 评估类描述 
        /// </summary>
        public string BKBEZ
        {
            get { return _BKBEZ; }
            set { _BKBEZ = value; }
        }

        /// <summary>
        /// 成本中心 
        /// </summary>
        public string KOSTL
        {
            get { return _KOSTL; }
            set { _KOSTL = value; }
        }

        /// <summary>
        /// 成本中心描述 
        /// </summary>
        public string KTEXT
        {
            get { return _KTEXT; }
            set { _KTEXT = value; }
        }

    }
}
