using SyriLio.Common;

namespace SyriLio.Entity
{
    /// <summary>
    /// 上架任务行项目ITEM_INFO
    /// </summary>
    public class StockOutLine
    {
        /// <summary>
        /// Local row state only; the server reply does not fill it, so it starts at the enum's
        /// default value.
        /// </summary>
        private RowStatus _Status;
        private string _LGNUM;
        private string _BDATU;
        private string _BWLVS;
        private string _TRART;
        private string _TANUM;
        private string _TAPOS;
        private string _MATNR;
        private string _MAKTX;
        private string _CHARG;
        private string _WERKS;
        private string _MEINS;//基本单位
        private string _MEINS_TXT;//基本单位
        /// <summary>
        /// Quantity in base units, the unit named by MEINS.
        /// </summary>
        private decimal _VSOLM;//目标数量 =应领数量
        /// <summary>
        /// Starts at zero and counts what has been scanned on the device; kept apart from the
        /// target quantities VSOLM and VSOLA.
        /// </summary>
        private decimal _Num;//扫描数量
        private string _ALTME;
        private string _ALTME_TXT;
        /// <summary>
        /// Target quantity in the ALTME unit. Example: VSOLM 120 with 12 base units per package
        /// gives VSOLA 10.
        /// </summary>
        private decimal _VSOLA;//转换后的目标数量=应领数量(算包装箱数)
        private string _NLTYP;
        private string _NLPLA;
        private string _PQUIT;
        private string _USNAM;
        private string _BLDAT;
        /// <summary>
        /// Reference field; stays null unless the reply contains this member.
        /// </summary>
        private Additional _ADDITIONAL;
        private string _VLPLA;
        private string _VLTYP;
        private string _ZZDRUGSPEC;
        private string _ZZCOMMONNAME;
        private string _LICHA;
        private string _ZZLICHA;
        private string _PERNR;
        private string _SNAME;
        private string _ORGEH;
        private string _ORGTX;

        //本地加的数据
        private string _BatchCode;//本地新增  批次（不包含这个字段，数据库也没有这个字段）
        private string _Cargo;//本地新增 仓位（不包含这个字段，数据库也没有这个字段）
        private string _ZZPACKAGING;//下标包装规格
        
        private string _ZZLICHA_MAIN;//主标签
        /// <summary>
        /// Held as text like the rest of the reply, so it must be parsed before any arithmetic.
        /// </summary>
        private string _ZZMENGE_MAIN;//主标签数量

        private string _ZZLICHA_AUXILIARY;//副标签
        /// <summary>
        /// Text, as with ZZMENGE_MAIN; parse before comparing or adding.
        /// </summary>
        private string _ZZMENGE_AUXILIARY;//副标签数量

        /// <summary>
        /// Free text shown to the operator, not sent to the server.
        /// </summary>
        private string _Remarks;//备注（零拆,副标签扫描为主标签时提示的东西）

        private string _CargoLocation;//单据货位
        /// <summary>
        /// Decimal like VSOLM, so it can be compared with the target without conversion.
        /// </summary>
        private decimal _OnShelves;//已拣货数量
        /// <summary>
        /// Stored separately, not computed, so it must be updated together with OnShelves.
        /// </summary>
        private decimal _NotOnShelves;//未拣货数量

        /// <summary>
        /// 状态（获取数组下标用的,用不同颜色表示，无序，已上架，未上架）
        /// </summary>
        public RowStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get { return _LGNUM; }
            set { _LGNUM = value; }
        }

        /// <summary>
        /// 任务开始日期
        /// </summary>
        public string BDATU
        {
            // Dates stay strings in the format the server sends; they must be parsed before any
            // comparison.
            get { return _BDATU; }
            set { _BDATU = value; }
        }

        /// <summary>
        /// wms 业务流程类型 
        /// A     质检单上架  V     销售退货上架
        /// Z     采购入库上架  K     库存上架   M    拆零上架
        /// </summary>
        public string BWLVS
        {
            // BWLVS and TRART share the same code list.
            get { return _BWLVS; }
            set { _BWLVS = value; }
        }

        /// <summary>
        /// wms 移动类型
        /// A     质检单上架  V     销售退货上架
        /// Z     采购入库上架  K     库存上架 M     拆零上架
        /// </summary>
        public string TRART
        {
            get { return _TRART; }
            set { _TRART = value; }
        }

        /// <summary>
        /// 任务编号
        /// </summary>
        public string TANUM
        {
            get { return _TANUM; }
            set { _TANUM = value; }
        }

        /// <summary>
        /// 任务项目编号
        /// </summary>
        public string TAPOS
        {
            get { return _TAPOS; }
            set { _TAPOS = value; }
        }

        /// <summary>
        /// 物料号
        /// </summary>
        public string MATNR
        {
            get { return _MATNR; }
            set { _MATNR = value; }
        }

        /// <summary>
        /// 物料描述
        /// </summary>
        public string MAKTX
        {
            get { return _MAKTX; }
            set { _MAKTX = value; }
        }

        /// <summary>
        /// 保管批次
        /// </summary>
        public string CHARG
        {
            get { return _CHARG; }
            set { _CHARG = value; }
        }

        /// <summary>
        /// 工厂/组织
        /// </summary>
        public string WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }

        /// <summary>
        /// 基本计量单位代码
        /// </summary>
        public string MEINS
        {
            get { return _MEINS; }
            set { _MEINS = value; }
        }

        /// <summary>
        /// 基本计量单位名称
        /// </summary>
        public string MEINS_TXT
        {
            get { return _MEINS_TXT; }
            set { _MEINS_TXT = value; }
        }

        /// <summary>
        /// 目标数量in base units of measure
        /// </summary>
        public decimal VSOLM
        {
            // Decimal keeps fractional quantities exact; a zero value gives a line with nothing to
            // shelve.
            get { return _VSOLM; }
            set { _VSOLM = value; }
        }

        /// <summary>
        /// 实际总数量
        /// </summary>
        public decimal Num
        {
            // Updated on each scan; the server does not set it.
            get { return _Num; }
            set { _Num = value; }
        }

        /// <summary>
        /// 包装单位
        /// </summary>
        public string ALTME
        {
            get { return _ALTME; }
            set { _ALTME = value; }
        }

        /// <summary>
        /// 包装单位文本
        /// </summary>
        public string ALTME_TXT
        {
            get { return _ALTME_TXT; }
            set { _ALTME_TXT = value; }
        }

        /// <summary>
        /// 目标数量（已经转化后的  VSOLM/（包装规格数量/基础单位数量））
        /// </summary>
        public decimal VSOLA
        {
            // Dividing by a zero package size raises an error, so a valid package size must be
            // known first.
            get { return _VSOLA; }
            set { _VSOLA = value; }
        }

        /// <summary>
        /// 目标存储类型 
        /// A     质检单上架  B   销售退货上架 
        /// 1     采购入库上架 
        /// </summary>
        public string NLTYP
        {
            get { return _NLTYP; }
            set { _NLTYP = value; }
        }


        /// <summary>
        /// 目标存储仓位 
        /// WCJCKA    质检单上架     QXTHA     销售退货上架 
        /// 
        /// KZ_MH     采购入库上架   KZ_QT     采购健康退货上架 
        /// KZ_WF 采购健康外封退货上架
        /// </summary>
        public string NLPLA
        {
            // Compared with the scanned bin, so whitespace or case differences in either value
            // cause a mismatch.
            get { return _NLPLA; }
            set { _NLPLA = value; }
        }

        /// <summary>
        /// 任务最终确认
        /// </summary>
        public string PQUIT
        {
            get { return _PQUIT; }
            set { _PQUIT = value; }
        }

        /// <summary>
        /// 处理人
        /// </summary>
        public string USNAM
        {
            get { return _USNAM; }
            set { _USNAM = value; }
        }
        
        /// <summary>
        /// 创建日期
        /// </summary>
        public string BLDAT
        {
            get { return _BLDAT; }
            set { _BLDAT = value; }
        }

        public Additional ADDITIONAL
        {
            get { return _ADDITIONAL; }
            set { _ADDITIONAL = value; }
        }

        /// <summary>
        /// 源存储仓位
        /// </summary>
        public string VLPLA
        {
            get { return _VLPLA; }
            set { _VLPLA = value; }
        }

        /// <summary>
        /// 源存储类型
        /// </summary>
        public string VLTYP
        {
            get { return _VLTYP; }
            set { _VLTYP = value; }
        }


        // 附加项字段

        /// <summary>
        /// 药品规格
        /// </summary>
        public string ZZDRUGSPEC
        {
            get { return _ZZDRUGSPEC; }
            set { _ZZDRUGSPEC = value; }
        }


        /// <summary>
        /// 商品名称
        /// </summary>
        public string ZZCOMMONNAME
        {
            get { return _ZZCOMMONNAME; }
            set { _ZZCOMMONNAME = value; }
        }


        /// <summary>
        /// 批号 (旧的)^^^^^ 
        /// </summary>
        [System.Obsolete]
        public string LICHA
        {
            get { return _LICHA; }
            set { _LICHA = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        public string ZZLICHA
        {
            get { return _ZZLICHA; }
            set { _ZZLICHA = value; }
        }


        /// <summary>
        /// 操作人工号
        /// </summary>
        public string PERNR
        {
            get { return _PERNR; }
            set { _PERNR = value; }
        }


        /// <summary>
        /// 人员姓名
        /// </summary>
        public string SNAME
        {
            get { return _SNAME; }
            set { _SNAME = value; }
        }


        /// <summary>
        /// 部门/仓库编号
        /// </summary>
        public string ORGEH
        {
            get { return _ORGEH; }
            set { _ORGEH = value; }
        }


        /// <summary>
        /// 部门/仓库描述
        /// </summary>
        public string ORGTX
        {
            get { return _ORGTX; }
            set { _ORGTX = value; }
        }
        

        /// <summary>
        /// 本地添加列   批次（不包含这个字段，数据库也没有这个字段）
        /// </summary>
        public string BatchCode
        {
            // Not part of the server reply; set on the device only.
            get { return _BatchCode; }
            set { _BatchCode = value; }
        }


        /// <summary>
        /// 本地添加列   仓位（不包含这个字段，数据库也没有这个字段）
        /// </summary>
        public string Cargo
        {
            get { return _Cargo; }
            set { _Cargo = value; }
        }

        /// <summary>
        /// 下标包装规格
        /// </summary>
        public string ZZPACKAGING
        {
            // Package size text shown to the operator and not checked against ALTME.
            get { return _ZZPACKAGING; }
            set { _ZZPACKAGING = value; }
        }


        
        /// <summary>
        /// 主标签
        /// </summary>
        public string ZZLICHA_MAIN
        {
            get { return _ZZLICHA_MAIN; }
            set { _ZZLICHA_MAIN = value; }
        }

        /// <summary>
        /// 主标签数量
        /// </summary>
        public string ZZMENGE_MAIN
        {
            // Text value; an empty or non-numeric string makes parsing fail.
            get { return _ZZMENGE_MAIN; }
            set { _ZZMENGE_MAIN = value; }
        }

        /// <summary>
        /// 副标签
        /// </summary>
        public string ZZLICHA_AUXILIARY
        {
            get { return _ZZLICHA_AUXILIARY; }
            set { _ZZLICHA_AUXILIARY = value; }
        }

        /// <summary>
        /// 副标签数量
        /// </summary>
        public string ZZMENGE_AUXILIARY
        {
            get { return _ZZMENGE_AUXILIARY; }
            set { _ZZMENGE_AUXILIARY = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            // Overwritten, not appended to, whenever a new prompt is set.
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// 单据的仓位
        /// </summary>
        public string CargoLocation
        {
            // The bin named on the document, kept apart from Cargo, the bin actually scanned.
            get { return _CargoLocation; }
            set { _CargoLocation = value; }
        }

        /// <summary>
        /// 已上架数量
        /// </summary>
        public decimal OnShelves
        {
            // Meant to stay between zero and VSOLM; nothing in this class enforces that.
            get { return _OnShelves; }
            set { _OnShelves = value; }
        }

        /// <summary>
        /// 未上架数量
        /// </summary>
        public decimal NotOnShelves
        {
            // Often the target minus OnShelves, but it is stored rather than derived, so the two
            // can drift out of step.
            get { return _NotOnShelves; }
            set { _NotOnShelves = value; }
        }
    }

}
