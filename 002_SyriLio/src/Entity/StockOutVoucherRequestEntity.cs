/*
 * Declares the stock-out request and a response-shaped wrapper. A request is a ControlInfo block
 * plus a list of StockOutVoucherRequestItem rows. Each row is a flat set of string fields plus an
 * Additional object. The wrapper's only member holds a message type, a message text and four
 * further string values. All members are plain get/set pairs over private fields, so nothing is
 * validated, converted or defaulted here.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// Top-level request: one ControlInfo block applies to every row held in ITEM.
    /// </summary>
    public class StockOutVoucherRequestEntity
    {
        private ControlInfo controlInfo;
        /// <summary>
        /// Starts null, not empty, so a caller must assign a list before adding rows. If ITEM is
        /// left unset, the request has no row collection at all.
        /// </summary>
        private List<StockOutVoucherRequestItem> iTEM;

        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }
        public List<StockOutVoucherRequestItem> ITEM
        {
            get { return iTEM; }
            set { iTEM = value; }
        }
    }


    /// <summary>
    /// Every value field is a string, so whatever text the caller sets is held unchanged, including
    /// leading zeros, padding or an empty string. No numeric parsing or range check happens in this
    /// class.
    /// </summary>
    public class StockOutVoucherRequestItem
    {
        private string lgnum;
        private string werks;
        private string pDAUSER;
        private string bWLVS;
        private string mJAHR;
        private string mBLNR;
        private string zEILE;
        private string tBNUM;
        private string tBPOS;
        private string pDAROWNUM;
        private string mATNR;
        private string zZCOMMONNAME;
        private string zZDRUGSPEC;
        private string cHARG;
        private string mEINS;
        private string oFMEA;
        private string nLPLA;
        private Additional aDDITIONAL;

        /// <summary>
        /// LGNUM reads and writes the all-lowercase field lgnum. The other properties' fields
        /// differ from the property name only in the case of the first letter.
        /// </summary>
        public string LGNUM
        {
            get { return lgnum; }
            set { lgnum = value; }
        }
        public string WERKS
        {
            get { return werks; }
            set { werks = value; }
        }
        public string PDAUSER
        {
            get { return pDAUSER; }
            set { pDAUSER = value; }
        }
        public string BWLVS
        {
            get { return bWLVS; }
            set { bWLVS = value; }
        }
        public string MJAHR
        {
            get { return mJAHR; }
            set { mJAHR = value; }
        }
        public string MBLNR
        {
            get { return mBLNR; }
            set { mBLNR = value; }
        }
        public string ZEILE
        {
            get { return zEILE; }
            set { zEILE = value; }
        }
        public string TBNUM
        {
            get { return tBNUM; }
            set { tBNUM = value; }
        }
        public string TBPOS
        {
            get { return tBPOS; }
            set { tBPOS = value; }
        }
        public string PDAROWNUM
        {
            get { return pDAROWNUM; }
            set { pDAROWNUM = value; }
        }
        public string MATNR
        {
            get { return mATNR; }
            set { mATNR = value; }
        }
        public string ZZCOMMONNAME
        {
            get { return zZCOMMONNAME; }
            set { zZCOMMONNAME = value; }
        }
        public string ZZDRUGSPEC
        {
            get { return zZDRUGSPEC; }
            set { zZDRUGSPEC = value; }
        }
        public string CHARG
        {
            get { return cHARG; }
            set { cHARG = value; }
        }
        public string MEINS
        {
            get { return mEINS; }
            set { mEINS = value; }
        }

        public string OFMEA
        {
            get { return oFMEA; }
            set { oFMEA = value; }
        }

        public string NLPLA
        {
            get { return nLPLA; }
            set { nLPLA = value; }
        }
        public Additional ADDITIONAL
        {
            get { return aDDITIONAL; }
            set { aDDITIONAL = value; }
        }
    }


    /// <summary>
    /// Reservation reply wrapper. Newtonsoft.Json binds the nested object by the property name
    /// MT_Common_SAP_2_PDA_Response.
    /// </summary>
    public class ReserveStockOutRespnoseEntity
    {
        /// <summary>
        /// Holds the single nested item. Until it is assigned it stays null, so readers must check
        /// it before reading MSGTYPE or MSGTXT.
        /// </summary>
        private ReserveStockOutRespnoseItem mT_Common_SAP_2_PDA_Response;

        public ReserveStockOutRespnoseItem MT_Common_SAP_2_PDA_Response
        {
            get { return mT_Common_SAP_2_PDA_Response; }
            set { mT_Common_SAP_2_PDA_Response = value; }
        }
    }


    /// <summary>
    /// Six string fields with no initial values. Any value that is never assigned stays null rather
    /// than becoming an empty string.
    /// </summary>
    public class ReserveStockOutRespnoseItem
    {
        private string mSGTYPE;
        private string mSGTXT;
        private string lGNUM;
        private string tANUM;
        private string mBLNR;
        private string mJAHR;

        public string MSGTYPE
        {
            get { return mSGTYPE; }
            set { mSGTYPE = value; }
        }
        public string MSGTXT
        {
            get { return mSGTXT; }
            set { mSGTXT = value; }
        }
        public string LGNUM
        {
            get { return lGNUM; }
            set { lGNUM = value; }
        }
        public string TANUM
        {
            get { return tANUM; }
            set { tANUM = value; }
        }
        public string MBLNR
        {
            get { return mBLNR; }
            set { mBLNR = value; }
        }
        public string MJAHR
        {
            get { return mJAHR; }
            set { mJAHR = value; }
        }
    }
}
