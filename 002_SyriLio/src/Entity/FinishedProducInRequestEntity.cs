/*
 * Request body pairing a ControlInfo header with a HEAD that extends StockInQueryHead by two more
 * string fields.
 */
using SyriLio.Common;
using Newtonsoft.Json;

namespace SyriLio.Entity
{
    public class FinishedProducInRequestEntity
    {
        public ControlInfo ControlInfo { get; set; }
        public FinishedProducInHead HEAD { get; set; }
    }
    public class FinishedProducInHead : StockInQueryHead {
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATNR { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string CHARG { get; set; }
    }
}
