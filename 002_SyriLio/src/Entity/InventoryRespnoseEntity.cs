/*
 * Reply wrapper: a result held under the MT_Common_SAP_2_PDA_Response property, with every result
 * field as a string.
 */
namespace SyriLio.Entity
{
    class InventoryRespnoseEntity
    {
        public InventoryRespnoseResult MT_Common_SAP_2_PDA_Response { get; set; }
    }
    public class InventoryRespnoseResult
    {
        public string MSGTYPE { get; set; }
        public string MSGTXT { get; set; }
        public string LGNUM { get; set; }
        public string TANUM { get; set; }
        public string MBLNR { get; set; }
        public string MJAHR { get; set; }
    }
}
