// Stand-in for the PDA back end (/blade-data/...) and SAP's REST adapter (/RESTAdapter/PDA/...): issue without reservation (无预留出库).
//
//   GET  /blade-data/api/employee/list                       recipients of a plant (data key "employees", EmployeeEntity + WERKS)
//   GET  /blade-data/api/costcenter/query                    cost centre by company, department, move type, valuation class ("costCenters", CostCenterInfo)
//   GET  /blade-data/api/principaltrustee/getprincipaltrusteies  toll manufacturers of a plant/location ("principalTrustees")
//   POST /RESTAdapter/PDA/Bklas_Query                        valuation class of a material ("valuationClasses"; the client reads it as KOSTL)
//   POST /RESTAdapter/PDA/GI_WO_Reservaton                   WM issue: takes bin stock ("stock" GESME/VERME)
//   POST /RESTAdapter/PDA/MM_POSTING                         IM issue: takes storage-location stock ("imStock" CLABS)
// Each posting is all-or-nothing, is kept under "noReserveIssues" and answers a new MBLNR (WM also a TANUM);
// a 311 transfer adds the quantity to the receiving location's IM stock (UMLGO) when that location is IM-managed.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        [Route("GET", "/blade-data/api/employee/list")]
        object EmployeeList(Request req)
        {
            string factory = req.Q("factoryCode"), name = req.Q("name").Trim();
            if (factory.Length == 0) return PdaFail("工厂不能为空");
            var rows = Where("employees", "WERKS", factory)
                .Where(r => name.Length == 0 || Str(r, "NACHN").Contains(name) || Str(r, "PERNR").Contains(name))
                .Select(r => r.DeepClone());
            return Pda(new JArray(rows));
        }

        [Route("GET", "/blade-data/api/costcenter/query")]
        object CostCenterQuery(Request req)
        {
            // factoryCode carries the company code (Comm.QueryCostCenter passes userInfo.companyCode).
            var row = Rows("costCenters").FirstOrDefault(r =>
                Str(r, "BUKRS") == req.Q("factoryCode") && Str(r, "OBJID") == req.Q("deptCode")
                && Str(r, "BKLAS") == req.Q("bklas") && Match(req.Q("bwart"), Str(r, "BWART")));
            // No mapping: success with an empty record, which the client answers with "成本中心获取失败，是否重试？".
            return row == null ? Pda(new JObject(), "未找到成本中心对照") : Pda(row.DeepClone());
        }

        [Route("GET", "/blade-data/api/principaltrustee/getprincipaltrusteies")]
        object PrincipalTrustees(Request req)
        {
            var rows = Where("principalTrustees", "commissionFactoryCode", req.Q("commissionFactoryCode"),
                "storageLocationCode", req.Q("storageLocationCode"));
            return Pda(new JArray(rows.Select(r => r.DeepClone())));
        }

        [Route("POST", "/RESTAdapter/PDA/Bklas_Query")]
        object BklasQuery(Request req)
        {
            var node = req.Json?["ZNODE1"] as JObject;
            var found = node == null ? new List<JObject>()
                : Where("valuationClasses", "BWKEY", Str(node, "BWKEY"), "MATNR", Str(node, "MATNR"));
            // Not found: an empty RETURN, which the client answers with "评估类获取失败，是否重试？".
            var ret = new JArray(found.Select(r =>
            {
                var o = (JObject)r.DeepClone();
                o["MSGTYPE"] = "S";
                o["MSGTXT"] = "查询成功";
                return o;
            }));
            return Sap("MT_PDA_Bklas_Query_RESP", new JObject { ["ControlInfo"] = req.Json?["ControlInfo"]?.DeepClone(), ["RETURN"] = ret });
        }

        [Route("POST", "/RESTAdapter/PDA/GI_WO_Reservaton")]
        object IssueWithoutReservationWm(Request req)
        {
            const string root = "MT_Common_SAP_2_PDA_Response";
            var head = req.Json?["HEAD"] as JObject;
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            Func<string, JObject> fail = msg => Sap(root, SapReturn("E", msg, "LGNUM", items.Select(i => Str(i, "LGNUM")).FirstOrDefault() ?? "", "TANUM", "", "MBLNR", "", "MJAHR", ""));
            string error = CheckIssueHead(head, items);
            if (error != null) return fail(error);

            // Every line must find its bin stock row with enough available quantity (lines on one row add up).
            var takes = new Dictionary<JObject, decimal>();
            foreach (var item in items)
            {
                decimal qty = ParseNum(Str(item, "BDMNG"));
                var row = Rows("stock").FirstOrDefault(r => Str(r, "LGNUM") == Str(item, "LGNUM") && Str(r, "WERKS") == Str(item, "WERKS")
                    && Str(r, "LGORT") == Str(item, "LGORT") && Str(r, "LGPLA") == Str(item, "LGPLA")
                    && Str(r, "MATNR") == Str(item, "MATNR") && Str(r, "CHARG") == Str(item, "CHARG") && Str(r, "SOBKZ") == Str(item, "special"));
                decimal before = row != null && takes.ContainsKey(row) ? takes[row] : 0m;
                if (qty <= 0) return fail(string.Format("第{0}行数量必须大于0", Str(item, "ITEMNO")));
                if (row == null || Num(row, "VERME") < before + qty)
                    return fail(string.Format("物料 {0} 批次 {1} 仓位 {2} 可用库存不足（可用 {3}，需 {4}）", Str(item, "MATNR"), Str(item, "CHARG"),
                        Str(item, "LGPLA"), Qty(row == null ? 0m : Num(row, "VERME") - before), Qty(qty)));
                if (row != null) takes[row] = before + qty;
            }
            foreach (var take in takes)
            {
                take.Key["GESME"] = QtyToken(Num(take.Key, "GESME") - take.Value);
                take.Key["VERME"] = QtyToken(Num(take.Key, "VERME") - take.Value);
            }
            string mblnr = NextNumber("MBLNR"), tanum = NextNumber("TANUM"), lgnum = Str(items[0], "LGNUM");
            ReceiveTransfer(head, items);
            RecordIssue("WM", head, items, mblnr, tanum);
            return Sap(root, SapReturn("S", "过账成功，物料凭证 " + mblnr, "LGNUM", lgnum, "TANUM", tanum, "MBLNR", mblnr, "MJAHR", Year()));
        }

        [Route("POST", "/RESTAdapter/PDA/MM_POSTING")]
        object IssueWithoutReservationIm(Request req)
        {
            const string root = "MT_PDA_MM_POSTING_Resp";
            var head = req.Json?["HEAD"] as JObject;
            var items = (req.Json?["ITEM"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            Func<string, string, string, JObject> reply = (type, msg, mblnr) => Sap(root, new JObject
            {
                ["MBLNR"] = mblnr, ["MJAHR"] = mblnr.Length > 0 ? Year() : "", ["MSGTYPE"] = type, ["MSGTXT"] = msg,
                ["ADDITIONAL1"] = "", ["ADDITIONAL2"] = "", ["ADDITIONAL3"] = "", ["ADDITIONAL4"] = "",
            });
            string error = CheckIssueHead(head, items);
            if (error != null) return reply("E", error, "");

            var takes = new Dictionary<JObject, decimal>();
            foreach (var item in items)
            {
                decimal qty = ParseNum(Str(item, "BDMNG"));
                var row = Rows("imStock").FirstOrDefault(r => Str(r, "WERKS") == Str(item, "WERKS") && Str(r, "LGORT") == Str(item, "LGORT")
                    && Str(r, "MATNR") == Str(item, "MATNR") && Str(r, "CHARG") == Str(item, "CHARG") && Str(r, "SOBKZ") == Str(item, "special"));
                decimal before = row != null && takes.ContainsKey(row) ? takes[row] : 0m;
                if (qty <= 0) return reply("E", string.Format("第{0}行数量必须大于0", Str(item, "ITEMNO")), "");
                if (row == null || Num(row, "CLABS") < before + qty)
                    return reply("E", string.Format("物料 {0} 批次 {1} 库存地 {2} 非限制库存不足（可用 {3}，需 {4}）", Str(item, "MATNR"), Str(item, "CHARG"),
                        Str(item, "LGORT"), Qty(row == null ? 0m : Num(row, "CLABS") - before), Qty(qty)), "");
                if (row != null) takes[row] = before + qty;
            }
            foreach (var take in takes)
                take.Key["CLABS"] = Qty(Num(take.Key, "CLABS") - take.Value);
            string no = NextNumber("MBLNR");
            ReceiveTransfer(head, items);
            RecordIssue("IM", head, items, no, "");
            return reply("S", "过账成功，物料凭证 " + no, no);
        }

        /// <summary>Checks common to both postings; null when the request may be posted.</summary>
        string CheckIssueHead(JObject head, List<JObject> items)
        {
            if (head == null) return "请求报文缺少 HEAD";
            if (items.Count == 0) return "请求报文缺少 ITEM";
            if (Str(head, "BWART").Length == 0) return "移动类型不能为空";
            if (Str(head, "BWART") == "311" && items.Any(i => Str(i, "UMLGO").Length == 0)) return "移动类型 311 必须指定收货库存地";
            return null;
        }

        /// <summary>A 311 transfer puts the quantity into the receiving location's IM stock (if it is an IM location).</summary>
        void ReceiveTransfer(JObject head, List<JObject> items)
        {
            if (Str(head, "BWART") != "311") return;
            foreach (var item in items)
            {
                string werks = Str(item, "WERKS"), umlgo = Str(item, "UMLGO");
                if (Find("stores", "factoryCode", werks, "stockLocationCode", umlgo, "storageType", "IM") == null) continue;
                var row = Find("imStock", "WERKS", werks, "LGORT", umlgo, "MATNR", Str(item, "MATNR"), "CHARG", Str(item, "CHARG"), "SOBKZ", Str(item, "special"));
                if (row == null)
                {
                    var material = Find("materials", "MATNR", Str(item, "MATNR"));
                    row = new JObject
                    {
                        ["WERKS"] = werks, ["LGORT"] = umlgo, ["MATNR"] = Str(item, "MATNR"),
                        ["ZZCOMMONNAME"] = Str(material, "ZZCOMMONNAME"), ["ZZDRUGSPEC"] = Str(material, "ZZDRUGSPEC"),
                        ["CHARG"] = Str(item, "CHARG"), ["LICHA"] = "", ["ZZLICHA"] = "", ["MEINS"] = Str(item, "MEINS"),
                        ["MEINSTXT"] = Str(material, "MEINS_TXT"), ["EISBE"] = "0", ["EISLO"] = "0", ["CLABS"] = "0",
                        ["CUMLM"] = "0", ["CINSM"] = "0", ["CEINM"] = "0", ["CSPEM"] = "0", ["CRETM"] = "0",
                        ["SOBKZ"] = Str(item, "special"), ["KUNNR"] = "",
                    };
                    Table("imStock").Add(row);
                }
                row["CLABS"] = Qty(Num(row, "CLABS") + ParseNum(Str(item, "BDMNG")));
            }
        }

        void RecordIssue(string storageType, JObject head, List<JObject> items, string mblnr, string tanum)
        {
            var doc = (JObject)head.DeepClone();
            doc["storageType"] = storageType;
            doc["MBLNR"] = mblnr;
            doc["MJAHR"] = Year();
            doc["TANUM"] = tanum;
            doc["postTime"] = Now();
            doc["ITEM"] = new JArray(items.Select(i => i.DeepClone()));
            Table("noReserveIssues").Add(doc);
            Print(string.Format("[无预留出库] {0} {1} 移动类型 {2} 领料人 {3} 成本中心 {4} 物料凭证 {5}{6}", storageType, Str(head, "PDAOUTORDER"),
                Str(head, "BWART"), Str(head, "ZZLLR"), string.Join(",", items.Select(i => Str(i, "KOSTL")).Concat(new[] { Str(head, "KOSTL") }).Where(k => k.Length > 0).Distinct()),
                mblnr, tanum.Length > 0 ? " 转储单 " + tanum : ""));
            foreach (var i in items)
                Print(string.Format("    {0} {1} 批次 {2} {3} 数量 {4} 原因 {5}", Str(i, "ITEMNO"), Str(i, "MATNR"), Str(i, "CHARG"),
                    storageType == "WM" ? "仓位 " + Str(i, "LGPLA") : "库存地 " + Str(i, "LGORT"), Str(i, "BDMNG"), Str(i, "GRUND")));
        }
    }
}
