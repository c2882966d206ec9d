/*
 * Plain data classes that nest into one response: the outer class holds an
 * InventoryQueryRespnoseReturn, which carries a list of InventoryQueryRespnoseItem rows, one
 * ADDITIONAL string and one InventoryQueryRespnoseMessage. They have no logic or constructors, so
 * the list and nested objects remain null until set.
 */
using SyriLio.Common;
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// Internal, unlike the classes it nests, so only code in the same assembly can name this outer
    /// wrapper.
    /// </summary>
    internal class InventoryQueryRespnoseEntity
    {
        public InventoryQueryRespnoseReturn MT_PDA_Stock_Checking_Query_Resp { get; set; }
    }
    public class InventoryQueryRespnoseReturn
    {
        public List<InventoryQueryRespnoseItem> ITEM
        {
            get;
            set;
        }
        /// <summary>
        /// Here ADDITIONAL appears once per response rather than once per item row.
        /// </summary>
        public string ADDITIONAL
        {
            get;
            set;
        }

        public InventoryQueryRespnoseMessage RETURN { get; set; }
    }
    public class InventoryQueryRespnoseMessage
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
    public class InventoryQueryRespnoseItem
    {
        public string IVNUM
        {
            get;
            set;
        }
        public string IVPOS
        {
            get;
            set;
        }

        public string LGPLA
        {
            get;
            set;
        }

        /// <summary>
        /// The only field in this file that is not a string, typed by RowStatus, which is why
        /// SyriLio.Common is imported.
        /// </summary>
        public RowStatus status
        {
            get;
            set;
        }
    }
}
