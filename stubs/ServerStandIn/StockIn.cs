// Stand-in for SAP's REST adapter: putaway (入库上架) task query and posting. 替身：上架任务查询与上架过账。
//
// On_The_Shelf_Task_Query_Sender (StockInQueryRequestEntity) → open putaway lines (StockInLine shape)
// On_The_Shelf (StockInRequestEntity) → lowers the line's open quantity OFMEA, adds the quantity to the bin's
//   stock (data key "stock") and answers a new transfer-order number TANUM with the document year.
// Data keys: putawayTasks (one row per task line; LGORT and BUDAT are the query's filter fields and are not sent),
//   putawayTransfers (the transfer orders posted, filled at run time).
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        /// <summary>Fields of a putaway task row that only the stand-in uses (not part of StockInLine).</summary>
        static readonly string[] PutawayFilterOnlyFields = { "LGORT", "BUDAT" };

        [Route("POST", "/RESTAdapter/PDA/On_The_Shelf_Task_Query_Sender")]
        object PutawayTaskQuery(Request req)
        {
            const string root = "MT_PDA_On_The_Shelf_Task_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            var control = req.Json?["ControlInfo"]?.DeepClone();
            if (head == null)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });

            // Warehouse, location and document number as SAP patterns; the posting-date range bounds BUDAT
            // (yyyyMMdd, an empty bound is open). MJAHR is the device's current year, not a user filter.
            string from = Str(head, "SBDATU").Trim(), to = Str(head, "EBDATU").Trim();
            var rows = Filter("putawayTasks", "LGNUM", Str(head, "LGNUM"), "LGORT", Str(head, "LGORT"), "MBLNR", Str(head, "MBLNR"))
                .Where(r => Num(r, "OFMEA") > 0)
                .Where(r => from.Length == 0 || string.CompareOrdinal(Str(r, "BUDAT"), from) >= 0)
                .Where(r => to.Length == 0 || string.CompareOrdinal(Str(r, "BUDAT"), to) <= 0)
                .ToList();
            if (rows.Count == 0)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "未查询到符合条件的上架任务") });

            var items = new JArray();
            foreach (var r in rows)
            {
                var item = (JObject)r.DeepClone();
                foreach (var f in PutawayFilterOnlyFields) item.Remove(f);
                items.Add(item);
            }
            return Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["ITEM"] = items,
                ["RETURN"] = SapReturn("S", "查询成功，共" + rows.Count + "条"),
            });
        }

        [Route("POST", "/RESTAdapter/PDA/On_The_Shelf")]
        object Putaway(Request req)
        {
            const string root = "MT_Common_SAP_2_PDA_Response";
            var item = req.Json?["ITEM"] as JObject;
            if (item == null)
                return Sap(root, SapReturn("E", "请求报文缺少 ITEM"));

            string lgnum = Str(item, "LGNUM"), mblnr = Str(item, "MBLNR"), zeile = Str(item, "ZEILE"), bin = Str(item, "NLPLA").Trim();
            decimal qty = Num(item, "OFMEA");
            var task = Find("putawayTasks", "LGNUM", lgnum, "MBLNR", mblnr, "ZEILE", zeile);
            if (task == null)
                return Sap(root, SapReturn("E", "上架任务" + mblnr + "/" + zeile + "不存在"));
            decimal open = Num(task, "OFMEA");
            if (qty <= 0)
                return Sap(root, SapReturn("E", "上架数量必须大于0"));
            if (qty > open)
                return Sap(root, SapReturn("E", "上架数量" + Qty(qty) + "超过未上架数量" + Qty(open)));
            var binRow = bin.Length == 0 ? null : Find("bins", "warehouseCode", lgnum, "cargoLocation", bin);
            if (binRow == null)
                return Sap(root, SapReturn("E", "货位" + bin + "在仓库" + lgnum + "中不存在"));

            task["OFMEA"] = open - qty;
            decimal stockQty = AddBinStock(task, binRow, qty);

            string tanum = NextNumber("TANUM"), mjahr = Str(task, "BUDAT").Length >= 4 ? Str(task, "BUDAT").Substring(0, 4) : Year();
            Table("putawayTransfers").Add(new JObject
            {
                ["TANUM"] = tanum,
                ["LGNUM"] = lgnum,
                ["MBLNR"] = mblnr,
                ["MJAHR"] = mjahr,
                ["ZEILE"] = zeile,
                ["MATNR"] = Str(task, "MATNR"),
                ["CHARG"] = Str(task, "CHARG"),
                ["NLPLA"] = bin,
                ["QTY"] = qty,
                ["ZOPERC"] = Str(item, "ZOPERC"),
                ["time"] = Now(),
            });
            Print("PUTAWAY " + mblnr + "/" + zeile + " " + Qty(qty) + " → " + lgnum + " " + bin + ": open " + Qty(open) + " → "
                + Qty(open - qty) + ", bin stock " + Qty(stockQty) + ", TANUM " + tanum);
            return Sap(root, SapReturn("S", "上架成功", "LGNUM", lgnum, "TANUM", tanum, "MBLNR", mblnr, "MJAHR", mjahr));
        }

        /// <summary>
        /// Adds the quantity to the stock row of the task's material/batch in the bin (a new row, shaped like the
        /// existing ones, when there is none); returns the bin's new quantity.
        /// </summary>
        decimal AddBinStock(JObject task, JObject binRow, decimal qty)
        {
            string lgnum = Str(task, "LGNUM"), bin = Str(binRow, "cargoLocation");
            var row = Find("stock", "LGNUM", lgnum, "LGPLA", bin, "MATNR", Str(task, "MATNR"), "CHARG", Str(task, "CHARG"),
                "WERKS", Str(task, "WERKS"), "LGORT", Str(task, "LGORT"));
            if (row == null)
            {
                row = new JObject();
                var shape = Rows("stock").FirstOrDefault();
                if (shape != null)
                    foreach (var p in shape.Properties()) row[p.Name] = "";
                var material = Find("materials", "MATNR", Str(task, "MATNR"));
                foreach (var f in new[] { "MATNR", "MAKTX", "WERKS", "LGORT", "CHARG", "MEINS", "MEINS_TXT", "ZZDRUGSPEC", "ZZCOMMONNAME", "ZZLICHA" })
                    row[f] = Str(task, f);
                row["LGNUM"] = lgnum;
                row["LGPLA"] = bin;
                row["LGTYP"] = Str(binRow, "LGTYP");
                row["LICHA"] = Str(task, "ZZLICHA");
                row["ZZPACKINGSPEC"] = Str(material, "ZZDRUGSPEC");
                row["ZZSUPP_NAME"] = Str(task, "VENDORNAME");
                row["ZZJSDW"] = Str(task, "MEINS");
                row["EISBE"] = "0";
                row["EISLO"] = "0";
                row["GESME"] = 0;
                row["VERME"] = 0;
                Table("stock").Add(row);
            }
            decimal total = Num(row, "GESME") + qty;
            row["GESME"] = total;
            row["VERME"] = Num(row, "VERME") + qty;
            row["ZZMENGE"] = Qty(total);
            row["ZZJSSL"] = Qty(total);
            return total;
        }
    }
}
