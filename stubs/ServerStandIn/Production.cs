// Stand-in for SAP's REST adapter (/RESTAdapter/PDA/...): production receipt (无码入库). 替身：代替 SAP 生产订单查询与收货过账。
//
//   AUFK_Query — production orders of the plant by material, batch and move type, with their open quantities
//                (data key "productionOrders", rows shaped like ProductionApprovalLine; open = PSMNG - WEMNG)
//   ND_MSEG_LS — goods receipt 101 for one order (ProductionApprovalRequest → ProductionApprovalResponse):
//                raises the order lines' WEMNG and the receiving location's stock ("imStock" for an IM location,
//                "stock" in the goods-receipt interim bin 902/<order> for a WM location), records the material
//                document under "productionReceipts" and returns MBLNR.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        const string ProductionReceiptMoveType = "101";

        static decimal OpenQuantity(JObject order) => Num(order, "PSMNG") - Num(order, "WEMNG");

        [Route("POST", "/RESTAdapter/PDA/AUFK_Query")]
        object ProductionOrderQuery(Request req)
        {
            const string root = "MT_PDA_AUFK_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            var control = req.Json?["ControlInfo"]?.DeepClone();
            if (head == null)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });

            string bwart = Str(head, "BWART");
            if (bwart.Length > 0 && bwart != ProductionReceiptMoveType)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "移动类型" + bwart + "不适用于生产订单收货") });

            var rows = Filter("productionOrders", "DWERK", Str(head, "WERKS"), "MATNR", Str(head, "MATNR"), "CHARG", Str(head, "CHARG"))
                .Where(r => OpenQuantity(r) > 0)
                .ToList();
            if (rows.Count == 0)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "未找到可入库的生产订单") });

            return Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["ITEM"] = new JArray(rows.Select(r => r.DeepClone())),
                ["RETURN"] = SapReturn("S", "查询成功，共" + rows.Count + "条"),
            });
        }

        [Route("POST", "/RESTAdapter/PDA/ND_MSEG_LS")]
        object ProductionReceipt(Request req)
        {
            const string root = "MT_PDA_ND_MSEG_RE";
            var head = req.Json?["HEAD"] as JObject;
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            var control = req.Json?["ControlInfo"]?.DeepClone();
            string werks = Str(head, "WERKS"), lgort = Str(head, "LGORT"), aufnr = Str(head, "AUFNR"), bwart = Str(head, "BWART");
            JObject Fail(string msg) => Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["RETURN"] = SapReturn("E", msg, "WERKS", werks, "LGORT", lgort, "BWART", bwart, "AUFNR", aufnr),
            });

            if (head == null || items.Count == 0) return Fail("请求报文缺少 HEAD 或 ITEM");
            if (bwart != ProductionReceiptMoveType) return Fail("移动类型" + bwart + "不适用于生产订单收货");
            var orderLines = Where("productionOrders", "AUFNR", aufnr, "DWERK", werks);
            if (orderLines.Count == 0) return Fail("生产订单" + aufnr + "在工厂" + werks + "不存在");
            var store = Find("stores", "factoryCode", werks, "stockLocationCode", lgort);
            if (store == null) return Fail("库存地点" + lgort + "在工厂" + werks + "不存在");

            // Check every line before anything is changed: one bad line refuses the whole document.
            var receipts = new List<(JObject Line, decimal Qty)>();
            foreach (var item in items)
            {
                string matnr = Str(item, "MATNR"), charg = Str(item, "ZSCPC");
                var line = orderLines.FirstOrDefault(o => Str(o, "MATNR") == matnr && Str(o, "CHARG") == charg);
                if (line == null) return Fail("生产订单" + aufnr + "中没有物料" + matnr + "批次" + charg);
                decimal qty = ParseNum(Str(item, "OFMEA"));
                if (qty <= 0) return Fail("物料" + matnr + "批次" + charg + "的入库数量必须大于0");
                receipts.Add((line, qty));
            }
            foreach (var g in receipts.GroupBy(r => r.Line))
            {
                decimal qty = g.Sum(r => r.Qty), open = OpenQuantity(g.Key);
                if (qty > open)
                    return Fail("物料" + Str(g.Key, "MATNR") + "批次" + Str(g.Key, "CHARG") + "入库数量" + Qty(qty) + "超过未清数量" + Qty(open));
            }

            string mblnr = NextNumber("MBLNR");
            string mjahr = Str(head, "MJAHR").Length > 0 ? Str(head, "MJAHR") : Year();
            foreach (var (line, qty) in receipts)
            {
                line["WEMNG"] = Qty(Num(line, "WEMNG") + qty);
                ReceiveStock(store, line, qty, aufnr);
                Print(string.Format("ND_MSEG_LS {0}/{1}: order {2} {3}/{4} +{5} → WEMNG {6} of {7}, stock {8}",
                    mblnr, mjahr, aufnr, Str(line, "MATNR"), Str(line, "CHARG"), Qty(qty), Str(line, "WEMNG"), Str(line, "PSMNG"), lgort));
            }
            Table("productionReceipts").Add(new JObject
            {
                ["MBLNR"] = mblnr,
                ["MJAHR"] = mjahr,
                ["BUDAT"] = Str(head, "BUDAT"),
                ["AUFNR"] = aufnr,
                ["WERKS"] = werks,
                ["LGORT"] = lgort,
                ["BWART"] = bwart,
                ["PDAUSER"] = Str(head, "PDAUSER"),
                ["BKTXT"] = Str(head, "BKTXT"),
                ["ITEM"] = new JArray(items.Select(i => i.DeepClone())),
            });

            return Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["RETURN"] = SapReturn("S", "过账成功", "WERKS", werks, "LGORT", lgort, "BWART", bwart, "MJAHR", mjahr,
                    "BUDAT", Str(head, "BUDAT"), "AUFNR", aufnr, "MBLNR", mblnr),
            });
        }

        /// <summary>Adds the received quantity to the location's stock (a new row when the batch is not there yet).</summary>
        void ReceiveStock(JObject store, JObject line, decimal qty, string aufnr)
        {
            string werks = Str(store, "factoryCode"), lgort = Str(store, "stockLocationCode");
            string matnr = Str(line, "MATNR"), charg = Str(line, "CHARG");
            var material = Find("materials", "MATNR", matnr);
            if (Str(store, "storageType") == "WM")
            {
                string lgnum = Str(store, "storeCode");
                var row = Find("stock", "LGNUM", lgnum, "LGTYP", "902", "LGPLA", aufnr, "MATNR", matnr, "CHARG", charg);
                if (row == null)
                {
                    row = new JObject
                    {
                        ["LGNUM"] = lgnum, ["MATNR"] = matnr, ["MAKTX"] = Str(material, "MAKTX"), ["WERKS"] = werks,
                        ["LGORT"] = lgort, ["CHARG"] = charg, ["MEINS"] = Str(line, "MEINS"), ["MEINS_TXT"] = Str(line, "MEINSTXT"),
                        ["GESME"] = 0, ["VERME"] = 0, ["LGPLA"] = aufnr, ["LGTYP"] = "902", ["ZZAUFNR"] = aufnr,
                        ["ZZCOMMONNAME"] = Str(line, "ZZCOMMONNAME"), ["ZZDRUGSPEC"] = Str(line, "ZZDRUGSPEC"),
                        ["ZZPACKINGSPEC"] = Str(line, "ZZPACKINGSPEC"),
                    };
                    Table("stock").Add(row);
                }
                // Kept as JSON numbers like the other stock rows ("150", not "150.0").
                row["GESME"] = JToken.Parse(Qty(Num(row, "GESME") + qty));
                row["VERME"] = JToken.Parse(Qty(Num(row, "VERME") + qty));
            }
            else
            {
                var row = Find("imStock", "WERKS", werks, "LGORT", lgort, "MATNR", matnr, "CHARG", charg);
                if (row == null)
                {
                    row = new JObject
                    {
                        ["WERKS"] = werks, ["LGORT"] = lgort, ["MATNR"] = matnr, ["ZZCOMMONNAME"] = Str(line, "ZZCOMMONNAME"),
                        ["ZZDRUGSPEC"] = Str(line, "ZZDRUGSPEC"), ["CHARG"] = charg, ["MEINS"] = Str(line, "MEINS"),
                        ["MEINSTXT"] = Str(line, "MEINSTXT"), ["CLABS"] = "0", ["CUMLM"] = "0", ["CINSM"] = "0",
                        ["CEINM"] = "0", ["CSPEM"] = "0", ["CRETM"] = "0", ["SOBKZ"] = "", ["KUNNR"] = "",
                    };
                    Table("imStock").Add(row);
                }
                row["CLABS"] = Qty(Num(row, "CLABS") + qty);
            }
        }
    }
}
