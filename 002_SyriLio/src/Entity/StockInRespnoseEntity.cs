/*
 * Defines plain data holders: an outer object whose single property wraps one StockInRespnoseItem,
 * and that item's six string properties, each backed by its own private field with no checks or
 * conversion.
 */
namespace SyriLio.Entity
{
    public class StockInRespnoseEntity
    {
        /// <summary>
        /// Stays null until assigned, so callers must check it before reading the item's values.
        /// </summary>
        private StockInRespnoseItem _MT_Common_SAP_2_PDA_Response;
        public StockInRespnoseItem MT_Common_SAP_2_PDA_Response
        {
            get { return _MT_Common_SAP_2_PDA_Response; }
            set { _MT_Common_SAP_2_PDA_Response = value; }
        }
    }
    public class StockInRespnoseItem
    {
        /// <summary>
        /// All six values are stored exactly as given, including null or empty strings; nothing
        /// here parses or validates them.
        /// </summary>
        private string _MSGTYPE;
        private string _MSGTXT;
        private string _LGNUM;
        private string _TANUM;
        private string _MBLNR;
        private string _MJAHR;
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

        public string LGNUM
        {
            get { return _LGNUM; }
            set { _LGNUM = value; }
        }
        public string TANUM
        {
            get { return _TANUM; }
            set { _TANUM = value; }
        }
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
       

    }
}
