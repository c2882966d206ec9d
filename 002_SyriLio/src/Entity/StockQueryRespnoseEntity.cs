/*
 * Models the stock query response as three layers of plain objects: StockQueryRespnoseEntity wraps
 * one StockQueryRespnoseDetails under MT_PDA_Stock_Query_Resp, which holds a single
 * StockQueryRespnoseReturn under RETURN and a list of StockQueryRespnoseItem rows under ITEM. Each
 * property is a bare get/set over its own private field, with no checks, copies or defaults beyond
 * the language's. A freshly built object therefore has null strings, null lists and decimal zeros
 * until something assigns them. Readers walk the chain entity, details, then RETURN or ITEM, and
 * must check for null at each step.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
  /// 对应MT_PDA_Stock_Query_Resp
  /// </summary>
    public class StockQueryRespnoseEntity
    {
        /// <summary>
        /// Starts null, so reading MT_PDA_Stock_Query_Resp on an entity that was never filled gives
        /// null, not an empty details object.
        /// </summary>
        private StockQueryRespnoseDetails details;
        /// <summary>
        /// The upper-case property name is the member's only public name; the backing field name is
        /// never seen outside the class.
        /// </summary>
        public StockQueryRespnoseDetails MT_PDA_Stock_Query_Resp
        {
            get { return details; }
            set { details = value; }
        }
    }

    /// <summary>
    /// Groups the status block and the row list of one response; neither is created here, so both
    /// stay null until assigned.
    /// </summary>
    public class StockQueryRespnoseDetails {
        /// <summary>
        /// A leading underscore is needed because return on its own is a C# keyword.
        /// </summary>
        private StockQueryRespnoseReturn _return;
        /// <summary>
        /// Null by default rather than an empty list, so any loop over ITEM has to check for null
        /// first.
        /// </summary>
        private List<StockQueryRespnoseItem> item;
        public StockQueryRespnoseReturn RETURN
        {
            get { return _return; }
            set { _return = value; }
        }
        /// <summary>
        /// The setter keeps the caller's list object itself, so later adds or removes through
        /// either reference are seen by both.
        /// </summary>
        public List<StockQueryRespnoseItem> ITEM
        {
            get { return item; }
            set { item = value; }
        }
    }
    /// <summary>
  /// 对应RETURN
  /// </summary>
    public class StockQueryRespnoseReturn
    {
        /// <summary>
        /// Six string fields, all null until set; nothing in this class looks at MSGTYPE or MSGTXT,
        /// so reading the status is left to the caller.
        /// </summary>
        private string mSGTYPE;
        private string mSGTXT;
        private string lGNUM;
        private string tANUM;
        private string mBLNR;
        private string mJAHR;
        /// <summary>
        /// Each property reads and writes only its own field and none is derived from another, so a
        /// block with MSGTYPE set and MSGTXT null is a valid state here.
        /// </summary>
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
        /// <summary>
        /// MBLNR and MJAHR are strings, so no parsing happens on assignment and leading zeros or
        /// blanks are kept exactly as given.
        /// </summary>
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
    /// <summary>
  /// 对应ITEM
  /// </summary>
    public class StockQueryRespnoseItem
    {
        /// <summary>
        /// Every field except gESME and vERME is a string. Each backing field is its property name
        /// with the first letter lowered, so a rename has to touch both.
        /// </summary>
        private string lGNUM;
        private string mATNR;
        private string mAKTX;
        private string wERKS;
        private string lGORT;
        private string cHARG;
        private string mEINS;
        private string mEINS_TXT;
        /// <summary>
        /// gESME and vERME are decimal, so they start at 0 instead of null; an item whose value was
        /// never assigned cannot be told apart from one assigned zero.
        /// </summary>
        private decimal gESME;
        private decimal vERME;
        private string lGPLA;
        private string zZPACKINGSPEC;
        private string zZINNERPACK;
        private string zZINNERPACKUNIT;
        private string zZOUTERPACK;
        private string zZOUTERPACKUNIT;
        private string zZSUPP_NAME;
        private string zZENTRUSTMFGR;
        private string zZENTRUSTMFGR_NAME;
        private string zZMFGR;
        private string zZMFGR_NAME;
        private string zZAPPR_NUM;
        private string zZREG_NUM;
        private string zZPACK_VER;
        private string zZLICHA;
        private string zZPURCOE;
        private string zZDRYCOE;
        private string zZCOATERM;
        private string zZCOA_LINK;
        private string zZCOA_NUM;
        private string zZUDTERM;
        private string zZVCODE;
        private string zZINFORMATION;
        private string zZQUALITY_REASON;
        private string zZQUALITY_REMARK;
        private string zZLOGISTICS_REMARK;
        private string zZOA_PR;
        private string zZOAITEM_PR;
        private string zZAFNAM;
        private string zZBEDNR;
        /// <summary>
        /// zZMENGE and the ZZMENGE_ fields below are strings, unlike the two decimal fields, so
        /// mixing them with GESME or VERME needs an explicit conversion by the caller, which can
        /// fail on non-numeric text.
        /// </summary>
        private string zZMENGE;
        private string zZEBELN;
        private string zZEBELP;
        private string zZNCPO;
        private string zZNCPOITEM;
        private string zZAUFNR;
        private string zZKTEXT;
        private string zZINSPECTION_TYPE;
        private string zZPACKAGING;
        private string zZLICHA_MAIN;
        private string zZMENGE_MAIN;
        private string zZLICHA_AUXILIARY;
        private string zZMENGE_AUXILIARY;
        private string zZKUNNR;
        private string zZCONSISTENCY;
        /// <summary>
        /// Held as a string, so assignment does no date parsing or format check.
        /// </summary>
        private string zZCONSISTENCYDATE;
        private string zZPROCODE;
        private string zZOVERSTOCK;
        private string zZVBELN;
        private string zZPOSNR;
        private string zZBSTKD;
        private string zZDRUGSPEC;
        private string zZCOMMONNAME;
        /// <summary>
        /// lICHA and zZLICHA are separate fields behind separate properties; setting one never
        /// changes the other.
        /// </summary>
        private string lICHA;
        private string lGTYP;
        private string bESTQ;
        private string eISBE;
        private string eISLO;
        private string zZJSSL;
        private string zZJSDW;
        private string sOBKZ;
        private string kUNNR;
        /// <summary>
        /// LGNUM on an item is independent of LGNUM on the RETURN block; nothing in these classes
        /// keeps the two equal.
        /// </summary>
        public string LGNUM
        {
            get { return lGNUM; }
            set { lGNUM = value; }
        }
        public string MATNR
        {
            get { return mATNR; }
            set { mATNR = value; }
        }
        public string MAKTX
        {
            get { return mAKTX; }
            set { mAKTX = value; }
        }
        public string WERKS
        {
            get { return wERKS; }
            set { wERKS = value; }
        }
        public string LGORT
        {
            get { return lGORT; }
            set { lGORT = value; }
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
        public string MEINS_TXT
        {
            get { return mEINS_TXT; }
            set { mEINS_TXT = value; }
        }
        /// <summary>
        /// Reading GESME never yields null; an unset item reports 0.
        /// </summary>
        public decimal GESME
        {
            get { return gESME; }
            set { gESME = value; }
        }
        /// <summary>
        /// No rule ties VERME to GESME here: the setter accepts any decimal, so either may exceed
        /// the other or be negative.
        /// </summary>
        public decimal VERME
        {
            get { return vERME; }
            set { vERME = value; }
        }
        public string LGPLA
        {
            get { return lGPLA; }
            set { lGPLA = value; }
        }
        /// <summary>
        /// The ZZ properties follow the same plain pattern as the rest, with no default, trimming
        /// or length limit.
        /// </summary>
        public string ZZPACKINGSPEC
        {
            get { return zZPACKINGSPEC; }
            set { zZPACKINGSPEC = value; }
        }
        public string ZZINNERPACK
        {
            get { return zZINNERPACK; }
            set { zZINNERPACK = value; }
        }
        public string ZZINNERPACKUNIT
        {
            get { return zZINNERPACKUNIT; }
            set { zZINNERPACKUNIT = value; }
        }
        public string ZZOUTERPACK
        {
            get { return zZOUTERPACK; }
            set { zZOUTERPACK = value; }
        }
        public string ZZOUTERPACKUNIT
        {
            get { return zZOUTERPACKUNIT; }
            set { zZOUTERPACKUNIT = value; }
        }
        public string ZZSUPP_NAME
        {
            get { return zZSUPP_NAME; }
            set { zZSUPP_NAME = value; }
        }
        public string ZZENTRUSTMFGR
        {
            get { return zZENTRUSTMFGR; }
            set { zZENTRUSTMFGR = value; }
        }
        public string ZZENTRUSTMFGR_NAME
        {
            get { return zZENTRUSTMFGR_NAME; }
            set { zZENTRUSTMFGR_NAME = value; }
        }
        public string ZZMFGR
        {
            get { return zZMFGR; }
            set { zZMFGR = value; }
        }
        public string ZZMFGR_NAME
        {
            get { return zZMFGR_NAME; }
            set { zZMFGR_NAME = value; }
        }
        public string ZZAPPR_NUM
        {
            get { return zZAPPR_NUM; }
            set { zZAPPR_NUM = value; }
        }
        public string ZZREG_NUM
        {
            get { return zZREG_NUM; }
            set { zZREG_NUM = value; }
        }
        public string ZZPACK_VER
        {
            get { return zZPACK_VER; }
            set { zZPACK_VER = value; }
        }
        public string ZZLICHA
        {
            get { return zZLICHA; }
            set { zZLICHA = value; }
        }
        public string ZZPURCOE
        {
            get { return zZPURCOE; }
            set { zZPURCOE = value; }
        }
        public string ZZDRYCOE
        {
            get { return zZDRYCOE; }
            set { zZDRYCOE = value; }
        }
        public string ZZCOATERM
        {
            get { return zZCOATERM; }
            set { zZCOATERM = value; }
        }
        /// <summary>
        /// Stored exactly as given; nothing checks its format.
        /// </summary>
        public string ZZCOA_LINK
        {
            get { return zZCOA_LINK; }
            set { zZCOA_LINK = value; }
        }
        public string ZZCOA_NUM
        {
            get { return zZCOA_NUM; }
            set { zZCOA_NUM = value; }
        }
        public string ZZUDTERM
        {
            get { return zZUDTERM; }
            set { zZUDTERM = value; }
        }
        public string ZZVCODE
        {
            get { return zZVCODE; }
            set { zZVCODE = value; }
        }
        public string ZZINFORMATION
        {
            get { return zZINFORMATION; }
            set { zZINFORMATION = value; }
        }
        public string ZZQUALITY_REASON
        {
            get { return zZQUALITY_REASON; }
            set { zZQUALITY_REASON = value; }
        }
        public string ZZQUALITY_REMARK
        {
            get { return zZQUALITY_REMARK; }
            set { zZQUALITY_REMARK = value; }
        }
        public string ZZLOGISTICS_REMARK
        {
            get { return zZLOGISTICS_REMARK; }
            set { zZLOGISTICS_REMARK = value; }
        }
        public string ZZOA_PR
        {
            get { return zZOA_PR; }
            set { zZOA_PR = value; }
        }
        public string ZZOAITEM_PR
        {
            get { return zZOAITEM_PR; }
            set { zZOAITEM_PR = value; }
        }
        public string ZZAFNAM
        {
            get { return zZAFNAM; }
            set { zZAFNAM = value; }
        }
        public string ZZBEDNR
        {
            get { return zZBEDNR; }
            set { zZBEDNR = value; }
        }
        public string ZZMENGE
        {
            get { return zZMENGE; }
            set { zZMENGE = value; }
        }
        public string ZZEBELN
        {
            get { return zZEBELN; }
            set { zZEBELN = value; }
        }
        public string ZZEBELP
        {
            get { return zZEBELP; }
            set { zZEBELP = value; }
        }
        public string ZZNCPO
        {
            get { return zZNCPO; }
            set { zZNCPO = value; }
        }
        public string ZZNCPOITEM
        {
            get { return zZNCPOITEM; }
            set { zZNCPOITEM = value; }
        }
        public string ZZAUFNR
        {
            get { return zZAUFNR; }
            set { zZAUFNR = value; }
        }
        public string ZZKTEXT
        {
            get { return zZKTEXT; }
            set { zZKTEXT = value; }
        }
        public string ZZINSPECTION_TYPE
        {
            get { return zZINSPECTION_TYPE; }
            set { zZINSPECTION_TYPE = value; }
        }
        public string ZZPACKAGING
        {
            get { return zZPACKAGING; }
            set { zZPACKAGING = value; }
        }
        /// <summary>
        /// The MAIN and AUXILIARY pairs are stored independently; nothing here links one to the
        /// other or to ZZLICHA and ZZMENGE.
        /// </summary>
        public string ZZLICHA_MAIN
        {
            get { return zZLICHA_MAIN; }
            set { zZLICHA_MAIN = value; }
        }
        public string ZZMENGE_MAIN
        {
            get { return zZMENGE_MAIN; }
            set { zZMENGE_MAIN = value; }
        }
        public string ZZLICHA_AUXILIARY
        {
            get { return zZLICHA_AUXILIARY; }
            set { zZLICHA_AUXILIARY = value; }
        }
        public string ZZMENGE_AUXILIARY
        {
            get { return zZMENGE_AUXILIARY; }
            set { zZMENGE_AUXILIARY = value; }
        }
        public string ZZKUNNR
        {
            get { return zZKUNNR; }
            set { zZKUNNR = value; }
        }
        public string ZZCONSISTENCY
        {
            get { return zZCONSISTENCY; }
            set { zZCONSISTENCY = value; }
        }
        public string ZZCONSISTENCYDATE
        {
            get { return zZCONSISTENCYDATE; }
            set { zZCONSISTENCYDATE = value; }
        }
        public string ZZPROCODE
        {
            get { return zZPROCODE; }
            set { zZPROCODE = value; }
        }
        public string ZZOVERSTOCK
        {
            get { return zZOVERSTOCK; }
            set { zZOVERSTOCK = value; }
        }
        public string ZZVBELN
        {
            get { return zZVBELN; }
            set { zZVBELN = value; }
        }
        public string ZZPOSNR
        {
            get { return zZPOSNR; }
            set { zZPOSNR = value; }
        }
        public string ZZBSTKD
        {
            get { return zZBSTKD; }
            set { zZBSTKD = value; }
        }
        public string ZZDRUGSPEC
        {
            get { return zZDRUGSPEC; }
            set { zZDRUGSPEC = value; }
        }
        public string ZZCOMMONNAME
        {
            get { return zZCOMMONNAME; }
            set { zZCOMMONNAME = value; }
        }
        /// <summary>
        /// Independent of ZZLICHA, ZZLICHA_MAIN and ZZLICHA_AUXILIARY, even with the shared name
        /// part.
        /// </summary>
        public string LICHA
        {
            get { return lICHA; }
            set { lICHA = value; }
        }
        public string LGTYP
        {
            get { return lGTYP; }
            set { lGTYP = value; }
        }
        public string BESTQ
        {
            get { return bESTQ; }
            set { bESTQ = value; }
        }
        public string EISBE
        {
            get { return eISBE; }
            set { eISBE = value; }
        }
        public string EISLO
        {
            get { return eISLO; }
            set { eISLO = value; }
        }
        public string ZZJSSL
        {
            get { return zZJSSL; }
            set { zZJSSL = value; }
        }
        public string ZZJSDW
        {
            get { return zZJSDW; }
            set { zZJSDW = value; }
        }
        public string SOBKZ
        {
            get { return sOBKZ; }
            set { sOBKZ = value; }
        }
        /// <summary>
        /// Like LGNUM, this exists alongside a ZZ-prefixed twin, ZZKUNNR, and the two are never
        /// synchronised.
        /// </summary>
        public string KUNNR
        {
            get { return kUNNR; }
            set { kUNNR = value; }
        }
    }

}
