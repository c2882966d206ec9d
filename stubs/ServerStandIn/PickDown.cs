// Part of the stand-in for SAP's REST adapter (/RESTAdapter/PDA/...): pick-down (出库下架) task query and confirmation.
//
//   Shelf_Task_Query — open pick tasks (data key "pickTasks", rows shaped like StockOutLine; PQUIT "X" = confirmed)
//   Off_The_Shelf    — confirms one task item: takes the quantity from the source bin's stock row and closes the item
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        [Route("POST", "/RESTAdapter/PDA/Shelf_Task_Query")]
        object ShelfTaskQuery(Request req)
        {
            const string root = "MT_PDA_Shelf_Task_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            if (head == null)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });

            string tanum = Str(head, "TANUM"), from = Str(head, "SBDATU"), to = Str(head, "EBDATU");
            var rows = Filter("pickTasks", "LGNUM", Str(head, "LGNUM"), "TANUM", tanum)
                .Where(r => Str(r, "PQUIT") != "X")
                .Where(r => from == "" || string.CompareOrdinal(Str(r, "BDATU"), from) >= 0)
                .Where(r => to == "" || string.CompareOrdinal(Str(r, "BDATU"), to) <= 0)
                .ToList();
            if (rows.Count == 0)
                return Sap(root, new JObject
                {
                    ["RETURN"] = SapReturn("E", tanum == "" ? "未查询到下架任务" : "下架任务 " + tanum + " 不存在或已完成"),
                });

            return Sap(root, new JObject
            {
                ["ITEM"] = new JArray(rows.Select(r => r.DeepClone())),
                ["RETURN"] = SapReturn("S", "查询成功，共" + rows.Count + "条"),
            });
        }

        [Route("POST", "/RESTAdapter/PDA/Off_The_Shelf")]
        object OffTheShelf(Request req)
        {
            const string root = "MT_Common_SAP_2_PDA_Response";
            var head = req.Json?["HEAD"] as JObject;
            var item = req.Json?["ITEM"] as JObject;
            if (head == null || item == null)
                return Sap(root, SapReturn("E", "请求报文缺少 HEAD 或 ITEM"));

            string lgnum = Str(head, "LGNUM"), tanum = Str(head, "TANUM"), tapos = Str(item, "TAPOS");
            var task = Find("pickTasks", "LGNUM", lgnum, "TANUM", tanum, "TAPOS", tapos);
            if (task == null)
                return Sap(root, SapReturn("E", "下架任务 " + tanum + "/" + tapos + " 不存在", "LGNUM", lgnum, "TANUM", tanum));
            if (Str(task, "PQUIT") == "X")
                return Sap(root, SapReturn("E", "下架任务 " + tanum + "/" + tapos + " 已确认", "LGNUM", lgnum, "TANUM", tanum));

            string bin = Str(task, "VLPLA");
            if (Str(item, "VLPLA").Trim() != bin)
                return Sap(root, SapReturn("E", "下架仓位 " + Str(item, "VLPLA") + " 与任务仓位 " + bin + " 不一致", "LGNUM", lgnum, "TANUM", tanum));
            decimal qty = Num(item, "VSOLM");
            if (qty != Num(task, "VSOLM"))
                return Sap(root, SapReturn("E", "下架数量 " + Qty(qty) + " 与任务数量 " + Qty(Num(task, "VSOLM")) + " 不一致", "LGNUM", lgnum, "TANUM", tanum));

            var stock = Find("stock", "LGNUM", lgnum, "LGPLA", bin, "MATNR", Str(task, "MATNR"), "CHARG", Str(task, "CHARG"));
            if (stock == null || Num(stock, "VERME") < qty)
                return Sap(root, SapReturn("E", "仓位 " + bin + " 物料 " + Str(task, "MATNR") + " 批次 " + Str(task, "CHARG") + " 可用库存不足", "LGNUM", lgnum, "TANUM", tanum));

            stock["GESME"] = QtyToken(Num(stock, "GESME") - qty);
            stock["VERME"] = QtyToken(Num(stock, "VERME") - qty);
            task["PQUIT"] = "X";
            Print("Off_The_Shelf: " + tanum + "/" + tapos + " " + Str(task, "MATNR") + "/" + Str(task, "CHARG") + " -" + Qty(qty)
                + " from " + lgnum + " " + bin + ", bin stock now " + Qty(Num(stock, "GESME")) + " (by " + Str(item, "ZOPERC") + ")");
            return Sap(root, SapReturn("S", "下架确认成功", "LGNUM", lgnum, "TANUM", tanum, "MBLNR", "", "MJAHR", Year()));
        }
    }
}
