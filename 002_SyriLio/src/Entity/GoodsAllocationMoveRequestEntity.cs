/*
 * Request body for a goods allocation move: one ControlInfo header and a list of items. Item
 * fields are strings sent as they are, except ADDITIONAL, which is a nested Additional object, and
 * ZOPERT, which is a DateTime.
 */
using SyriLio.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SyriLio.Entity
{
    public class GoodsAllocationMoveRequestEntity
    {
        public ControlInfo ControlInfo { get; set; }
        public List<GoodsAllocationMoveRequestItem> ITEM { get; set; }
    }
    public class GoodsAllocationMoveRequestItem
    {
        public string LGNUM { get; set; }
        public string TAPOS { get; set; }
        public string MATNR { get; set; }
        public string MAKTX { get; set; }
        public string WERKS { get; set; }
        public string LGORT { get; set; }
        public string CHARG { get; set; }
        public string MEINS { get; set; }
        public string VSOLM { get; set; } 
        public string ALTME { get; set; }
        public string VSOLA { get; set; }
        public string VLTYP { get; set; }
        public string VLPLA { get; set; }
        public string BESTQ { get; set; }
        public string NLTYP { get; set; }
        public string NLPLA { get; set; }
        public Additional ADDITIONAL { get; set; }
        public string ZOPERC { get; set; }
        public string ZOPERN { get; set; }
        /// <summary>
        /// ZOPERT is written through DateTimeFormatConverter instead of Newtonsoft's default date
        /// handling, so that converter sets its text form.
        /// </summary>
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime ZOPERT { get; set; }
        public string ZZPACKAGING { get; set; }
        public string ZZLICHA_MAIN { get; set; }
        public string ZZMENGE_MAIN { get; set; }
        public string ZZLICHA_AUXILIARY { get; set; }
        public string ZZMENGE_AUXILIARY { get; set; }
        public string SOBKZ { get; set; }
        public string KUNNR { get; set; }
    }
}
