/*
 * Data shape for a suggested storage-location reply. RETURN holds the status message, and ITEM
 * lists the suggestions, each giving material, warehouse, storage-location, type and bin keys as
 * strings plus an Additional block.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Response
{
    /// <summary>
    /// 建议货位响应
    /// </summary>
    public class AdviseCargoSpaceResponse
    {
        public MessageInfo RETURN { get; set; }
        public List<AdviseCargoSpaceResponseItem> ITEM { get; set; }
    }


    public class AdviseCargoSpaceResponseItem
    {
        public string MATNR { get; set; }
        public string LGNUM { get; set; }
        public string LGORT { get; set; }
        public string LGTYP { get; set; }
        public string LGPLA { get; set; }
        /// <summary>
        /// 附加字段
        /// </summary>
        public Additional ADDITIONAL { get; set; }
    }
}
