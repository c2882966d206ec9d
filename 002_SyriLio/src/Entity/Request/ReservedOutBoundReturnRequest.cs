using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
    /// <summary>
    /// 预留退库请求参数
    /// </summary>
    public class ReservedOutBoundReturnRequest
    {
        /// <summary>
        ///  控制信息
        /// </summary>
        public ControlInfo ControlInfo { get; set; }

        /// <summary>
        ///  行项目
        /// </summary>
        public List<ReservedOutBoundReturnRequestDetail> ITEM { get; set; }
    }

    /// <summary>
    /// 预留退库明细
    /// </summary>
    public class ReservedOutBoundReturnRequestDetail
    {
        /// <summary>
        ///  仓库操作员
        /// </summary>
        public string PDAUSER { get; set; }

        /// <summary>
        ///  工厂
        /// </summary>
        public string WERKS { get; set; }

        /// <summary>
        ///  仓库
        /// </summary>
        public string LGNUM { get; set; }

        /// <summary>
        ///  移动类型
        /// </summary>
        public string BWART { get; set; }

        /// <summary>
        ///  过账日期
        /// </summary>
        public string BUDAT { get; set; }

        /// <summary>
        /// 预留凭证
        /// </summary>
        public string RSNUM { get; set; }

        /// <summary>
        /// 预留凭证行项目
        /// </summary>
        public string RSPOS { get; set; }

        /// <summary>
        ///  物料号
        /// </summary>
        public string MATNR { get; set; }

        /// <summary>
        /// 产品通用名称
        /// </summary>
        public string ZZCOMMONNAME { get; set; }

        /// <summary>
        ///  规格
        /// </summary>
        public string ZZDRUGSPEC { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG { get; set; }

        /// <summary>
        ///  库存地点-生产车间
        /// </summary>
        public string LGORT { get; set; }

        /// <summary>
        /// 接收库存地点
        /// </summary>
        public string UMLGO { get; set; }

        /// <summary>
        ///  移动原因
        /// </summary>
        public string GRUND { get; set; }

        /// <summary>
        ///  审批号
        /// </summary>
        public string PERNR { get; set; }

        /// <summary>
        ///  审批人姓名
        /// </summary>
        public string NACHN { get; set; }

        /// <summary>
        ///  温度
        /// </summary>
        public string OBJID { get; set; }

        /// <summary>
        ///  长度文本
        /// </summary>
        public string STEXT { get; set; }

        /// <summary>
        ///  重量单位
        /// </summary>
        public string OFMEA { get; set; }

        /// <summary>
        ///  基本计量单位
        /// </summary>
        public string MEINS { get; set; }

        /// <summary>
        ///  目标仓位
        /// </summary>
        public string NLPLA { get; set; }

        /// <summary>
        /// 仓位类型
        /// </summary>
        public string LGTYP { get; set; }

        /// <summary>
        /// 用户部门 成本中心&净损益科目-执行科室
        /// </summary>
        public string KOSTL { get; set; }

        /// <summary>
        ///  存储原因
        /// </summary>
        public string LTEXT { get; set; }

        /// <summary>
        /// 内部订单
        /// </summary>
        public string AUFNR { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        public string KTEXT { get; set; }

        /// <summary>
        ///  送达方
        /// </summary>
        public string KUNNR { get; set; }

        /// <summary>
        /// 特殊库存标识
        /// </summary>
        public string SOBKZ { get; set; }



        /// <summary>
        ///  附加字段
        /// </summary>
        public Additional ADDITIONAL { get; set; }

    }
}
