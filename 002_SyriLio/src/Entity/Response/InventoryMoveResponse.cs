/*
 * Wraps a SapResponseMessage under the MT_Common_SAP_2_PDA_Response property.
 */
using SyriLio.Entity;
using SyriLio.Entity.Base;

namespace SyriLio.Entity.Response
{
    public class InventoryMoveResponse
    {
        public SapResponseMessage MT_Common_SAP_2_PDA_Response { get; set; }
    }
}
