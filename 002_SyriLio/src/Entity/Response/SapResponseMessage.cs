/*
 * Response model for a production order operation completion query: an outer wrapper holds one
 * return body, which carries control info, a list of result lines and a SAP return message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SyriLio.Common;

namespace SyriLio.Entity.Response
{
    //生产订单工序完工查询
    public class ProductionApprovalQueryResponse
    {
        private ProductionApprovalQueryReturn _response;
        public ProductionApprovalQueryReturn MT_PDA_AUFK_Query_Resp { get => _response; set => _response = value; }
    }

    public class ProductionApprovalQueryReturn
    {
        private ControlInfo _controlInfo;
        private List<ProductionApprovalLine> _item;
        private SapResponseMessage _sapResponseMessage;
        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        /// <summary>
        /// ITEM stays null, not empty, when nothing sets it.
        /// </summary>
        public List<ProductionApprovalLine> ITEM { get => _item; set => _item = value; }

        public SapResponseMessage RETURN { get => _sapResponseMessage; set => _sapResponseMessage = value; }
    }
}
