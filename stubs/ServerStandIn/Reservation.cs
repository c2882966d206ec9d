// Stand-in for SAP's REST adapter (/RESTAdapter/PDA/...). 替身：代替 SAP REST 适配器（有预留出库）。
//
//   Reservation_Query    — open reservation lines (ReserveStockOutQueryRequestEntity → ReserveStockOutQueryRespnoseEntity)
//   GI_With_Reservation  — goods issue against reservation lines (ReserveStockOutRequestEntity → ReserveStockOutRespnoseEntity):
//                          takes the quantity from the bin stock ("stock", by LGNUM/LGPLA) or, without a bin, from the
//                          storage-location stock ("imStock"), raises the line's issued quantity ENMNG, and for a 311
//                          transfer puts the quantity into the receiving location UMLGO ("imStock").
// Data key: reservations (ReserveStockOutLine fields; BDMNG = required, ENMNG = issued so far; the query answers
// BDMNG = the open quantity BDMNG - ENMNG and leaves out lines with nothing open).
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        static decimal OpenQty(JObject line) => Num(line, "BDMNG") - Num(line, "ENMNG");

        /// <summary>A bin stock quantity as a JSON number, whole numbers without a fraction (as data.json writes them).</summary>
        static JToken QtyToken(decimal d) => d == decimal.Truncate(d) ? new JValue((long)d) : new JValue(d);

        [Route("POST", "/RESTAdapter/PDA/Reservation_Query")]
        object ReservationQuery(Request req)
        {
            const string root = "MT_PDA_Reservation_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            if (head == null || Str(head, "WERKS").Trim().Length == 0)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "请求报文缺少工厂") });

            string rsnum = Str(head, "RSNUM").Trim(), from = Str(head, "SBDTER").Trim(), to = Str(head, "EBDTER").Trim();
            var found = Filter("reservations", "WERKS", Str(head, "WERKS"), "RSNUM", rsnum, "LGORT", Str(head, "LGORT"))
                .Where(r => (from.Length == 0 || string.CompareOrdinal(Str(r, "BDTER"), from) >= 0)
                         && (to.Length == 0 || string.CompareOrdinal(Str(r, "BDTER"), to) <= 0))
                .ToList();
            if (found.Count == 0)
                return Sap(root, new JObject
                {
                    ["RETURN"] = SapReturn("E", rsnum.Length > 0 ? "预留单 " + rsnum + " 不存在" : "未找到符合条件的预留单")
                });

            var open = found.Where(r => OpenQty(r) > 0).ToList();
            if (open.Count == 0)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "预留单已全部出库，没有未清的预留行") });

            var items = new JArray();
            foreach (var r in open)
            {
                var item = (JObject)r.DeepClone();
                item.Remove("ENMNG");
                item["BDMNG"] = Qty(OpenQty(r));
                items.Add(item);
            }
            return Sap(root, new JObject { ["ITEM"] = items, ["RETURN"] = SapReturn("S", "查询成功，共 " + open.Count + " 行") });
        }

        [Route("POST", "/RESTAdapter/PDA/GI_With_Reservation")]
        object GiWithReservation(Request req)
        {
            const string root = "MT_Common_SAP_2_PDA_Response";
            var head = req.Json?["HEAD"] as JObject;
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            if (head == null || items.Count == 0)
                return Sap(root, SapReturn("E", "请求报文缺少 HEAD 或 ITEM"));

            // Check everything first, so a refused posting changes nothing.
            var issued = new Dictionary<JObject, decimal>();   // reservation line → quantity of this posting
            var taken = new Dictionary<JObject, decimal>();    // stock row → quantity of this posting
            var plan = new List<(JObject Item, decimal Qty, List<JObject> Rows, bool Im)>();
            foreach (var it in items)
            {
                string rsnum = Str(it, "RSNUM"), rspos = Str(it, "RSPOS");
                var line = Find("reservations", "RSNUM", rsnum, "RSPOS", rspos);
                if (line == null)
                    return Sap(root, SapReturn("E", "预留单 " + rsnum + " 行 " + rspos + " 不存在"));
                decimal qty = ParseNum(Str(it, "BDMNG"));
                if (qty <= 0)
                    return Sap(root, SapReturn("E", "预留单 " + rsnum + " 行 " + rspos + " 出库数量必须大于0"));
                issued[line] = (issued.TryGetValue(line, out var q) ? q : 0) + qty;
                if (issued[line] > OpenQty(line))
                    return Sap(root, SapReturn("E", "预留单 " + rsnum + " 行 " + rspos + " 出库数量 " + Qty(issued[line])
                        + " 超过未清数量 " + Qty(OpenQty(line))));

                string bin = Str(it, "LGPLA").Trim();
                bool im = bin.Length == 0;
                var rows = (im
                        ? Where("imStock", "WERKS", Str(it, "WERKS"), "LGORT", Str(it, "LGORT"), "MATNR", Str(it, "MATNR"), "CHARG", Str(it, "CHARG"))
                        : Where("stock", "LGNUM", Str(it, "LGNUM"), "LGPLA", bin, "MATNR", Str(it, "MATNR"), "CHARG", Str(it, "CHARG")))
                    .Where(r => Str(r, "SOBKZ") == Str(it, "SOBKZ") && (Str(it, "SOBKZ").Length == 0 || Str(r, "KUNNR") == Str(it, "KUNNR")))
                    .ToList();
                decimal free = rows.Sum(r => (im ? Num(r, "CLABS") : Num(r, "VERME")) - (taken.TryGetValue(r, out var t) ? t : 0));
                if (free < qty)
                    return Sap(root, SapReturn("E", "库存不足：物料 " + Str(it, "MATNR") + " 批次 " + Str(it, "CHARG")
                        + (im ? " 库存地 " + Str(it, "LGORT") : " 货位 " + bin) + " 可用 " + Qty(free) + "，需要 " + Qty(qty)));
                decimal rest = qty;
                foreach (var r in rows)
                {
                    decimal have = (im ? Num(r, "CLABS") : Num(r, "VERME")) - (taken.TryGetValue(r, out var t) ? t : 0);
                    decimal take = System.Math.Min(have, rest);
                    if (take <= 0) continue;
                    taken[r] = (taken.TryGetValue(r, out var t2) ? t2 : 0) + take;
                    rest -= take;
                    if (rest == 0) break;
                }
                plan.Add((it, qty, rows, im));
            }

            // Post.
            foreach (var kv in taken)
            {
                if (kv.Key["CLABS"] != null)
                    kv.Key["CLABS"] = Qty(Num(kv.Key, "CLABS") - kv.Value);
                else
                {
                    kv.Key["GESME"] = QtyToken(Num(kv.Key, "GESME") - kv.Value);
                    kv.Key["VERME"] = QtyToken(Num(kv.Key, "VERME") - kv.Value);
                }
            }
            foreach (var kv in issued)
                kv.Key["ENMNG"] = Qty(Num(kv.Key, "ENMNG") + kv.Value);
            if (Str(head, "BWART") == "311")
                foreach (var p in plan.Where(p => Str(p.Item, "UMLGO").Length > 0))
                    AddImStock(p.Item, p.Rows.First(), p.Qty);

            bool wm = plan.Any(p => !p.Im);
            string mblnr = NextNumber("MBLNR"), tanum = wm ? NextNumber("TANUM") : "0000000000";
            foreach (var p in plan)
                Print("GI_With_Reservation " + Str(head, "BWART") + " MBLNR " + mblnr + ": 预留 " + Str(p.Item, "RSNUM") + "/" + Str(p.Item, "RSPOS")
                    + " 物料 " + Str(p.Item, "MATNR") + " 批次 " + Str(p.Item, "CHARG") + " 数量 " + Qty(p.Qty)
                    + (p.Im ? " 库存地 " + Str(p.Item, "LGORT") : " 货位 " + Str(p.Item, "LGPLA"))
                    + "，预留行已发 " + Str(Find("reservations", "RSNUM", Str(p.Item, "RSNUM"), "RSPOS", Str(p.Item, "RSPOS")), "ENMNG"));
            return Sap(root, SapReturn("S", "过账成功", "LGNUM", wm ? Str(items[0], "LGNUM") : "", "TANUM", tanum, "MBLNR", mblnr, "MJAHR", Year()));
        }

        /// <summary>Puts a transferred quantity into the receiving storage location's stock (imStock row, created when missing).</summary>
        void AddImStock(JObject item, JObject source, decimal qty)
        {
            var row = Find("imStock", "WERKS", Str(item, "WERKS"), "LGORT", Str(item, "UMLGO"), "MATNR", Str(item, "MATNR"),
                "CHARG", Str(item, "CHARG"), "SOBKZ", Str(item, "SOBKZ"));
            if (row == null)
            {
                row = new JObject
                {
                    ["WERKS"] = Str(item, "WERKS"), ["LGORT"] = Str(item, "UMLGO"), ["MATNR"] = Str(item, "MATNR"),
                    ["ZZCOMMONNAME"] = Str(source, "ZZCOMMONNAME"), ["ZZDRUGSPEC"] = Str(source, "ZZDRUGSPEC"),
                    ["CHARG"] = Str(item, "CHARG"), ["LICHA"] = Str(source, "LICHA"), ["ZZLICHA"] = Str(source, "ZZLICHA"),
                    ["MEINS"] = Str(source, "MEINS"),
                    ["MEINSTXT"] = Str(source, "MEINSTXT").Length > 0 ? Str(source, "MEINSTXT") : Str(source, "MEINS_TXT"),
                    ["EISBE"] = "0", ["EISLO"] = "0", ["CLABS"] = "0", ["CUMLM"] = "0", ["CINSM"] = "0", ["CEINM"] = "0",
                    ["CSPEM"] = "0", ["CRETM"] = "0", ["SOBKZ"] = Str(item, "SOBKZ"), ["KUNNR"] = Str(item, "KUNNR"),
                };
                Table("imStock").Add(row);
            }
            row["CLABS"] = Qty(Num(row, "CLABS") + qty);
        }
    }
}
