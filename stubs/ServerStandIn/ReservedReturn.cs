// Stand-in for SAP's REST adapter (/RESTAdapter/PDA/...): the reservation return job (预留退库). 替身，仅用于本地调试与测试。
//
//   ReservationDoc_Query — issued reservation lines that can be returned (data key "reservationReturns",
//                          rows shaped like ReservedOutBoundReturnLine; ENMNG = quantity issued so far)
//   Shelf_YL_Conf        — posts a return: lowers ENMNG, puts the quantity back into bin NLPLA ("stock"),
//                          answers MBLNR/MJAHR/TANUM/RSNUM; "E" when more than was issued is returned
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        /// <summary>HEAD fields of ReservedOutBoundReturnQueryRequestDetail matched against the lines.</summary>
        static readonly string[] ReservationDocFilterFields = { "RSNUM", "WERKS", "LGORT", "UMLGO", "KOSTL", "BWART" };

        [Route("POST", "/RESTAdapter/PDA/ReservationDoc_Query")]
        object ReservationDocQuery(Request req)
        {
            const string root = "MT_PDA_ReservationDoc_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            var control = req.Json?["ControlInfo"]?.DeepClone();
            if (head == null)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });

            string from = Str(head, "SBDTER").Trim(), to = Str(head, "EBDTER").Trim();
            var rows = Filter("reservationReturns", HeadPatterns(head, ReservationDocFilterFields))
                .Where(r => Num(r, "ENMNG") > 0)
                .Where(r => from.Length == 0 || string.CompareOrdinal(Str(r, "BDTER"), from) >= 0)
                .Where(r => to.Length == 0 || string.CompareOrdinal(Str(r, "BDTER"), to) <= 0)
                .ToList();
            if (rows.Count == 0)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "未查询到可退库的预留单") });

            return Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["RETURN"] = SapReturn("S", "查询成功，共" + rows.Count + "条"),
                ["ITEM"] = new JArray(rows.Select(r => r.DeepClone())),
            });
        }

        [Route("POST", "/RESTAdapter/PDA/Shelf_YL_Conf")]
        object ReservationReturnPost(Request req)
        {
            const string root = "MT_PDA_Shelf_YL_Conf_RE";
            var control = req.Json?["ControlInfo"]?.DeepClone();
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList();
            if (items == null || items.Count == 0)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "请求报文缺少 ITEM") });

            // Check every line first, so a refused request changes nothing.
            var returned = new Dictionary<JObject, decimal>();
            foreach (var item in items)
            {
                string rsnum = Str(item, "RSNUM"), rspos = Str(item, "RSPOS");
                var line = Find("reservationReturns", "RSNUM", rsnum, "RSPOS", rspos);
                if (line == null)
                    return ReturnFail(root, control, "预留单" + rsnum + "行" + rspos + "不存在");
                decimal qty = ParseNum(Str(item, "OFMEA"));
                if (qty <= 0)
                    return ReturnFail(root, control, "预留单" + rsnum + "行" + rspos + "退库数量必须大于0");
                returned[line] = (returned.TryGetValue(line, out var sum) ? sum : 0) + qty;
                if (returned[line] > Num(line, "ENMNG"))
                    return ReturnFail(root, control, "预留单" + rsnum + "行" + rspos + "退库数量" + Qty(returned[line]) + "超过已发数量" + Qty(Num(line, "ENMNG")));
                if (Find("bins", "warehouseCode", Str(item, "LGNUM"), "cargoLocation", Str(item, "NLPLA")) == null)
                    return ReturnFail(root, control, "仓位" + Str(item, "NLPLA") + "在仓库" + Str(item, "LGNUM") + "中不存在");
            }

            string mblnr = NextNumber("MBLNR"), tanum = NextNumber("TANUM");
            foreach (var item in items)
            {
                var line = Find("reservationReturns", "RSNUM", Str(item, "RSNUM"), "RSPOS", Str(item, "RSPOS"));
                decimal qty = ParseNum(Str(item, "OFMEA"));
                line["ENMNG"] = Qty(Num(line, "ENMNG") - qty);
                var bin = ReturnPutBack(line, item, qty);
                Print("Shelf_YL_Conf " + mblnr + ": 预留" + Str(line, "RSNUM") + "/" + Str(line, "RSPOS") + " 退回 " + Qty(qty)
                      + " → 仓位 " + Str(item, "NLPLA") + "，库存 " + Qty(Num(bin, "GESME")) + "，已发数量 " + Str(line, "ENMNG"));
            }
            return Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["RETURN"] = SapReturn("S", "预留退库过账成功", "MBLNR", mblnr, "MJAHR", Year(), "TANUM", tanum, "RSNUM", Str(items[0], "RSNUM")),
            });
        }

        static JObject ReturnFail(string root, JToken control, string text)
        {
            Print("Shelf_YL_Conf 拒绝: " + text);
            return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", text) });
        }

        /// <summary>Adds the quantity to the bin's stock row of that material and batch (a new row when none).</summary>
        JObject ReturnPutBack(JObject line, JObject item, decimal qty)
        {
            string lgnum = Str(item, "LGNUM"), lgpla = Str(item, "NLPLA");
            var row = Find("stock", "LGNUM", lgnum, "LGPLA", lgpla, "MATNR", Str(line, "MATNR"), "CHARG", Str(line, "CHARG"),
                           "WERKS", Str(line, "WERKS"), "LGORT", Str(line, "LGORT"));
            if (row == null)
            {
                var like = Find("stock", "MATNR", Str(line, "MATNR"), "CHARG", Str(line, "CHARG"));
                var bin = Find("bins", "warehouseCode", lgnum, "cargoLocation", lgpla);
                row = like != null ? (JObject)like.DeepClone() : new JObject
                {
                    ["MATNR"] = Str(line, "MATNR"),
                    ["MAKTX"] = Str(line, "ZZCOMMONNAME"),
                    ["MEINS"] = Str(line, "MEINS"),
                    ["MEINS_TXT"] = Str(line, "MEINSTXT"),
                    ["ZZCOMMONNAME"] = Str(line, "ZZCOMMONNAME"),
                    ["ZZDRUGSPEC"] = Str(line, "ZZDRUGSPEC"),
                    ["LICHA"] = Str(line, "LICHA"),
                };
                row["LGNUM"] = lgnum;
                row["LGPLA"] = lgpla;
                row["LGTYP"] = Str(item, "LGTYP").Length > 0 ? Str(item, "LGTYP") : Str(bin, "LGTYP");
                row["WERKS"] = Str(line, "WERKS");
                row["LGORT"] = Str(line, "LGORT");
                row["CHARG"] = Str(line, "CHARG");
                row["GESME"] = 0;
                row["VERME"] = 0;
                Table("stock").Add(row);
            }
            row["GESME"] = ReturnQtyToken(Num(row, "GESME") + qty);
            row["VERME"] = ReturnQtyToken(Num(row, "VERME") + qty);
            return row;
        }

        /// <summary>A stock quantity as a JSON number, whole numbers without ".0" like the rows of data.json.</summary>
        static JValue ReturnQtyToken(decimal d) => d == decimal.Truncate(d) ? new JValue((long)d) : new JValue(d);
    }
}
