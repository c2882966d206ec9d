// Part of the stand-in for SAP's REST adapter (/RESTAdapter/PDA/...): suggested bins (建议货位) for the bin move.
//
// Advise_Cargo_Space — request AdviseCargoSpaceRequest {ControlInfo, ITEM:[{MATNR, WERKS, LGORT}]}, answer
// AdviseCargoSpaceResponse {RETURN, ITEM:[{MATNR, LGNUM, LGORT, LGTYP, LGPLA}]} (no root element, as the client's
// class has none). Suggested are the bins of the location's warehouse (data key "bins", interim types 9xx left out)
// that already hold the material, then the empty ones; bins holding other materials are not suggested.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        [Route("POST", "/RESTAdapter/PDA/Advise_Cargo_Space")]
        object AdviseCargoSpace(Request req)
        {
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList();
            if (items == null || items.Count == 0)
                return new JObject { ["RETURN"] = SapReturn("E", "请求报文缺少 ITEM") };

            var result = new JArray();
            foreach (var item in items)
            {
                string matnr = Str(item, "MATNR"), werks = Str(item, "WERKS"), lgort = Str(item, "LGORT");
                var store = Find("stores", "factoryCode", werks, "stockLocationCode", lgort);
                if (store == null)
                    return new JObject { ["RETURN"] = SapReturn("E", "工厂 " + werks + " 下没有库存地点 " + lgort) };
                if (Str(store, "storageType") != "WM")
                    return new JObject { ["RETURN"] = SapReturn("E", "库存地点 " + lgort + " 未启用仓库管理，无货位可建议") };

                string lgnum = Str(store, "storeCode");
                var stock = Rows("stock").Where(r => Str(r, "LGNUM") == lgnum && (Num(r, "GESME") > 0 || Num(r, "VERME") > 0)).ToList();
                var bins = Where("bins", "warehouseCode", lgnum).Where(b => !Str(b, "LGTYP").StartsWith("9"))
                    .Select(b => new { bin = b, held = stock.Where(r => Str(r, "LGPLA") == Str(b, "cargoLocation")).ToList() })
                    .Where(x => x.held.All(r => Str(r, "MATNR") == matnr))
                    .OrderBy(x => x.held.Count == 0 ? 1 : 0);
                foreach (var x in bins)
                {
                    result.Add(new JObject
                    {
                        ["MATNR"] = matnr,
                        ["LGNUM"] = lgnum,
                        ["LGORT"] = lgort,
                        ["LGTYP"] = Str(x.bin, "LGTYP"),
                        ["LGPLA"] = Str(x.bin, "cargoLocation"),
                    });
                }
            }
            if (result.Count == 0)
                return new JObject { ["RETURN"] = SapReturn("S", "没有可建议的货位") };
            return new JObject { ["RETURN"] = SapReturn("S", "建议货位" + result.Count + "个"), ["ITEM"] = result };
        }
    }
}
