using System.Collections.Generic;
using SyriLio.Entity;
using System.Windows.Forms;
namespace SyriLio.ModelView
{
    /// <summary>
    /// 理货移动 界面实体
    /// </summary>
    public class GoodsallocationMoveModelView
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string LGNUM { get; set; }
        /// <summary>
        /// 库存地点
        /// </summary>
        public string TAPOS { get; set; }
        /// <summary>
        /// 物料号
        /// </summary>
        public string MATNR { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string MAKTX { get; set; }
        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS { get; set; }
        /// <summary>
        /// 库存地点
        /// </summary>
        public string LGORT { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string CHARG { get; set; }
        /// <summary>
        /// 移库数量
        /// </summary>
        public string VSOLM { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string MEINS { get; set; }
        /// <summary>
        /// Display text for the MEINS unit code; kept beside the code so the grid can show the name
        /// without another lookup.
        /// </summary>
        public string MEINS_TXT { get; set; }
        /// <summary>
        /// 第二数量
        /// </summary>
        public string VSOLA { get; set; }
        /// <summary>
        /// 备用单位编码
        /// </summary>
        public string ALTME { get; set; }
        /// <summary>
        /// Display text for the ALTME alternate unit code, paired the same way as MEINS and
        /// MEINS_TXT.
        /// </summary>
        public string ALTME_TXT { get; set; }
        /// <summary>
        /// 来源存储类型
        /// </summary>
        public string VLTYP { get; set; }
        /// <summary>
        /// 来源存储位置
        /// </summary>
        public string VLPLA { get; set; }
        /// <summary>
        /// 来源库存类型
        /// </summary>
        public string BESTQ { get; set; }
        /// <summary>
        /// 目的存储类型
        /// </summary>
        public string NLTYP { get; set; }
        /// <summary>
        /// 目的存储位置
        /// </summary>
        public string NLPLA { get; set; }
        /// <summary>
        /// 其它扩展字段
        /// </summary>
        public Additional ADDITIONAL { get; set; }
        /// <summary>
        /// 可用数量
        /// </summary>
        public decimal VERME { get; set; }
        /// <summary>
        /// 产品通用名称 + 商品名称 + 产品规格
        /// </summary>
        public string ZZDRUGSPEC { get; set; }
        /// <summary>
        /// 数据行状态
        /// </summary>
        public SyriLio.Common.RowStatus Status { get; set; }

        /// <summary>
        /// The ZZ fields below are held as strings, so any arithmetic on the first or second unit
        /// quantities needs an explicit parse first.
        /// </summary>
        public string ZZPACKAGING { get; set; }//包装规格
        public string ZZLICHA_MAIN { get; set; }//第一单位批次
        public string ZZMENGE_MAIN { get; set; }//第一单位数量
        public string ZZLICHA_AUXILIARY { get; set; }//第二单位批次
        public string ZZMENGE_AUXILIARY { get; set; }//第二单位数量
        public string ZZCOMMONNAME { get; set; }//产品通用名称
        public string ZZLICHA { get; set; }//国药准字
         /// <summary>
         /// Special stock type; together with KUNNR it identifies whose stock the batch is when it
         /// is not ordinary plant stock.
         /// </summary>
         public string SOBKZ { get; set; }//特殊库存类型
         public string KUNNR { get; set; }//供应商（客户）
         /// <summary>
         /// Units available for this material; can be null until filled, so check before reading
         /// it.
         /// </summary>
         public List<MaterialUnitEntity> Units { get; set; }
    }
}
