// Stand-in for the PDA back end (/blade-system/..., /blade-data/...) and SAP's REST adapter
// (/RESTAdapter/PDA/...). 替身：代替 PDA 后端与 SAP REST 适配器，仅用于本地调试与测试。
//
// PDA back end master data shared by every job: tenants, server list, stores, menu, login,
// password change, update info and package, log, bin and material look-ups.
// Data keys: tenants, servers, stores, menus, users, materials, bins, update.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public partial class StandIn
    {
        /// <summary>The menu folder whose children the client keeps (LOGIN.LoadDeviceMen).</summary>
        public const string PdaMenuParentId = "1277501168334934018";

        /// <summary>Without a "tenants" table in the data the back end answers an error (no data).</summary>
        [Route("GET", "/blade-system/tenant/sync")]
        object TenantSync(Request req) => Data["tenants"] is JArray tenants ? Pda(tenants) : PdaFail("工厂数据不可用");

        [Route("GET", "/blade-data/api/serverlist/list")]
        object ServerList(Request req)
        {
            // Both addresses point back at this stand-in, whatever port it runs on.
            var list = new JArray();
            foreach (var s in Rows("servers"))
            {
                var copy = (JObject)s.DeepClone();
                copy["pdaUrl"] = req.Host;
                copy["sapUrl"] = req.Host;
                list.Add(copy);
            }
            return Pda(list);
        }

        [Route("GET", "/blade-data/api/store/sync")]
        object StoreSync(Request req) => Pda(Table("stores"));

        [Route("GET", "/blade-data/api/pdamenu/sync")]
        object MenuSync(Request req) => Pda(Table("menus"));

        [Route("POST", "/blade-data/login")]
        object Login(Request req)
        {
            // The credentials come in the form-encoded body, not in the URL.
            var form = Request.ParseQuery(req.Body);
            string account = form["account"] ?? "", password = form["password"] ?? "", tenantId = form["tenantId"] ?? "";
            var user = Find("users", "account", account);
            if (user == null || Str(user, "password") != password)
                return PdaFail("账号或密码错误");
            if (tenantId.Length > 0 && Str(user, "tenantId") != tenantId)
                return PdaFail("该账号不属于所选工厂");

            var allowed = (user["storageLocation"] as JArray ?? new JArray()).Select(t => (string)t).ToList();
            // The user's first permitted store of the tenant gives the default warehouse data.
            var store = Rows("stores").FirstOrDefault(s => Str(s, "tenantId") == Str(user, "tenantId") && allowed.Contains(Str(s, "id")));
            var menuIds = user["deviceMenus"] as JArray
                ?? new JArray(Where("menus", "parentId", PdaMenuParentId).Select(m => Str(m, "id")));

            var info = new JObject
            {
                ["account"] = Str(user, "account"),
                ["userName"] = Str(user, "userName"),
                ["authority"] = Str(user, "authority"),
                ["stockCode"] = Str(store, "storeCode"),
                ["companyCode"] = store != null ? Str(store, "companyCode") : Str(user, "tenantId"),
                ["factoryCode"] = store != null ? Str(store, "factoryCode") : Str(user, "tenantId"),
                ["stockLocation"] = Str(store, "stockLocationCode"),
                ["storageType"] = Str(store, "storageType"),
                ["dateTime"] = Now(),
                ["remarkReference"] = (user["remarkReference"] as JArray ?? new JArray()).DeepClone(),
                ["storageLocation"] = new JArray(allowed),
                ["deviceMenus"] = menuIds.DeepClone(),
                ["license"] = Str(user, "license"),
            };
            return Pda(info, "登录成功");
        }

        [Route("POST", "/blade-data/api/user/update-password")]
        object UpdatePassword(Request req)
        {
            var form = Request.ParseQuery(req.Body);
            var user = Find("users", "account", form["account"] ?? "");
            if (user == null) return PdaFail("账号不存在");
            if (Str(user, "password") != (form["oldPassword"] ?? "")) return PdaFail("原密码错误");
            if ((form["newPassword"] ?? "").Length == 0) return PdaFail("新密码不能为空");
            user["password"] = form["newPassword"];
            return Pda(true, "修改成功");
        }

        [Route("GET", "/blade-data/api/update/info")]
        object UpdateInfo(Request req)
        {
            var info = (Data["update"] as JObject ?? new JObject()).DeepClone() as JObject;
            // STANDIN_VERSION, when set, overrides versionNumber, so a tester can make the stand-in
            // announce a newer version (and the client offer the update) without editing data.json.
            string version = Environment.GetEnvironmentVariable("STANDIN_VERSION");
            if (!string.IsNullOrWhiteSpace(version)) info["versionNumber"] = version.Trim();
            string zip = UpdateZip();
            if (zip != null)
                info["updateUrl"] = "http://" + req.Host + "/update/" + Uri.EscapeDataString(Path.GetFileName(zip));
            return Pda(info);
        }

        /// <summary>Serves the update package named in updateUrl.</summary>
        [Route("GET", "/update/*")]
        object UpdateFile(Request req)
        {
            string name = Uri.UnescapeDataString(req.Path.Substring("/update/".Length));
            if (UpdateDir == null || name.Length == 0 || name != Path.GetFileName(name))
                throw new HttpStatusException(404, "没有该更新包 / no such update package: " + name);
            string file = Path.Combine(UpdateDir, name);
            if (!File.Exists(file))
                throw new HttpStatusException(404, "没有该更新包 / no such update package: " + name);
            return File.ReadAllBytes(file);
        }

        /// <summary>First *.zip (by name) in the update folder, or null.</summary>
        string UpdateZip()
        {
            if (UpdateDir == null || !Directory.Exists(UpdateDir)) return null;
            return Directory.GetFiles(UpdateDir, "*.zip").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
        }

        [Route("POST", "/blade-data/api/log/save")]
        object LogSave(Request req)
        {
            var entry = req.Json ?? new JObject { ["raw"] = req.Body };
            Logs.Add(entry);
            Print("LOG #" + Logs.Count + ": " + entry.ToString(Formatting.None));
            return Pda(true);
        }

        /// <summary>Bin look-up: data is the matching bin of the warehouse, or an empty list.</summary>
        [Route("GET", "/blade-data/api/cargolocation/detail")]
        object CargoLocationDetail(Request req)
        {
            string wh = req.Q("warehouseCode").Trim(), bin = req.Q("cargoLocation").Trim();
            var rows = new JArray();
            if (wh.Length > 0 && bin.Length > 0)
                foreach (var r in Rows("bins").Where(r => Str(r, "warehouseCode") == wh && Str(r, "cargoLocation") == bin))
                    rows.Add(r.DeepClone());
            return Pda(rows);
        }

        /// <summary>Material master: data is the material (with Unit_TAB), or an empty list.</summary>
        [Route("GET", "/blade-data/api/material/detail")]
        object MaterialDetail(Request req)
        {
            string matnr = req.Q("matnr").Trim();
            var rows = new JArray();
            if (matnr.Length > 0)
                foreach (var r in Where("materials", "MATNR", matnr))
                    rows.Add(r.DeepClone());
            return Pda(rows);
        }
    }
}
