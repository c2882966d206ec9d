/*
 * Holds the reply to a stock-out voucher posting as plain objects. StockOutVoucherResponse wraps
 * one StockOutVoucherResponseData, which carries ControlInfo and a list of
 * StockOutVoucherResponseItem. Each item carries its own StockOutVoucherResponseReturn with
 * MSGTYPE and MSGTXT. ReservedOutBoundReturnResponseRoot has one RETURN for the whole reply, but
 * here the result message sits on each item, so a caller reads success or failure line by line.
 * Every property is a plain get/set over a private field with no default, so any part that is not
 * filled stays null.
 */
using System;
using System.Collections.Generic;

namespace SyriLio.Entity
{
    public class StockOutVoucherResponse
    {
        private StockOutVoucherResponseData _MT_PDA_Shelf_MSEG_Conf_RE;

        public StockOutVoucherResponseData MT_PDA_Shelf_MSEG_Conf_RE
        {
            get { return _MT_PDA_Shelf_MSEG_Conf_RE; }
            set { _MT_PDA_Shelf_MSEG_Conf_RE = value; }
        }

    }

     public class StockOutVoucherResponseData
    {
        private ControlInfo _ControlInfo;

        private List<StockOutVoucherResponseItem> _ITEM;

        public ControlInfo ControlInfo
        {
            get { return _ControlInfo; }
            set { _ControlInfo = value; }
        }

        /// <summary>
        /// ITEM is null, not an empty list, when it was never assigned, so check for null before
        /// iterating.
        /// </summary>
        public List<StockOutVoucherResponseItem> ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }





    }

     public class StockOutVoucherResponseItem
     {
         private string _WERKS;

         private string _LGNUM;

         private string _MBLNR;

         private string _ZEILE;

         private string _TBNUM;

         private string _TBPOS;

         private string _MATNR;

         private string _ZZCOMMONNAME;

         private string _CHARG;

         private string _MEINS;

         private string _PDAROWNUM;

         private StockOutVoucherResponseReturn _RETURN;

         public string WERKS
         {
             get { return _WERKS; }
             set { _WERKS = value; }
         }

         public string LGNUM
         {
             get { return _LGNUM; }
             set { _LGNUM = value; }
         }

         public string MBLNR
         {
             get { return _MBLNR; }
             set { _MBLNR = value; }
         }

         public string ZEILE
         {
             get { return _ZEILE; }
             set { _ZEILE = value; }
         }

         public string TBNUM
         {
             get { return _TBNUM; }
             set { _TBNUM = value; }
         }

         public string TBPOS
         {
             get { return _TBPOS; }
             set { _TBPOS = value; }
         }

         public string MATNR
         {
             get { return _MATNR; }
             set { _MATNR = value; }
         }

         public string ZZCOMMONNAME
         {
             get { return _ZZCOMMONNAME; }
             set { _ZZCOMMONNAME = value; }
         }

         public string CHARG
         {
             get { return _CHARG; }
             set { _CHARG = value; }
         }

         public string MEINS
         {
             get { return _MEINS; }
             set { _MEINS = value; }
         }

         public string PDAROWNUM
         {
             get { return _PDAROWNUM; }
             set { _PDAROWNUM = value; }
         }

         /// <summary>
         /// The result message is per item and is null until assigned, so check RETURN for null
         /// before reading MSGTYPE or MSGTXT.
         /// </summary>
         public StockOutVoucherResponseReturn RETURN
         {
             get { return _RETURN; }
             set { _RETURN = value; }
         }


     }

     /// <summary>
     /// Both fields are free text; nothing here limits MSGTYPE to a set of values, so callers must
     /// compare the strings themselves.
     /// </summary>
     public class StockOutVoucherResponseReturn
     {
         private string _MSGTYPE;
         private string _MSGTXT;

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


     }
}
