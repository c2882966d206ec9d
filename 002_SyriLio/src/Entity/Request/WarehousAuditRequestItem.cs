/*
 * Carries one row of a quality-audit submission as a flat set of values. Every member except
 * ADDITIONAL is a string, including dates, quantities and flags. Each property reads or writes its
 * backing field directly, with no trimming, parsing or validation. All members start null, so any
 * value a caller never sets stays null. Instances sit in the ITEM list of WarehousAuditRequest,
 * which pairs them with one ControlInfo block.
 */
namespace SyriLio.Entity.Request
{
    /// <summary>
    /// 质量审核-数据子项
    /// </summary>
    public class WarehousAuditRequestItem
    {
        /// <summary>
        /// PDA当前用户
        /// </summary>
        private string _PDAUSER;
        /// <summary>
        /// PDA单号
        /// </summary>
        private string _PDADH;
        /// <summary>
        /// 项目行号
        /// </summary>
        private string _PDAROWNUM;
        /// <summary>
        /// 工厂
        /// </summary>
        private string _WERKS;
        /// <summary>
        /// 过账日期
        /// </summary>
        private string _BUDAT;
        /// <summary>
        /// 原因
        /// </summary>
        private string _ZREDO;
        /// <summary>
        /// 物料凭证
        /// </summary>
        private string _ZMBLNR;
        /// <summary>
        /// 凭证的项目
        /// </summary>
        private string _ZMBLPO;
        /// <summary>
        /// 入库日期
        /// </summary>
        private string _ZDATE3;
        /// <summary>
        /// 生产线体
        /// </summary>
        private string _ZLINE;
        /// <summary>
        /// 生产订单号
        /// </summary>
        private string _AUFNR;
        /// <summary>
        /// 物料编码
        /// </summary>
        private string _MATNR;
        /// <summary>
        /// 物料描述
        /// </summary>
        private string _MAKTX;
        /// <summary>
        /// 通用名称
        /// </summary>
        private string _ZZCOMMONNAME;
        /// <summary>
        /// 药品规格
        /// </summary>
        private string _ZZDRUGSPEC;
        /// <summary>
        /// 包装规格
        /// </summary>
        private string _ZZPACKINGSPEC;
        /// <summary>
        /// 药品标准
        /// </summary>
        private string _ZZDRUGSTANDARD;
        /// <summary>
        /// 剂型
        /// </summary>
        private string _ZZPREPARATION;
        /// <summary>
        /// 是否简化处理
        /// </summary>
        private string _ZZSIMPLIFY;
        /// <summary>
        /// 注册证号
        /// </summary>
        private string _ZZREG_NUM;
        /// <summary>
        /// 批准文号
        /// </summary>
        private string _ZZAPPR_NUM;
        /// <summary>
        /// 委托方
        /// </summary>
        private string _ZZENTRUSTMFGR;
        /// <summary>
        /// 生产企业名称
        /// </summary>
        private string _NAME_ORG1;
        /// <summary>
        /// 包装材质
        /// </summary>
        private string _ZZPACKAGINGCLASS;
        /// <summary>
        /// 包装生产方式
        /// </summary>
        private string _ZZPRDMODE;
        /// <summary>
        /// 批次
        /// </summary>
        private string _CHARG;
        /// <summary>
        /// 总入库量
        /// </summary>
        private string _MENGE;
        /// <summary>
        /// 基本计量单位
        /// </summary>
        private string _MEINS;
        /// <summary>
        /// 库存地点
        /// </summary>
        private string _LGORT;
        /// <summary>
        /// 生产日期
        /// </summary>
        private string _HSDAT;
        /// <summary>
        /// 有效期至
        /// </summary>
        private string _VFDAT;
        /// <summary>
        /// 入库标示
        /// </summary>
        private string _ZID;
        /// <summary>
        /// 中间体批次
        /// </summary>
        private string _CHARG1;
        /// <summary>
        /// 使用量
        /// </summary>
        private string _MENGE1;
        /// <summary>
        /// 生成批次
        /// </summary>
        private string _CHARG2; 
        /// <summary>
        /// 剩余量(副产品量)
        /// </summary>
        private string _MENGE2;
        /// <summary>
        /// 异常情况
        /// </summary>
        private string _ZZINFORMATION;
        /// <summary>
        /// 不合格原因
        /// </summary>
        private string _ZZQUALITY_REASON;
        /// <summary>
        /// 不合格备注
        /// </summary>
        private string _ZZQUALITY_REMARK;
        /// <summary>
        /// 备注
        /// </summary>
        private string _ZZLOGISTICS_REMARK;
        /// <summary>
        /// This is the one member that is not a string. It holds an Additional object by reference,
        /// is null until assigned and is never created here, so code reading ADDITIONAL must allow
        /// for null.
        /// </summary>
        private Additional _ADDITIONAL;

        /// <summary>
        /// The value is stored and returned unchanged. An empty string and null are both accepted
        /// and stay distinct, so code that tests for a missing user must check both.
        /// </summary>
        public string PDAUSER
        {
            get { return _PDAUSER; }
            set
            {
                _PDAUSER = value;
            }
        }

        public string PDADH
        {
            get { return _PDADH; }
            set
            {
                _PDADH = value;
            }
        }

        /// <summary>
        /// Row numbers are text, so "10" and "010" count as different values. An ordinal sort also
        /// puts "10" before "9", because it compares characters, not numbers.
        /// </summary>
        public string PDAROWNUM
        {
            get { return _PDAROWNUM; }
            set
            {
                _PDAROWNUM = value;
            }
        }

        public string WERKS
        {
            get { return _WERKS; }
            set
            {
                _WERKS = value;
            }
        }

        /// <summary>
        /// The posting date is kept as text in whatever layout the caller gives. Nothing here
        /// checks or converts it, so the caller must supply the format the receiving side expects.
        /// </summary>
        public string BUDAT
        {
            get { return _BUDAT; }
            set
            {
                _BUDAT = value;
            }
        }

        public string ZREDO
        {
            get { return _ZREDO; }
            set
            {
                _ZREDO = value;
            }
        }

        /// <summary>
        /// The material document number and ZMBLPO are kept as two separate strings. Nothing here
        /// requires both to be set together.
        /// </summary>
        public string ZMBLNR
        {
            get { return _ZMBLNR; }
            set
            {
                _ZMBLNR = value;
            }
        }

        public string ZMBLPO
        {
            get { return _ZMBLPO; }
            set
            {
                _ZMBLPO = value;
            }
        }

        /// <summary>
        /// Like the other dates, ZDATE3 is plain text. Two such dates compared as strings sort
        /// correctly only when both use the same zero-padded, year-first layout.
        /// </summary>
        public string ZDATE3
        {
            get { return _ZDATE3; }
            set
            {
                _ZDATE3 = value;
            }
        }

        public string ZLINE
        {
            get { return _ZLINE; }
            set
            {
                _ZLINE = value;
            }
        }

        public string AUFNR
        {
            get { return _AUFNR; }
            set
            {
                _AUFNR = value;
            }
        }

        /// <summary>
        /// MATNR and MAKTX are stored independently. Changing the material code leaves the old
        /// description in place until MAKTX is set too.
        /// </summary>
        public string MATNR
        {
            get { return _MATNR; }
            set
            {
                _MATNR = value;
            }
        }

        public string MAKTX
        {
            get { return _MAKTX; }
            set
            {
                _MAKTX = value;
            }
        }

        public string ZZCOMMONNAME
        {
            get { return _ZZCOMMONNAME; }
            set
            {
                _ZZCOMMONNAME = value;
            }
        }

        public string ZZDRUGSPEC
        {
            get { return _ZZDRUGSPEC; }
            set
            {
                _ZZDRUGSPEC = value;
            }
        }

        public string ZZPACKINGSPEC
        {
            get { return _ZZPACKINGSPEC; }
            set
            {
                _ZZPACKINGSPEC = value;
            }
        }

        public string ZZDRUGSTANDARD
        {
            get { return _ZZDRUGSTANDARD; }
            set
            {
                _ZZDRUGSTANDARD = value;
            }
        }

        public string ZZPREPARATION
        {
            get { return _ZZPREPARATION; }
            set
            {
                _ZZPREPARATION = value;
            }
        }

        /// <summary>
        /// The simplify flag is a string, so any text is accepted and no true/false conversion
        /// happens here. Code that reads it decides which values mean yes.
        /// </summary>
        public string ZZSIMPLIFY
        {
            get { return _ZZSIMPLIFY; }
            set
            {
                _ZZSIMPLIFY = value;
            }
        }

        public string ZZREG_NUM
        {
            get { return _ZZREG_NUM; }
            set
            {
                _ZZREG_NUM = value;
            }
        }

        public string ZZAPPR_NUM
        {
            get { return _ZZAPPR_NUM; }
            set
            {
                _ZZAPPR_NUM = value;
            }
        }

        public string ZZENTRUSTMFGR
        {
            get { return _ZZENTRUSTMFGR; }
            set
            {
                _ZZENTRUSTMFGR = value;
            }
        }

        public string NAME_ORG1
        {
            get { return _NAME_ORG1; }
            set
            {
                _NAME_ORG1 = value;
            }
        }

        public string ZZPACKAGINGCLASS
        {
            get { return _ZZPACKAGINGCLASS; }
            set
            {
                _ZZPACKAGINGCLASS = value;
            }
        }

        public string ZZPRDMODE
        {
            get { return _ZZPRDMODE; }
            set
            {
                _ZZPRDMODE = value;
            }
        }

        /// <summary>
        /// CHARG, CHARG1 and CHARG2 are three separate batch values with nothing linking them.
        /// Setting one never changes the others.
        /// </summary>
        public string CHARG
        {
            get { return _CHARG; }
            set
            {
                _CHARG = value;
            }
        }

        /// <summary>
        /// The total quantity is text, and + on two quantity strings joins them instead of adding
        /// them: "3" + "2" gives "32". A caller that needs arithmetic must parse first, and parsing
        /// a value such as "abc" or null fails.
        /// </summary>
        public string MENGE
        {
            get { return _MENGE; }
            set
            {
                _MENGE = value;
            }
        }

        /// <summary>
        /// The unit is held apart from MENGE, MENGE1 and MENGE2. Nothing here checks that those
        /// quantities are expressed in it.
        /// </summary>
        public string MEINS
        {
            get { return _MEINS; }
            set
            {
                _MEINS = value;
            }
        }

        /// <summary>
        /// Storage location and WERKS are independent strings. Nothing here confirms that the
        /// location belongs to that factory.
        /// </summary>
        public string LGORT
        {
            get { return _LGORT; }
            set
            {
                _LGORT = value;
            }
        }

        public string HSDAT
        {
            get { return _HSDAT; }
            set
            {
                _HSDAT = value;
            }
        }

        /// <summary>
        /// The expiry date is not compared with HSDAT or any other date here. A value earlier than
        /// the production date is stored as given.
        /// </summary>
        public string VFDAT
        {
            get { return _VFDAT; }
            set
            {
                _VFDAT = value;
            }
        }

        /// <summary>
        /// The inbound flag is free text, and this class enforces no fixed set of allowed values.
        /// </summary>
        public string ZID
        {
            get { return _ZID; }
            set
            {
                _ZID = value;
            }
        }

        public string CHARG1
        {
            get { return _CHARG1; }
            set
            {
                _CHARG1 = value;
            }
        }

        /// <summary>
        /// The used quantity and MENGE2 are strings, like MENGE. No check ties them to the total,
        /// so values whose sum exceeds MENGE are still accepted.
        /// </summary>
        public string MENGE1
        {
            get { return _MENGE1; }
            set
            {
                _MENGE1 = value;
            }
        }

        public string CHARG2
        {
            get { return _CHARG2; }
            set
            {
                _CHARG2 = value;
            }
        }

        public string MENGE2
        {
            get { return _MENGE2; }
            set
            {
                _MENGE2 = value;
            }
        }

        public string ZZINFORMATION
        {
            get { return _ZZINFORMATION; }
            set
            {
                _ZZINFORMATION = value;
            }
        }

        /// <summary>
        /// Reason and remark for a failed check are separate strings. Either may be set without the
        /// other.
        /// </summary>
        public string ZZQUALITY_REASON
        {
            get { return _ZZQUALITY_REASON; }
            set
            {
                _ZZQUALITY_REASON = value;
            }
        }

        public string ZZQUALITY_REMARK
        {
            get { return _ZZQUALITY_REMARK; }
            set
            {
                _ZZQUALITY_REMARK = value;
            }
        }

        public string ZZLOGISTICS_REMARK
        {
            get { return _ZZLOGISTICS_REMARK; }
            set
            {
                _ZZLOGISTICS_REMARK = value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's reference, so later changes to that Additional object show
        /// through this item. Assigning null clears it.
        /// </summary>
        public Additional ADDITIONAL
        {
            set
            {
                _ADDITIONAL = value;
            }
            get
            {
                return _ADDITIONAL;
            }
        }
    }
}
