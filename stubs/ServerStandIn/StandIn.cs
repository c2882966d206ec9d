// Stand-in for the PDA back end (/blade-system/..., /blade-data/...) and SAP's REST adapter
// (/RESTAdapter/PDA/...). 替身：代替 PDA 后端与 SAP REST 适配器，仅用于本地调试与测试。
//
// This file holds the state, the routing and the helpers that every endpoint file uses.
// A job adds its endpoints in its own file:
//
//     partial class StandIn
//     {
//         [Route("POST", "/RESTAdapter/PDA/X")]
//         object X(Request req) { ... return Sap("MT_X_Resp", new { RETURN = SapReturn("S", "成功") }); }
//     }
//
// and its own top-level key(s) in data.json. Requests are handled one at a time, so handlers need no locking.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    /// <summary>
    /// Marks an instance method <c>object Name(Request req)</c> of <see cref="StandIn"/> as the handler of
    /// METHOD + PATH. A path ending in "/*" matches every path under that prefix (e.g. "/update/*").
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class RouteAttribute : Attribute
    {
        public string Method { get; }
        public string Path { get; }

        public RouteAttribute(string method, string path)
        {
            Method = method.ToUpperInvariant();
            Path = path;
        }
    }

    /// <summary>One HTTP request as the handlers see it.</summary>
    public class Request
    {
        public string Method { get; set; }
        /// <summary>Path without the query, e.g. "/blade-data/login".</summary>
        public string Path { get; set; }
        /// <summary>Query parameters from the URL (UTF-8 decoded).</summary>
        public NameValueCollection Query { get; set; } = new NameValueCollection();
        /// <summary>Request body as UTF-8 text ("" when none).</summary>
        public string Body { get; set; } = "";
        /// <summary>Body parsed as a JSON object, or null when the body is not a JSON object.</summary>
        public JObject Json { get; set; }
        /// <summary>The Host header, e.g. "127.0.0.1:8080".</summary>
        public string Host { get; set; }

        /// <summary>Query value or "" when absent.</summary>
        public string Q(string name) => Query[name] ?? "";

        /// <summary>Parses "a=1&amp;b=%E4%B8%AD" ('+' is a space) into a collection.</summary>
        public static NameValueCollection ParseQuery(string query)
        {
            var nvc = new NameValueCollection();
            if (string.IsNullOrEmpty(query)) return nvc;
            if (query.StartsWith("?")) query = query.Substring(1);
            foreach (var part in query.Split('&'))
            {
                if (part.Length == 0) continue;
                int eq = part.IndexOf('=');
                string k = eq < 0 ? part : part.Substring(0, eq);
                string v = eq < 0 ? "" : part.Substring(eq + 1);
                nvc.Add(Unescape(k), Unescape(v));
            }
            return nvc;
        }

        static string Unescape(string s)
        {
            s = s.Replace('+', ' ');
            try { return Uri.UnescapeDataString(s); } catch { return s; }
        }
    }

    /// <summary>
    /// Raised by a handler to answer with a status other than 200 (the JSON message is the exception message).
    /// </summary>
    public class HttpStatusException : Exception
    {
        public int Status { get; }
        public HttpStatusException(int status, string message) : base(message) { Status = status; }
    }

    public partial class StandIn
    {
        /// <summary>In-memory state loaded from data.json; postings change it.</summary>
        public JObject Data { get; private set; }

        /// <summary>Path of the data.json that was loaded.</summary>
        public string DataPath { get; }

        /// <summary>Folder whose first *.zip is offered as the update package (null: none).</summary>
        public string UpdateDir { get; set; }

        /// <summary>Every body posted to /blade-data/api/log/save, in order.</summary>
        public List<JObject> Logs { get; } = new List<JObject>();

        readonly List<(string Method, string Path, MethodInfo Handler)> routes = new List<(string, string, MethodInfo)>();

        public StandIn(string dataJsonPath, string updateDir = null)
        {
            DataPath = dataJsonPath;
            UpdateDir = updateDir;
            Data = JObject.Parse(File.ReadAllText(dataJsonPath, Encoding.UTF8));
            CollectRoutes();
        }

        /// <summary>The (method, path) pairs served, for the start-up listing.</summary>
        public IEnumerable<string> RouteList => routes.Select(r => r.Method + " " + r.Path).OrderBy(s => s, StringComparer.Ordinal);

        void CollectRoutes()
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var m in typeof(StandIn).GetMethods(flags))
            {
                foreach (RouteAttribute a in m.GetCustomAttributes(typeof(RouteAttribute), false))
                {
                    var ps = m.GetParameters();
                    if (ps.Length != 1 || ps[0].ParameterType != typeof(Request) || m.ReturnType != typeof(object))
                        throw new InvalidOperationException("Route method must be 'object " + m.Name + "(Request req)'");
                    if (routes.Any(r => r.Method == a.Method && string.Equals(r.Path, a.Path, StringComparison.OrdinalIgnoreCase)))
                        throw new InvalidOperationException("Duplicate route " + a.Method + " " + a.Path);
                    routes.Add((a.Method, a.Path, m));
                }
            }
        }

        /// <summary>Finds the handler: exact path first, then the longest "/*" prefix route. Null when none.</summary>
        public MethodInfo FindRoute(string method, string path)
        {
            method = method.ToUpperInvariant();
            var exact = routes.FirstOrDefault(r => r.Method == method && string.Equals(r.Path, path, StringComparison.OrdinalIgnoreCase));
            if (exact.Handler != null) return exact.Handler;
            return routes
                .Where(r => r.Method == method && r.Path.EndsWith("/*"))
                .Where(r => path.StartsWith(r.Path.Substring(0, r.Path.Length - 1), StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(r => r.Path.Length)
                .Select(r => r.Handler)
                .FirstOrDefault();
        }

        /// <summary>Runs the handler (exceptions from the handler itself are unwrapped and rethrown).</summary>
        public object Invoke(MethodInfo handler, Request req)
        {
            try
            {
                return handler.Invoke(this, new object[] { req });
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        // ------------------------------------------------------------------------------------------
        // Answer helpers
        // ------------------------------------------------------------------------------------------

        /// <summary>PDA back end success: {code:200, success:true, data, msg}.</summary>
        public static JObject Pda(object data, string msg = "操作成功")
        {
            return new JObject
            {
                ["code"] = 200,
                ["success"] = true,
                ["data"] = ToToken(data),
                ["msg"] = msg,
            };
        }

        /// <summary>PDA back end failure: {code:400, success:false, data:null, msg}.</summary>
        public static JObject PdaFail(string msg)
        {
            return new JObject
            {
                ["code"] = 400,
                ["success"] = false,
                ["data"] = JValue.CreateNull(),
                ["msg"] = msg,
            };
        }

        /// <summary>
        /// SAP return block {MSGTYPE, MSGTXT, ...}. <paramref name="extra"/> are name/value pairs,
        /// e.g. SapReturn("S", "过账成功", "MBLNR", no, "MJAHR", "2024").
        /// </summary>
        public static JObject SapReturn(string type, string text, params object[] extra)
        {
            var o = new JObject { ["MSGTYPE"] = type, ["MSGTXT"] = text };
            if (extra != null)
            {
                if (extra.Length % 2 != 0) throw new ArgumentException("SapReturn extra must be name/value pairs");
                for (int i = 0; i < extra.Length; i += 2)
                    o[Convert.ToString(extra[i], CultureInfo.InvariantCulture)] = ToToken(extra[i + 1]);
            }
            return o;
        }

        /// <summary>SAP answer with its root element: { root: body }.</summary>
        public static JObject Sap(string root, object body)
        {
            return new JObject { [root] = ToToken(body) };
        }

        /// <summary>Converts any object (JToken, anonymous object, list, string, null …) to a JToken.</summary>
        public static JToken ToToken(object o)
        {
            if (o == null) return JValue.CreateNull();
            if (o is JToken t) return t;
            return JToken.FromObject(o);
        }

        // ------------------------------------------------------------------------------------------
        // Data helpers
        // ------------------------------------------------------------------------------------------

        /// <summary>The JArray under the top-level key of Data (created empty when missing).</summary>
        public JArray Table(string key)
        {
            if (!(Data[key] is JArray a))
            {
                a = new JArray();
                Data[key] = a;
            }
            return a;
        }

        /// <summary>The rows (objects) of a top-level array of Data.</summary>
        public IEnumerable<JObject> Rows(string key) => Table(key).OfType<JObject>();

        /// <summary>
        /// Rows of the table whose fields equal the values exactly (case-sensitive), given as pairs:
        /// Where("stores", "tenantId", "1000", "storageType", "WM"). A null value in a pair is skipped.
        /// </summary>
        public List<JObject> Where(string key, params string[] fieldValues)
        {
            return Rows(key).Where(r => Equal(r, fieldValues)).ToList();
        }

        /// <summary>First row of Where(...), or null.</summary>
        public JObject Find(string key, params string[] fieldValues)
        {
            return Rows(key).FirstOrDefault(r => Equal(r, fieldValues));
        }

        /// <summary>
        /// Rows of the table whose fields match SAP-style patterns (see <see cref="Match"/>), given as pairs:
        /// Filter("stock", "MATNR", "1000*", "CHARG", ""). Empty/null pattern matches anything.
        /// </summary>
        public List<JObject> Filter(string key, params string[] fieldPatterns)
        {
            return FilterRows(Rows(key), fieldPatterns);
        }

        /// <summary>Same as Filter but over any rows.</summary>
        public static List<JObject> FilterRows(IEnumerable<JObject> rows, params string[] fieldPatterns)
        {
            CheckPairs(fieldPatterns);
            return rows.Where(r =>
            {
                for (int i = 0; i < fieldPatterns.Length; i += 2)
                    if (!Match(Str(r, fieldPatterns[i]), fieldPatterns[i + 1])) return false;
                return true;
            }).ToList();
        }

        static bool Equal(JObject r, string[] fieldValues)
        {
            CheckPairs(fieldValues);
            for (int i = 0; i < fieldValues.Length; i += 2)
            {
                if (fieldValues[i + 1] == null) continue;
                if (Str(r, fieldValues[i]) != fieldValues[i + 1]) return false;
            }
            return true;
        }

        static void CheckPairs(string[] pairs)
        {
            if (pairs.Length % 2 != 0) throw new ArgumentException("expected field/value pairs");
        }

        /// <summary>
        /// SAP-style match: null, "" or "*" match anything; '*' matches any run of characters, '+' one character;
        /// otherwise an exact, case-insensitive comparison (leading/trailing blanks ignored).
        /// </summary>
        public static bool Match(string value, string pattern)
        {
            if (string.IsNullOrWhiteSpace(pattern)) return true;
            pattern = pattern.Trim();
            if (pattern == "*") return true;
            value = (value ?? "").Trim();
            if (pattern.IndexOf('*') < 0 && pattern.IndexOf('+') < 0)
                return string.Equals(value, pattern, StringComparison.OrdinalIgnoreCase);
            var rx = "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\+", ".") + "$";
            return Regex.IsMatch(value, rx, RegexOptions.IgnoreCase);
        }

        /// <summary>String value of a field ("" when missing or null).</summary>
        public static string Str(JToken row, string field)
        {
            var t = row?[field];
            if (t == null || t.Type == JTokenType.Null) return "";
            return t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);
        }

        /// <summary>Numeric value of a field (0 when missing, empty or not a number).</summary>
        public static decimal Num(JToken row, string field) => ParseNum(Str(row, field));

        /// <summary>Parses a quantity text with '.' as the decimal point (0 when empty or invalid).</summary>
        public static decimal ParseNum(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>Quantity as SAP-like text: invariant culture, no trailing zeros ("100", "12.5").</summary>
        public static string Qty(decimal d) => d.ToString("0.###", CultureInfo.InvariantCulture);

        /// <summary>
        /// Next document number from Data.counters[key] (the counter is then incremented), e.g. NextNumber("MBLNR")
        /// → "5000000001". An unknown key starts at 1.
        /// </summary>
        public string NextNumber(string key)
        {
            var counters = Data["counters"] as JObject;
            if (counters == null)
            {
                counters = new JObject();
                Data["counters"] = counters;
            }
            long n = counters[key] == null ? 1L : (long)ParseNum(Str(counters, key));
            counters[key] = n + 1;
            return n.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Current time as the back end writes it: "yyyy-MM-dd HH:mm:ss".</summary>
        public static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>Current year (for MJAHR).</summary>
        public static string Year() => DateTime.Now.Year.ToString(CultureInfo.InvariantCulture);

        /// <summary>Writes one line to stdout and flushes it.</summary>
        public static void Print(string line)
        {
            Console.Out.WriteLine(line);
            Console.Out.Flush();
        }
    }
}
