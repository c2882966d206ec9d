/*
 * Holds one line item of a request, meant for Newtonsoft.Json serialization. Each property name
 * becomes its JSON key exactly as written, in mixed case. MAKTX is marked JsonIgnore, so it is
 * kept only in memory and never sent.
 */
using Newtonsoft.Json;

namespace SyriLio.Entity
{
    public class NoReserveStockOutRequestItem
    {
        public string LGNUM { get; set; }   //仓库号
        /// <summary>
        /// An int, so it serializes as a JSON number while the other fields serialize as strings.
        /// </summary>
        public int ITEMNO { get; set; }     //项目编号
        public string WERKS { get; set; }   //工厂
        public string LGORT { get; set; }   //存储地点
        public string LGPLA { get; set; }   //仓位
        public string MATNR { get; set; }   //物料编码
        [JsonIgnore]
        public string MAKTX { get; set; }   //物料描述
        public string CHARG { get; set; }   //批次
        /// <summary>
        /// Kept as a string, so the quantity is sent quoted exactly as the caller formatted it.
        /// </summary>
        public string BDMNG { get; set; }   //需求数量
        public string MEINS { get; set; }   //项目单位
        public string UMLGO { get; set; }   //退库目的地仓位
        public string MEMO { get; set; }    //备注
        public string KOSTL { get; set; }   //成本中心
        public string special { get; set; } //特殊编码：A=资产，B=项目，Default=标准
        public string customer { get; set; } //客户号条件
    }
}
