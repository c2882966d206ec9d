/*
 * Models the reply to a goods-allocation move as an outer object whose one property,
 * MT_Common_SAP_2_PDA_Response, holds the result fields. The result carries a message type and
 * text plus the warehouse, transfer-order and material-document numbers. All of these are plain
 * strings with no parsing or checks.
 */
namespace SyriLio.Entity
{
    public class GoodsAllocationMoveRespnoseEntity
    {
        private GoodsAllocationMoveRespnoseResult mT_Common_SAP_2_PDA_Response;
        public GoodsAllocationMoveRespnoseResult MT_Common_SAP_2_PDA_Response
        {
            get { return mT_Common_SAP_2_PDA_Response; }
            set { mT_Common_SAP_2_PDA_Response = value; }
        }
    }

    public class GoodsAllocationMoveRespnoseResult
    {
        /// <summary>
        /// The class does not interpret this value; it is null until set and is returned as stored.
        /// </summary>
        private string msgtype;
        /// <summary>
        /// 消息类型
        /// </summary>
        public string MSGTYPE
        {
            get { return msgtype; }
            set { msgtype = value; }
        }
        private string msgtxt;
        /// <summary>
        /// 消息文本 
        /// </summary>
        public string MSGTXT
        {
            get { return msgtxt; }
            set { msgtxt = value; }
        }
        private string lgnum;
        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get { return lgnum; }
            set { lgnum = value; }
        }
        private string tanum;
        /// <summary>
        /// 转储单号
        /// </summary>
        public string TANUM
        {
            get { return tanum; }
            set { tanum = value; }
        }
        private string mblnr;
        /// <summary>
        /// 物料凭证号
        /// </summary>
        public string MBLNR
        {
            get { return mblnr; }
            set { mblnr = value; }
        }
        /// <summary>
        /// The year is kept as text rather than a number, so no range or format check applies to
        /// it.
        /// </summary>
        private string mjahr;
        /// <summary>
        /// 物料凭证年份
        /// </summary>
        public string MJAHR
        {
            get { return mjahr; }
            set { mjahr = value; }
        }
    }
}
