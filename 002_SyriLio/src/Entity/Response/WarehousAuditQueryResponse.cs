/*
 * Defines the data shapes for a qualified-pallet query reply: an outer object holding a
 * ControlInfo block, a RETURN message made of a type and a text, and an ITEM list of
 * WarehousAuditLine rows. Every type here only stores values, and each property reads or writes
 * its private backing field with no check, conversion or default. Reference-typed members start as
 * null, so a newly built WarehousAuditQueryResponse has no RETURN and no ITEM list until something
 * assigns them. Rows keep almost every value as a string, including quantities and dates, so any
 * parsing is left to whoever consumes them.
 */
using System.Collections.Generic;
using SyriLio.Common;
using SyriLio.Entity;
/// <summary>
/// 
///合格托盘查询响应
///
/// </summary>
namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 合格托盘响应信息
    /// </summary>
    public class WarehousAuditQueryResponse 
    {
        /// <summary>
        /// 接口特有参数 ，记录前端传输的字段
        /// </summary>
        private ControlInfo controlInfo;

        /// <summary>
        /// Plain pass-through to controlInfo; no default is set here, so readers should allow for
        /// it never having been assigned.
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }

        /// <summary>
        /// 返回消息
        /// </summary>
        private WarehousAuditQueryResponseMessage rETURN;

        /// <summary>
        /// RETURN carries one message for the reply as a whole, while each row has its own
        /// ZZINFORMATION text; the setter accepts null and nothing here replaces it.
        /// </summary>
        public WarehousAuditQueryResponseMessage RETURN
        {
            get { return rETURN; }
            set { rETURN = value; }
        }

        /// <summary>
        /// 返回信息集
        /// </summary>
        private List<WarehousAuditLine> iTEM;

        /// <summary>
        /// ITEM is never created by this class, so on an instance where it was not assigned, ITEM
        /// is null and calling ITEM.Count or enumerating it throws NullReferenceException.
        /// </summary>
        public List<WarehousAuditLine> ITEM
        {
            // Returns the stored list itself rather than a copy, so adding or removing rows
            // through this getter changes the response's own list.
            get { return iTEM; }
            set { iTEM = value; }
        }

    }


    /// <summary>
    /// 合格托盘管理响应
    /// </summary>
    public class WarehousAuditQueryResponseMessage
    {


        /// <summary>
        /// 错误类型
        /// </summary>
        private string zZMSGTYPE;

        /// <summary>
        /// ZZMSGTYPE is a free string; this class does not limit which type codes may appear.
        /// </summary>
        public string ZZMSGTYPE
        {
            get { return zZMSGTYPE; }
            set { zZMSGTYPE = value; }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        private string zZMSGTXT;

        /// <summary>
        /// ZZMSGTXT has no length or null check, so a reply that sets a type but no text leaves it
        /// null.
        /// </summary>
        public string ZZMSGTXT
        {
            get { return zZMSGTXT; }
            set { zZMSGTXT = value; }
        }

    }


    /// <summary>
    /// 合格审核响应数据行数据集
    /// </summary>
    public class WarehousAuditLine
    {

        /// <summary>
        /// 工厂
        /// </summary>
        private string wERKS;
        /// <summary>
        /// 凭证编号
        /// </summary>
        private string zMBLNR;
        /// <summary>
        /// 行项目
        /// </summary>
        private string zMBLPO;
        /// <summary>
        /// 物流过账时间
        /// </summary>
        private string zDATE3;

        /// <summary>
        /// 线信息
        /// </summary>
        private string zLINE;
        /// <summary>
        /// 生产订单番号
        /// </summary>
        private string aUFNR;

        /// <summary>
        /// 物料编号 产品代码
        /// </summary>
        private string mATNR;

        /// <summary>
        /// 描述
        /// </summary>
        private string mAKTX;

        /// <summary>
        /// 通用名称
        /// </summary>
        private string zZCOMMONNAME;

        /// <summary>
        /// 药品规格
        /// </summary>
        private string zZDRUGSPEC;

        /// <summary>
        /// 包装规格
        /// </summary>
        private string zZPACKINGSPEC;

        /// <summary>
        /// 药品标准
        /// </summary>
        private string zZDRUGSTANDARD;

        /// <summary>
        /// 制剂
        /// </summary>
        private string zZPREPARATION;

        /// <summary>
        /// 简化
        /// </summary>
        private string zZSIMPLIFY;

        /// <summary>
        /// 注册号
        /// </summary>
        private string zZREG_NUM;

        /// <summary>
        /// 批准文号
        /// </summary>
        private string zZAPPR_NUM;

        /// <summary>
        /// 委外生产
        /// </summary>
        private string zZENTRUSTMFGR;

        /// <summary>
        /// 受托方
        /// </summary>
        private string nAME_ORG1;

        /// <summary>
        /// 包装分类
        /// </summary>
        private string zZPACKAGINGCLASS;

        /// <summary>
        /// 生产方式
        /// </summary>
        private string zZPRDMODE;

        /// <summary>
        /// 批次
        /// </summary>
        private string cHARG;

        /// <summary>
        /// 产量
        /// </summary>
        private string mENGE;

        /// <summary>
        /// 基本计量单位
        /// </summary>
        private string mEINS;

        /// <summary>
        /// 库位
        /// </summary>
        private string lGORT;

        /// <summary>
        /// 生产日期
        /// </summary>
        private string hSDAT;

        /// <summary>
        /// 失效日期
        /// </summary>
        private string vFDAT;

        /// <summary>
        /// 追踪 ID
        /// </summary>
        private string zID;

        /// <summary>
        /// 内标签批次1
        /// </summary>
        private string cHARG1;

        /// <summary>
        /// 内标签 数量1
        /// </summary>
        private string mENGE1;

        /// <summary>
        /// 内标签批次2
        /// </summary>
        private string cHARG2;

        /// <summary>
        /// 内标签数量2
        /// </summary>
        private string mENGE2;

        /// <summary>
        /// 信息提示
        /// </summary>
        private string zZINFORMATION;

        /// <summary>
        /// 质量不合格原因
        /// </summary>
        private string zZQUALITY_REASON;

        /// <summary>
        /// 质量不合格备注
        /// </summary>
        private string zZQUALITY_REMARK;
        /// <summary>
        /// 物流不合格备注
        /// </summary>
        private string zZLOGISTICS_REMARK;

        /// <summary>
        /// 不合格原因
        /// </summary>
        private string restockingValue;


        /// <summary>
        /// 过帐日期
        /// </summary>
        private string postingDateValue;

    
        /// <summary>
        /// statusValue and aDDITIONAL are the only row fields that are not strings; nothing in this
        /// class assigns either, so each keeps its type's default until a caller sets it.
        /// </summary>
        private RowStatus statusValue;
        /// <summary>
        /// Most properties keep the upper-case field codes as their names, while restocking,
        /// postingDate and status use lower case; renaming any of them changes the public members
        /// that callers bind to.
        /// </summary>
        public string WERKS { get => wERKS; set => wERKS = value; }
        public string ZMBLNR { get => zMBLNR; set => zMBLNR = value; }
        public string ZMBLPO { get => zMBLPO; set => zMBLPO = value; }
        public string ZDATE3 { get => zDATE3; set => zDATE3 = value; }
        public string ZLINE { get => zLINE; set => zLINE = value; }
        public string AUFNR { get => aUFNR; set => aUFNR = value; }
        public string MATNR { get => mATNR; set => mATNR = value; }
        public string MAKTX { get => mAKTX; set => mAKTX = value; }
        public string ZZCOMMONNAME { get => zZCOMMONNAME; set => zZCOMMONNAME = value; }
        public string ZZDRUGSPEC { get => zZDRUGSPEC; set => zZDRUGSPEC = value; }
        public string ZZPACKINGSPEC { get => zZPACKINGSPEC; set => zZPACKINGSPEC = value; }
        public string ZZDRUGSTANDARD { get => zZDRUGSTANDARD; set => zZDRUGSTANDARD = value; }
        public string ZZPREPARATION { get => zZPREPARATION; set => zZPREPARATION = value; }
        public string ZZSIMPLIFY { get => zZSIMPLIFY; set => zZSIMPLIFY = value; }
        public string ZZREG_NUM { get => zZREG_NUM; set => zZREG_NUM = value; }
        public string ZZAPPR_NUM { get => zZAPPR_NUM; set => zZAPPR_NUM = value; }
        public string ZZENTRUSTMFGR { get => zZENTRUSTMFGR; set => zZENTRUSTMFGR = value; }
        public string NAME_ORG1 { get => nAME_ORG1; set => nAME_ORG1 = value; }
        public string ZZPACKAGINGCLASS { get => zZPACKAGINGCLASS; set => zZPACKAGINGCLASS = value; }
        public string ZZPRDMODE { get => zZPRDMODE; set => zZPRDMODE = value; }
        public string CHARG { get => cHARG; set => cHARG = value; }
        /// <summary>
        /// MENGE is kept as text, so any sum or comparison of quantities needs a parse first; for
        /// example, under ordinal string order "10" sorts before "9", because '1' comes before '9'.
        /// </summary>
        public string MENGE { get => mENGE; set => mENGE = value; }
        public string MEINS { get => mEINS; set => mEINS = value; }
        public string LGORT { get => lGORT; set => lGORT = value; }
        /// <summary>
        /// HSDAT and VFDAT are plain strings as well, so their date format is whatever the sender
        /// used and is not checked here.
        /// </summary>
        public string HSDAT { get => hSDAT; set => hSDAT = value; }
        public string VFDAT { get => vFDAT; set => vFDAT = value; }
        public string ZID { get => zID; set => zID = value; }
        /// <summary>
        /// CHARG1/MENGE1 and CHARG2/MENGE2 form two fixed batch-and-quantity pairs; a row has room
        /// for exactly two inner-label batches.
        /// </summary>
        public string CHARG1 { get => cHARG1; set => cHARG1 = value; }
        public string MENGE1 { get => mENGE1; set => mENGE1 = value; }
        public string CHARG2 { get => cHARG2; set => cHARG2 = value; }
        public string MENGE2 { get => mENGE2; set => mENGE2 = value; }
        public string ZZINFORMATION { get => zZINFORMATION; set => zZINFORMATION = value; }
        public string ZZQUALITY_REASON { get => zZQUALITY_REASON; set => zZQUALITY_REASON = value; }
        public string ZZQUALITY_REMARK { get => zZQUALITY_REMARK; set => zZQUALITY_REMARK = value; }
        public string ZZLOGISTICS_REMARK { get => zZLOGISTICS_REMARK; set => zZLOGISTICS_REMARK = value; }
        public string restocking { get => restockingValue; set => restockingValue = value; }
        /// <summary>
        /// postingDate is stored apart from ZDATE3, and nothing here keeps the two in step.
        /// </summary>
        public string postingDate { get => postingDateValue; set => postingDateValue = value; }
        public RowStatus status { get => statusValue; set => statusValue = value; }
        /// <summary>
        /// ADDITIONAL and QTY read fields declared further down; C# lets members use fields
        /// declared later in the class, so this order is legal and moving those fields would change
        /// nothing.
        /// </summary>
        public Additional ADDITIONAL { get => aDDITIONAL; set => aDDITIONAL = value; }
        /// <summary>
        /// QTY is a second quantity string beside MENGE; the two are stored independently, and
        /// setting one never updates the other.
        /// </summary>
        public string QTY { get => qTY; set => qTY = value; }

        /// <summary>
        /// 状态值（传输用）
        /// </summary>
        private Additional aDDITIONAL;
        /// <summary>
        /// 数量（传输用）
        /// </summary>
        private string qTY;
    }

}
