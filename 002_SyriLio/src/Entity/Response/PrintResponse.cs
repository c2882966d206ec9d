/*
 * Wraps a SapResponseMessage under MT_Common_SAP_2_PDA_Response, the same outer property name the
 * goods-move reply uses.
 */
using SyriLio.Entity.Response;

namespace SyriLio.Entity.Response
{
    public class PrintResponse
    {
        private SapResponseMessage mT_Common_SAP_2_PDA_Response;
        public SapResponseMessage MT_Common_SAP_2_PDA_Response
        {
            get { return mT_Common_SAP_2_PDA_Response; }
            set { mT_Common_SAP_2_PDA_Response = value; }
        }
    }
}
