/*
 * Plain data classes with only auto-properties, nesting into one response shape: the outer class
 * holds one InternalOrderQueryResp, which carries a list of InternalOrderRespnoseItem rows in ITEM
 * and a single InternalOrderRespnoseMessage in RETURN. None of the classes declares a constructor,
 * so ITEM and RETURN stay null until something assigns them.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    public class InternalOrderRespnoseEntity
    {
        public InternalOrderQueryResp MT_PDA_Internal_Order_Query_Resp
        {
            get;
            set;
        }
    }
    public class InternalOrderRespnoseItem
    {
        public string AUFNR
        {
            get;
            set;
        }


        public string KTEXT
        {
            get;
            set;
        }
        public string WERKS
        {
            get;
            set;
        }
        public string ADDITIONAL
        {
            get;
            set;
        }
    }
    public class InternalOrderRespnoseMessage
    {
        public string MSGTYPE
        {
            get;
            set;
        }


        public string MSGTXT
        {
            get;
            set;
        }
        public string LGNUM
        {
            get;
            set;
        }
        public string TANUM
        {
            get;
            set;
        }
        public string MBLNR
        {
            get;
            set;
        }

        public string MJAHR
        {
            get;
            set;
        }
    }
    public class InternalOrderQueryResp
    {
        /// <summary>
        /// Null until assigned, so callers must check it before iterating the rows.
        /// </summary>
        public List<InternalOrderRespnoseItem> ITEM
        {
            get;
            set;
        }

        /// <summary>
        /// One message object for the whole response, not one for each row in ITEM.
        /// </summary>
        public InternalOrderRespnoseMessage RETURN
        {
            get;
            set;
        }
    }
}
