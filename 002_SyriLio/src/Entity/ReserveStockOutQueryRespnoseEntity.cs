using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// 预留单查询应答，属性名即 JSON 根节点名
    /// </summary>
    public class ReserveStockOutQueryRespnoseEntity
    {
        public ReserveStockOutQueryResp MT_PDA_Reservation_Query_Resp { get; set; }
    }

    /// <summary>
    /// 没有 ITEM 时 ITEM 为 null
    /// </summary>
    public class ReserveStockOutQueryResp
    {
        public ControlInfo ControlInfo { get; set; }
        public MessageInfo RETURN { get; set; }
        public List<ReserveStockOutLine> ITEM { get; set; }
    }
}
