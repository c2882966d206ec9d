// Stand-in for the PDA back end (/blade-data/...) and SAP's REST adapter (/RESTAdapter/PDA/...). 替身：代替 PDA 后端与 SAP REST 适配器。
//
// Factory lists read by the issue screens (CommonHandles.getMoveTypeList / getStockLocationList / getOrderTypeList)
// and the internal-order look-up (Common/InternalOrder.cs).
// Data keys: moveTypes (MoveTypeEntity + factoryCode), stockLocals (StockLocalEntity + factoryCode),
// orderTypes (OrderTypeEntity), internalOrders (AUFNR, AUART, KTEXT, WERKS).
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        /// <summary>Rows of the table whose factoryCode is the query's, copied (an empty code gives none).</summary>
        JArray FactoryRows(string key, Request req)
        {
            string factory = req.Q("factoryCode").Trim();
            return new JArray(Where(key, "factoryCode", factory).Select(r => r.DeepClone()));
        }

        /// <summary>Move types of a factory (MoveTypeEntity: moveCode, moveName, gmcode, innerOrderNo, costCenter …).</summary>
        [Route("GET", "/blade-data/api/movetype/list")]
        object MoveTypeList(Request req) => Pda(FactoryRows("moveTypes", req));

        /// <summary>Storage locations of a factory (StockLocalEntity: localCode, localName).</summary>
        [Route("GET", "/blade-data/api/stocklocaltion/list")]
        object StockLocalList(Request req)
        {
            var list = new JArray(FactoryRows("stockLocals", req)
                .Select(r => new JObject { ["localCode"] = r["localCode"], ["localName"] = r["localName"] }));
            return Pda(list);
        }

        /// <summary>Internal-order types of a factory (OrderTypeEntity: typeCode, typeName, factoryCode, factoryName).</summary>
        [Route("GET", "/blade-data/api/ordertype/list")]
        object OrderTypeList(Request req) => Pda(FactoryRows("orderTypes", req));

        /// <summary>
        /// Internal orders by HEAD.WERKS, AUART, AUFNR (and KTEXT) with SAP-style patterns (empty = any).
        /// Answers InternalOrderRespnoseEntity: ITEM [{AUFNR, KTEXT, WERKS, ADDITIONAL}], RETURN {MSGTYPE, MSGTXT}.
        /// </summary>
        [Route("POST", "/RESTAdapter/PDA/Internal_Order_Query")]
        object InternalOrderQuery(Request req)
        {
            const string root = "MT_PDA_Internal_Order_Query_Resp";
            var head = req.Json?["HEAD"] as JObject;
            if (head == null || Str(head, "WERKS").Trim().Length == 0)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "请求报文缺少工厂") });

            var rows = Filter("internalOrders", "WERKS", Str(head, "WERKS"), "AUART", Str(head, "AUART"),
                "AUFNR", Str(head, "AUFNR"), "KTEXT", Str(head, "KTEXT"));
            if (rows.Count == 0)
                return Sap(root, new JObject { ["RETURN"] = SapReturn("E", "未找到符合条件的内部订单") });

            var items = new JArray(rows.Select(r => new JObject
            {
                ["AUFNR"] = Str(r, "AUFNR"),
                ["KTEXT"] = Str(r, "KTEXT"),
                ["WERKS"] = Str(r, "WERKS"),
                ["ADDITIONAL"] = "",
            }));
            return Sap(root, new JObject { ["ITEM"] = items, ["RETURN"] = SapReturn("S", "查询成功，共 " + rows.Count + " 条") });
        }
    }
}
