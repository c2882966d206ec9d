/*
 * Defines a request made of a control part, one header and a list of line items, plus the item
 * type that holds per-line values. Both classes only store values in backing fields. Nothing
 * validates, converts or initializes them, so whoever builds the request fills every part and
 * whoever reads it must handle nulls.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
    /// <summary>
    /// All three parts start null. A caller that wants to add lines must first assign a list to
    /// ITEM, because nothing here creates one.
    /// </summary>
    public class NoReservedOutBoundWithIMRequest
    {
         private ControlInfo _ControlInfo;
        private NoReservedOutBoundWithIMRequestHead _Head;
        private List<NoReservedOutBoundWithIMRequestItem> _Item;

        /// <summary>
        /// 报文的索引部分
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return _ControlInfo; }
            set { _ControlInfo = value; }
        }
        /// <summary>
        /// 单头
        /// </summary>
        public NoReservedOutBoundWithIMRequestHead HEAD
        {
            get { return _Head; }
            set { _Head = value; }
        }
        /// <summary>
        /// 单身
        /// </summary>
        public List<NoReservedOutBoundWithIMRequestItem> ITEM
        {
            // Returns the same list object that was set, so items added through it change this
            // request directly rather than a copy.
            get { return _Item; }
            set { _Item = value; }
        }
    }

    /// <summary>
    /// One line of the request. Apart from ITEMNO every value is a string, so quantities such as
    /// BDMNG arrive as text, and this class neither parses nor checks them.
    /// </summary>
    public class NoReservedOutBoundWithIMRequestItem
    {
        /// <summary>
        /// This is a value type, so an unset line number reads as 0 rather than null, and two items
        /// left unset share that number.
        /// </summary>
        private int _ITEMNO;
        private string _WERKS;
        private string _LGORT;
        private string _MATNR;
        private string _CHARG;
        #region V3.1.7,增加
        private string _BDMNG;
        #endregion
        private string _MEINS;
        private string _UMLGO;
        private string _MEMO;
        private string _GRUND;
        #region V3.1.7增加
        /// <summary>
        /// These four string slots get no meaning or checks from this class. Each is stored and
        /// returned exactly as assigned.
        /// </summary>
        private string _ADDITIONAL1;
        private string _ADDITIONAL2;
        private string _ADDITIONAL3;
        private string _ADDITIONAL4;
        #endregion
        #region SSCSPDA-807
        /// <summary>
        /// The region opened here also takes in the special and customer properties and closes only
        /// after customer.
        /// </summary>
        private string _special;
        private string _customer;

        public int ITEMNO
        {
            get { return _ITEMNO; }
            set { _ITEMNO = value; }
        }

        public string WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }

        public string LGORT
        {
            get { return _LGORT; }
            set { _LGORT = value; }
        }

        public string MATNR
        {
            get { return _MATNR; }
            set { _MATNR = value; }
        }

        public string CHARG
        {
            get { return _CHARG; }
            set { _CHARG = value; }
        }

        public string BDMNG
        {
            get { return _BDMNG; }
            set { _BDMNG = value; }
        }

        public string MEINS
        {
            get { return _MEINS; }
            set { _MEINS = value; }
        }

        public string UMLGO
        {
            get { return _UMLGO; }
            set { _UMLGO = value; }
        }

        public string MEMO
        {
            get { return _MEMO; }
            set { _MEMO = value; }
        }

        public string GRUND
        {
            get { return _GRUND; }
            set { _GRUND = value; }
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

        public string special
        {
            get { return _special; }
            set { _special = value; }
        }

        public string customer
        {
            get { return _customer; }
            set { _customer = value; }
        }
        #endregion
    }
}
