/*
 * Models a stock issue made without a reservation as a header and its lines.
 * NoReserveStockOutHeadModelView holds document-level values such as BWART, AUFNR, the requester
 * and organisation codes and a RowStatus, and owns the line list in Rows; each
 * NoReserveStockOutLineModelView holds one material entry with its quantities, unit codes,
 * conversion figures, cost center, storage place and its own status. All properties simply read
 * and write backing fields, so nothing ties a line to its header other than membership in Rows,
 * and no value is computed or checked here.
 */
using System;
using System.Collections.Generic;
using SyriLio.Common;
using SyriLio.Entity;

namespace SyriLio.ModelView
{
    /// <summary>
    /// 无预留出库项目
    /// </summary>
    public class NoReserveStockOutLineModelView
    {
        /// <summary>
        /// Each line keeps its own RowStatus, separate from the header's Status, so a header and
        /// its lines can be marked differently.
        /// </summary>
        private RowStatus _status;
        /// <summary>
        /// LGPLA and ReferenceCargo carry no description here; they are plain strings stored as
        /// given.
        /// </summary>
        private String _LGPLA;

        private String _ReferenceCargo;
        /// <summary>
        /// 物料
        /// </summary>
        private String _MATNR;
        /// <summary>
        /// 物料描述
        /// </summary>
        private String _MAKTX;
        /// <summary>
        /// 物料规格
        /// </summary>
        private String _ZZDRUGSPEC;
        /// <summary>
        /// 批次号
        /// </summary>
        private String _ZZLICHA;
        /// <summary>
        /// 批号
        /// </summary>
        private String _CHARG;
        /// <summary>
        /// 基本单位需求数量
        /// </summary>
        private Decimal _BDMNG;
        /// <summary>
        /// 基本单位
        /// </summary>
        private String _MEINS;
        /// <summary>
        /// 基本单位描述
        /// </summary>
        private string _MEINS_TXT;
        /// <summary>
        /// 可用库存
        /// </summary>
        private Decimal _VSOLA;
        /// <summary>
        /// 安全库存
        /// </summary>
        private string _EISBE;
        /// <summary>
        /// 最低库存
        /// </summary>
        private String _EISLO;
        /// <summary>
        /// 采购单位
        /// </summary>
        private String _ALTME;
        /// <summary>
        /// 采购单位描述
        /// </summary>
        private string _ALTME_TXT;
        /// <summary>
        /// 分子
        /// </summary>
        private Decimal _UMREZ;
        /// <summary>
        /// 分母
        /// </summary>
        private Decimal _GESME;
        /// <summary>
        /// 转换量
        /// </summary>
        private Decimal _VERME;
        /// <summary>
        /// 备注
        /// </summary>
        private String _MEMO;

        /// <summary>
        /// 成本中心
        /// </summary>
        private String _KOSTL;
        /// <summary>
        /// 成本中心描述
        /// </summary>
        private String _KOSTL_TXT;
        /// <summary>
        /// Null until assigned, so callers must supply a list before reading units from a new line.
        /// </summary>
        private List<MaterialUnitEntity> _units;
        /// <summary>
        /// moveCause, special and customer use lower-case property names, so any lookup by exact
        /// property name, such as ModelHandler's column matching, needs columns spelled the same
        /// way.
        /// </summary>
        private string _moveCause;
        private string _special;

        /// <summary>
        /// 客户
        /// </summary>
        private string _customer;

        /// <summary>
        /// 当前行数据状态
        /// </summary>
        public RowStatus status
        {
            // The line's status property is spelled status in lower case, unlike the header's
            // Status, which matters for any code finding it by exact name.
            get { return _status; }
            set { _status = value; }
        }
        public String LGPLA
        {
            get { return _LGPLA; }
            set { _LGPLA = value; }
        }

        public String ReferenceCargo
        {
            get { return _ReferenceCargo; }
            set { _ReferenceCargo = value; }
        }
        /// <summary>
        /// 物料
        /// </summary>
        public String MATNR
        {
            get { return _MATNR; }
            set { _MATNR = value; }
        }
        /// <summary>
        /// 物料描述
        /// </summary>
        public String MAKTX
        {
            get { return _MAKTX; }
            set { _MAKTX = value; }
        }
        /// <summary>
        /// 物料规格
        /// </summary>
        public String ZZDRUGSPEC
        {
            get { return _ZZDRUGSPEC; }
            set { _ZZDRUGSPEC = value; }
        }
        /// <summary>
        /// 批次号
        /// </summary>
        public String ZZLICHA
        {
            get { return _ZZLICHA; }
            set { _ZZLICHA = value; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        public String CHARG
        {
            get { return _CHARG; }
            set { _CHARG = value; }
        }
        /// <summary>
        /// 基本单位需求数量
        /// </summary>
        public Decimal BDMNG
        {
            // BDMNG and VSOLA are decimals defaulting to 0, so an unset requirement or available
            // stock reads as zero rather than missing.
            get { return _BDMNG; }
            set { _BDMNG = value; }
        }
        /// <summary>
        /// 基本单位
        /// </summary>
        public String MEINS
        {
            get { return _MEINS; }
            set { _MEINS = value; }
        }
        /// <summary>
        /// 基本单位描述
        /// </summary>
        public string MEINS_TXT
        {
            get { return _MEINS_TXT; }
            set { _MEINS_TXT = value; }
        }
        /// <summary>
        /// 可用库存
        /// </summary>
        public Decimal VSOLA
        {
            get { return _VSOLA; }
            set { _VSOLA = value; }
        }
        /// <summary>
        /// 安全库存
        /// </summary>
        public string EISBE
        {
            // EISBE and EISLO are strings while the other quantities are decimals, so any numeric
            // use of them needs a parse that can fail on empty or non-numeric text.
            get { return _EISBE; }
            set { _EISBE = value; }
        }
        /// <summary>
        /// 最低库存
        /// </summary>
        public String EISLO
        {
            get { return _EISLO; }
            set { _EISLO = value; }
        }
        /// <summary>
        /// 采购单位
        /// </summary>
        public String ALTME
        {
            get { return _ALTME; }
            set { _ALTME = value; }
        }
        /// <summary>
        /// 采购单位描述
        /// </summary>
        public string ALTME_TXT
        {
            get { return _ALTME_TXT; }
            set { _ALTME_TXT = value; }
        }
        /// <summary>
        /// 分子
        /// </summary>
        public Decimal UMREZ
        {
            // UMREZ, GESME and VERME are stored independently; nothing here derives VERME from the
            // other two, so each must be set explicitly.
            get { return _UMREZ; }
            set { _UMREZ = value; }
        }
        /// <summary>
        /// 分母
        /// </summary>
        public Decimal GESME
        {
            get { return _GESME; }
            set { _GESME = value; }
        }
        /// <summary>
        /// 转换量
        /// </summary>
        public Decimal VERME
        {
            get { return _VERME; }
            set { _VERME = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public String MEMO
        {
            get { return _MEMO; }
            set { _MEMO = value; }
        }

        /// <summary>
        /// 成本中心
        /// </summary>
        public String KOSTL
        {
            // The line carries both KOSTL and KOSTL_TXT, while the header below keeps only the
            // description, so the code itself is available only per line.
            get { return _KOSTL; }
            set { _KOSTL = value; }
        }
        /// <summary>
        /// 成本中心描述
        /// </summary>
        public string KOSTL_TXT
        {
            get { return _KOSTL_TXT; }
            set { _KOSTL_TXT = value; }
        }
        /// <summary>
        /// 计量单位列表
        /// </summary>
        public List<MaterialUnitEntity> units
        {
            // Returns the stored list itself, so edits through this getter change the line's unit
            // choices directly.
            get { return _units; }
            set { _units = value; }
        }

        /// <summary>
        /// 移储原因
        /// </summary>
        public string moveCause
        {
            get { return _moveCause; }
            set { _moveCause = value; }
        }

        /// <summary>
        /// 特殊库存
        /// </summary>
        public string special
        {
            get { return _special; }
            set { _special = value; }
        }

        /// <summary>
        /// 客户
        /// </summary>
        public string customer
        {
            // Setting any of these properties never validates the value, so empty strings and null
            // are both accepted.
            get { return _customer; }
            set { _customer = value; }
        }
    }

    /// <summary>
    /// 无预留出库
    /// </summary>
    public class NoReserveStockOutHeadModelView
    {
        /// <summary>
        /// Header fields are all strings apart from Status and Rows, and all start as null.
        /// </summary>
        private String _BWART;
        private String _BWART_TXT;
        private String _AUFNR;
        /// <summary>
        /// 成本中心描述
        /// </summary>
        private String _KOSTL_TXT;
        /// <summary>
        /// ZZLLR and ORGEH each pair with a _TXT description field; the pairs are set
        /// independently, so a code and its description can disagree.
        /// </summary>
        private String _ZZLLR;
        private String _ZZLLR_TXT;
        private String _ORGEH;
        private String _ORGTX;
        /// <summary>
        /// PDAOUTORDER is stored as given; nothing here creates or formats it.
        /// </summary>
        private String _PDAOUTORDER;
        private RowStatus _Status;
        /// <summary>
        /// Rows is the only link from header to lines; it starts null, so a new header has no line
        /// collection until one is assigned.
        /// </summary>
        private List<NoReserveStockOutLineModelView> _Rows;
        /// <summary>
        /// 作业类型 
        /// </summary>
        public String BWART
        {
            get { return _BWART; }
            set { _BWART = value; }
        }
        /// <summary>
        /// 作业类型描述
        /// </summary>
        public String BWART_TXT
        {
            get { return _BWART_TXT; }
            set { _BWART_TXT = value; }
        }
        /// <summary>
        /// 订单号 
        /// </summary>
        public String AUFNR
        {
            get { return _AUFNR; }
            set { _AUFNR = value; }
        }
        /// <summary>
        /// 成本中心描述
        /// </summary>
        public String KOSTL_TXT
        {
            get { return _KOSTL_TXT; }
            set { _KOSTL_TXT = value; }
        }
        /// <summary>
        /// 领料人 
        /// </summary>
        public String ZZLLR
        {
            get { return _ZZLLR; }
            set { _ZZLLR = value; }
        }
        /// <summary>
        /// 领料人描述 
        /// </summary>
        public String ZZLLR_TXT
        {
            get { return _ZZLLR_TXT; }
            set { _ZZLLR_TXT = value; }
        }
        /// <summary>
        /// 组织机构
        /// </summary>
        public String ORGEH
        {
            get { return _ORGEH; }
            set { _ORGEH = value; }
        }
        /// <summary>
        /// 组织机构描述
        /// </summary>
        public String ORGTX
        {
            get { return _ORGTX; }
            set { _ORGTX = value; }
        }
        /// <summary>
        /// 销售订单 
        /// </summary>
        public String PDAOUTORDER
        {
            get { return _PDAOUTORDER; }
            set { _PDAOUTORDER = value; }
        }
        /// <summary>
        /// Header Status is independent of each line's status; changing one does not change the
        /// others.
        /// </summary>
        public RowStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public List<NoReserveStockOutLineModelView> Rows
        {
            // Returns the stored list itself, so lines added through the getter belong to this
            // header without a reassignment.
            get { return _Rows; }
            set { _Rows = value; }
        }
    }
}
