// Stand-in for the PDA back end (print templates) and SAP's REST adapter (YW_Print). 替身：打印模板与打印任务。
//
// PDA  GET  /blade-data/api/printconfig/get-config?pda_function=X → the templates of function X (PrintConfigTemplate shape)
// SAP  POST /RESTAdapter/PDA/YW_Print (PrintRequest) → MT_Common_SAP_2_PDA_Response (S/E), the job kept in "printJobs"
// Data keys: printTemplates (one row per template, pdaFunction = the Menu code of the job), printJobs (filled at run time).
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        /// <summary>Templates of one PDA function; an unknown function gets an empty list (the client warns).</summary>
        [Route("GET", "/blade-data/api/printconfig/get-config")]
        object PrintConfig(Request req)
        {
            string function = req.Q("pda_function").Trim();
            var rows = new JArray();
            if (function.Length > 0)
                foreach (var r in Where("printTemplates", "pdaFunction", function))
                    rows.Add(r.DeepClone());
            return Pda(rows, rows.Count == 0 ? "未配置打印模板" : "操作成功");
        }

        /// <summary>
        /// Checks the job against its template (program known, printer given, every item a parameter of the
        /// template with a value, move types among the template's), records it and answers S or E.
        /// </summary>
        [Route("POST", "/RESTAdapter/PDA/YW_Print")]
        object YwPrint(Request req)
        {
            const string root = "MT_Common_SAP_2_PDA_Response";
            var head = req.Json?["HEAD"] as JObject;
            var items = (req.Json?["ITEM"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            string program = Str(head, "PROGRAMM"), printer = Str(head, "PRINTERNAME");
            var template = program.Length == 0 ? null : Find("printTemplates", "programName", program);
            var parameters = (template?["parameterOptions"] as JArray ?? new JArray()).OfType<JObject>().ToList();

            string error = null;
            if (head == null) error = "请求报文缺少 HEAD";
            else if (template == null) error = "打印程序[" + program + "]不存在";
            else if (printer.Trim().Length == 0) error = "未指定打印机";
            else if (items.Count == 0) error = "没有需要打印的内容";
            else
            {
                var moveTypes = Str(template, "moveTypeCode").Split('|');
                foreach (var item in items)
                {
                    string name = Str(item, "SELNAME"), low = Str(item, "LOW");
                    var param = parameters.FirstOrDefault(p => Str(p, "paramFiled") == name);
                    if (param == null) { error = "参数[" + name + "]不属于打印程序" + program; break; }
                    if (low.Trim().Length == 0) { error = "参数[" + name + "]没有值"; break; }
                    if (Str(param, "winceExpression") == "{{moveType}}" && !moveTypes.Contains(low))
                    { error = "移动类型[" + low + "]不支持打印程序" + program; break; }
                }
            }

            // One label per printed row: the items repeat every parameter for each row.
            int labels = error != null ? 0 : items.GroupBy(i => Str(i, "SELNAME")).Max(g => g.Count());
            var ret = error != null
                ? SapReturn("E", error)
                : SapReturn("S", "打印任务已发送到打印机" + printer + "，共" + labels + "张");
            var job = new JObject
            {
                ["jobNo"] = NextNumber("PRINTJOB"),
                ["time"] = Now(),
                ["PROGRAMM"] = program,
                ["PRINTERNAME"] = printer,
                ["PRINTMODE"] = Str(head, "PRINTMODE"),
                ["PDAUSER"] = Str(head, "PDAUSER"),
                ["PDANAME"] = Str(head, "PDANAME"),
                ["ITEM"] = new JArray(items.Select(i => i.DeepClone())),
                ["labels"] = labels,
                ["MSGTYPE"] = ret["MSGTYPE"],
                ["MSGTXT"] = ret["MSGTXT"],
            };
            Table("printJobs").Add(job);
            Print("PRINT #" + job["jobNo"] + " " + ret["MSGTYPE"] + " " + ret["MSGTXT"] + ": " + job["ITEM"].ToString(Formatting.None));
            return Sap(root, ret);
        }
    }
}
