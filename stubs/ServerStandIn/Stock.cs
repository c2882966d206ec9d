// Stand-in for the PDA back end (/blade-system/..., /blade-data/...) and SAP's REST adapter
// (/RESTAdapter/PDA/...). 替身：代替 PDA 后端与 SAP REST 适配器，仅用于本地调试与测试。
//
// SAP stock queries shared by several jobs:
//   Stock_Query  — WM bin stock (data key "stock", rows shaped like StockQueryRespnoseItem)
//   BSTOCK_Query — IM storage-location stock (data key "imStock", rows shaped like ImStockQueryItem)
// Postings of other jobs change these rows (GESME/VERME resp. CLABS); rows left with no quantity are not returned.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        /// <summary>HEAD fields of StockQueryRequestItem that have a counterpart in the stock rows.</summary>
        static readonly string[] StockQueryFilterFields =
            { "LGNUM", "LGPLA", "MATNR", "MAKTX", "WERKS", "LGORT", "ZZCOMMONNAME", "ZZDRUGSPEC", "CHARG" };

        /// <summary>HEAD fields of ImStockQueryRequestItem used to filter the IM stock rows.</summary>
        static readonly string[] ImStockQueryFilterFields = { "WERKS", "LGORT", "MATNR", "CHARG" };

        /// <summary>Builds Filter(...) pairs from the request HEAD: field, HEAD value (missing = any).</summary>
        static string[] HeadPatterns(JObject head, string[] fields)
        {
            return fields.SelectMany(f => new[] { f, Str(head, f) }).ToArray();
        }

        [Route("POST", "/RESTAdapter/PDA/Stock_Query")]
        object StockQuery(Request req)
        {
            const string root = "MT_PDA_Stock_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            if (head == null)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });

            var rows = Filter("stock", HeadPatterns(head, StockQueryFilterFields))
                .Where(r => Num(r, "GESME") > 0 || Num(r, "VERME") > 0)
                .ToList();
            if (rows.Count == 0)
                // No stock: "S" without ITEM, which Comm.StockQuery reads as "nothing found".
                return Sap(root, new JObject { ["RETURN"] = SapReturn("S", "未查询到符合条件的库存") });

            return Sap(root, new JObject
            {
                ["RETURN"] = SapReturn("S", "查询成功，共" + rows.Count + "条"),
                ["ITEM"] = new JArray(rows.Select(r => r.DeepClone())),
            });
        }

        [Route("POST", "/RESTAdapter/PDA/BSTOCK_Query")]
        object ImStockQuery(Request req)
        {
            const string root = "MT_PDA_BSTOCK_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            var control = req.Json?["ControlInfo"]?.DeepClone();
            if (head == null)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("E", "请求报文缺少 HEAD") });

            var rows = Filter("imStock", HeadPatterns(head, ImStockQueryFilterFields))
                .Where(r => new[] { "CLABS", "CUMLM", "CINSM", "CEINM", "CSPEM", "CRETM" }.Sum(f => Num(r, f)) > 0)
                .ToList();
            if (rows.Count == 0)
                return Sap(root, new JObject { ["ControlInfo"] = control, ["RETURN"] = SapReturn("S", "未查询到符合条件的库存") });

            return Sap(root, new JObject
            {
                ["ControlInfo"] = control,
                ["ITEM"] = new JArray(rows.Select(r => r.DeepClone())),
                ["RETURN"] = SapReturn("S", "查询成功，共" + rows.Count + "条"),
            });
        }
    }
}
