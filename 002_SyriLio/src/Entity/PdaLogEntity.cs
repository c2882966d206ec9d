/*
 * Log record serialized by Newtonsoft.Json under the camelCase names in each JsonProperty
 * attribute. Renaming a C# property leaves its JSON key unchanged, but editing an attribute string
 * changes the key.
 */
using SyriLio.Common;
using Newtonsoft.Json;

namespace SyriLio.Entity
{
    public class PdaLogEntity
    {
        [JsonProperty("pdaAccount")]
        public string PdaAccount { get; set; }

        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }

        [JsonProperty("deviceSerialNumber")]
        public string DeviceSerialNumber { get; set; }

        [JsonProperty("deviceProductName")]
        public string DeviceProductName { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("flag")]
        public bool Flag { get; set; }

        [JsonProperty("factoryCode")]
        public string FactoryCode { get; set; }

        [JsonProperty("storeLocation")]
        public string StoreLocation { get; set; }

        [JsonProperty("userAgent")]
        public string UserAgent { get; set; }

        /// <summary>
        /// Written under the key "params" as plain text, so any structured parameters must already
        /// be serialized to a string.
        /// </summary>
        [JsonProperty("params")]
        public string Params { get; set; }

        [JsonProperty("requestUri")]
        public string RequestUri { get; set; }

        /// <summary>
        /// With no converter attribute shown, Newtonsoft writes this enum as its numeric value.
        /// </summary>
        [JsonProperty("logLevel")]
        public LogLevelEnum LogLevel { get; set; }
    }
}
