// Stand-in for SAP's REST adapter (/RESTAdapter/PDA/...): stock count (仓库盘点) documents and count input.
//
//   Stock_Checking_Query — open bin lines of the count documents (data key "stockChecking", one row per IVNUM/IVPOS:
//                          LGNUM, LGPLA, PDATU yyyyMMdd, ZSTATUS "" open / "X" counted, COUNTS recorded counts)
//   Stock_Checking_Input — records the counts against their document line, marks the line counted and sets the
//                          bin's stock (data key "stock") to the counted quantity
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        [Route("POST", "/RESTAdapter/PDA/Stock_Checking_Query")]
        object StockCheckingQuery(Request req)
        {
            const string root = "MT_PDA_Stock_Checking_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            if (head == null)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });
            if (Str(head, "LGNUM") == "")
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "请输入仓库号") });

            string from = Str(head, "SPDATU"), to = Str(head, "EPDATU");
            var lines = Filter("stockChecking", "LGNUM", Str(head, "LGNUM"), "IVNUM", Str(head, "IVNUM"))
                .Where(r => Str(r, "ZSTATUS") == "")
                .Where(r => (from == "" || string.CompareOrdinal(Str(r, "PDATU"), from) >= 0)
                         && (to == "" || string.CompareOrdinal(Str(r, "PDATU"), to) <= 0))
                .ToList();
            if (lines.Count == 0)
                // "S" without ITEM: InventoryVoucherQuery shows the text and keeps its list.
                return Sap(root, new JObject { ["RETURN"] = SapReturn("S", "该日期范围内没有未完成的盘点凭证") });

            return Sap(root, new JObject
            {
                ["ITEM"] = new JArray(lines.Select(r => new JObject
                {
                    ["IVNUM"] = Str(r, "IVNUM"),
                    ["IVPOS"] = Str(r, "IVPOS"),
                    ["LGPLA"] = Str(r, "LGPLA"),
                })),
                ["RETURN"] = SapReturn("S", "查询成功，共" + lines.Count + "个仓位", "LGNUM", Str(head, "LGNUM")),
            });
        }

        [Route("POST", "/RESTAdapter/PDA/Stock_Checking_Input")]
        object StockCheckingInput(Request req)
        {
            const string root = "MT_Common_SAP_2_PDA_Response";
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList();
            if (items == null || items.Count == 0)
                return Sap(root, SapReturn("E", "请求报文缺少 ITEM"));

            foreach (var item in items)
            {
                if (Find("stockChecking", "IVNUM", Str(item, "IVNUM"), "IVPOS", Str(item, "IVPOS")) == null)
                    return Sap(root, SapReturn("E", "盘点凭证" + Str(item, "IVNUM") + "行" + Str(item, "IVPOS") + "不存在"));
            }

            foreach (var item in items)
            {
                var line = Find("stockChecking", "IVNUM", Str(item, "IVNUM"), "IVPOS", Str(item, "IVPOS"));
                decimal counted = Num(item, "MENGA");
                if (!(line["COUNTS"] is JArray counts)) line["COUNTS"] = counts = new JArray();
                counts.Add(new JObject
                {
                    ["MATNR"] = Str(item, "MATNR"),
                    ["CHARG"] = Str(item, "CHARG"),
                    ["MENGA"] = counted,
                    ["MEINS"] = Str(item, "MEINS"),
                    ["ZOPERC"] = Str(item, "ZOPERC"),
                    ["ZOPERT"] = Str(item, "ZOPERT"),
                });
                line["ZSTATUS"] = "X";

                var stock = Find("stock", "LGNUM", Str(line, "LGNUM"), "LGPLA", Str(line, "LGPLA"),
                    "MATNR", Str(item, "MATNR"), "CHARG", Str(item, "CHARG"));
                if (stock == null)
                {
                    var material = Find("materials", "MATNR", Str(item, "MATNR"));
                    stock = new JObject
                    {
                        ["LGNUM"] = Str(line, "LGNUM"), ["MATNR"] = Str(item, "MATNR"), ["MAKTX"] = Str(item, "MAKTX"),
                        ["WERKS"] = Str(item, "WERKS"), ["LGORT"] = Str(item, "LGORT"), ["CHARG"] = Str(item, "CHARG"),
                        ["MEINS"] = Str(item, "MEINS"), ["MEINS_TXT"] = Str(material, "MEINS_TXT"),
                        ["LGPLA"] = Str(line, "LGPLA"), ["BESTQ"] = Str(item, "BESTQ"),
                        ["ZZCOMMONNAME"] = Str(material, "ZZCOMMONNAME"), ["ZZDRUGSPEC"] = Str(material, "ZZDRUGSPEC"),
                    };
                    Table("stock").Add(stock);
                }
                decimal before = Num(stock, "GESME");
                stock["GESME"] = counted;
                stock["VERME"] = counted;
                Print("Stock_Checking_Input " + Str(line, "IVNUM") + "/" + Str(line, "IVPOS") + " " + Str(line, "LGPLA") + " "
                    + Str(item, "MATNR") + "/" + Str(item, "CHARG") + ": " + Qty(before) + " -> " + Qty(counted) + " " + Str(item, "MEINS"));
            }

            var first = items[0];
            return Sap(root, SapReturn("S", "盘点数据已录入，盘点凭证" + Str(first, "IVNUM"),
                "LGNUM", Str(first, "LGNUM"), "MJAHR", Year()));
        }
    }
}
