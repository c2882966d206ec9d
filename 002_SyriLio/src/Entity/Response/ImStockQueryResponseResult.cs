/*
 * Models the stock-query reply as an outer object holding MT_PDA_BSTOCK_Query_Resp. That object
 * carries the control info, the list of result items under ITEM and the return message under
 * RETURN. The properties are simple pairs over fields, and the list and both nested objects are
 * null until assigned.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Response
{
    public class ImStockQueryResponseResult
    {
        private ImStockQueryResponse mT_PDA_BSTOCK_Query_Resp;
        public ImStockQueryResponse MT_PDA_BSTOCK_Query_Resp
        {
            get { return mT_PDA_BSTOCK_Query_Resp; }
            set { mT_PDA_BSTOCK_Query_Resp = value; }
        }
    }

    public class ImStockQueryResponse
    {
        private ControlInfo controlInfo;
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }
        private List<ImStockQueryItem> imStockQueryItem;
        /// <summary>
        /// 消息体
        /// </summary>
        public List<ImStockQueryItem> ITEM
        {
            get { return imStockQueryItem; }
            set { imStockQueryItem = value; }
        }
        private MessageInfo messageInfo;
        /// <summary>
        /// 返回信息
        /// </summary>
        public MessageInfo RETURN
        {
            get { return messageInfo; }
            set { messageInfo = value; }
        }
    }
}
