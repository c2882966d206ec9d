using System.Collections.Generic;

namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 领料出库--查询带回
    /// </summary>
    public class ReservedOutBoundReturnQueryResponse
    {
        /// <summary>
        /// The name must match the reply's root key, ignoring case. A renamed property stays null
        /// without any error.
        /// </summary>
        public ReservedOutBoundReturnQueryResponseRoot MT_PDA_ReservationDoc_Query_Resp { get; set; }
    }
    public class ReservedOutBoundReturnQueryResponseRoot
    {
        public ControlInfo ControlInfo { get; set; }
        public MessageInfo RETURN { get; set; }
        /// <summary>
        /// Null rather than empty when the reply carries no ITEM key.
        /// </summary>
        public List<ReservedOutBoundReturnLine> ITEM { get; set; }
    }

    /// <summary>
    /// Every quantity here is a string, including BDMNG and ENMNG, so parse them before comparing
    /// or subtracting. Compared as text, "9" ranks above "10".
    /// </summary>
    public class ReservedOutBoundReturnLine
    {
        /// <summary>
        /// 预留单号（SAP）
        /// </summary>
        public string RSNUM { get; set; }

        public string RSPOS { get; set; }

        /// <summary>
        /// 成本中心
        /// </summary>
        public string KOSTL { get; set; }
        /// <summary>
        /// 成本中心描述
        /// </summary>
        public string LTEXT { get; set; }
        /// <summary>
        /// 内部订单
        /// </summary>
        public string AUFNR { get; set; }

        /// <summary>
        /// 内部订单描述
        /// </summary>
        public string KTEXT { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATNR { get; set; }
        /// <summary>
        /// 工厂编码
        /// </summary>
        public string WERKS { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG { get; set; }
        /// <summary>
        /// 需求数量
        /// </summary>
        public string BDMNG { get; set; }
        /// <summary>
        /// 已发数量
        /// </summary>
        public string ENMNG { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string MEINS { get; set; }
        /// <summary>
        /// 单位描述
        /// </summary>
        public string MEINSTXT { get; set; }
        /// <summary>
        /// 移动类型
        /// </summary>
        public string BWART { get; set; }
        /// <summary>
        /// 申领人ID
        /// </summary>
        public string USNAM { get; set; }

        /// <summary>
        /// 申领人姓名
        /// </summary>
        public string USNAMTXT { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string BDTER { get; set; }
        /// <summary>
        /// 物料详细规格
        /// </summary>
        public string ZZDRUGSPEC { get; set; }
        /// <summary>
        /// 物料通用名称
        /// </summary>
        public string ZZCOMMONNAME { get; set; }
        /// <summary>
        /// 发料人ID
        /// </summary>
        public string PERNR { get; set; }

        /// <summary>
        /// 发料人姓名
        /// </summary>
        public string NACHN { get; set; }
        /// <summary>
        /// 货架码
        /// </summary>
        public string OBJID { get; set; }
        /// <summary>
        /// 货架码描述
        /// </summary>
        public string STEXT { get; set; }

        /// <summary>
        /// 采购订单/生产订单 
        /// </summary>
        public string LICHA { get; set; }
        /// <summary>
        /// 货位编码
        /// </summary>
        public string LGORT { get; set; }
        /// <summary>
        /// 接收货位
        /// </summary>
        public string UMLGO { get; set; }
        /// <summary>
        /// 转储凭证销售订单
        /// </summary>
        public string GRUND { get; set; }

        public string ADDITIONAL1 { get; set; }

        public string ADDITIONAL2 { get; set; }

        public string ADDITIONAL3 { get; set; }
        /// <summary>
        /// 物料凭证
        /// </summary>
        public string ADDITIONAL4 { get; set; }
        /// <summary>
        /// 物料凭证年度
        /// </summary>
        public string ADDITIONAL5 { get; set; }
        /// <summary>
        /// 仓库号
        /// </summary>
        public string warehouseNumber { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public string cargoSpace { get; set; }

        /// <summary>
        /// 库区描述
        /// </summary>
        public string shelfStorageArea { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        ///过账日期
        /// </summary>
        public string postingDate { get; set; }
        /// <summary>
        /// 特殊库存标识
        /// </summary>
        public string specialStockIndicator { get; set; }
        /// <summary>
        /// 伙伴
        /// </summary>
        public string partner { get; set; }
        /// <summary>
        /// 数据状态
        /// </summary>
        public SyriLio.Common.RowStatus status { get; set; }
    }
}
