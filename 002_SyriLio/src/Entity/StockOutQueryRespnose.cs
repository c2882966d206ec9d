/*
 * Two plain data holders nest a query response: the outer entity wraps one body, and the body
 * pairs a list of StockOutLine rows with a MessageInfo return block.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// TMS 上架任务查询响应电文
    /// </summary>
    public class StockOutQueryRespnoseEntity
    {
        private StockOutQueryRespnose _MT_PDA_Shelf_Task_Query_Resp;

        /// <summary>
        /// 上架任务查询返回主体
        /// </summary>
        public StockOutQueryRespnose MT_PDA_Shelf_Task_Query_Resp
        {
            get { return _MT_PDA_Shelf_Task_Query_Resp; }
            set { _MT_PDA_Shelf_Task_Query_Resp = value; }
        }
    }

    /// <summary>
    /// TMS 上架任务查询返回主体
    /// </summary>
    public class StockOutQueryRespnose
    {
        /// <summary>
        /// Starts null rather than empty, so a body with no assigned rows yields null from ITEM.
        /// </summary>
        private List<StockOutLine> _ITEM;
        private MessageInfo _RETURN;

        public List<StockOutLine> ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }

        public MessageInfo RETURN
        {
            get { return _RETURN; }
            set { _RETURN = value; }
        }
    }
}
