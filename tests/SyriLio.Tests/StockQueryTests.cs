/*
 * Tests the stock-query job and the pieces it uses. The menu test walks Menu, StockList,
 * StockQuery, StockList again, StockListDetails and confirm, one step per dialog. Comm.StockQuery
 * is checked on its quality-type and bin-type filters, and StockList's scan handling is checked
 * for which bin it keeps. Two more tests cover a store with no stock and a reopened query form.
 * Material 105001 and its batches E2501–E2503 belong to this job alone, so the counts do not
 * depend on other tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServerStandIn;
using SyriLio.Common;
using SyriLio.Entity;
using Xunit;

namespace SyriLio.Tests
{
    // 库存查询 (stock_query): Menu → StockList over the location's stock → 查询 (StockQuery, material
    // scanned) → 详情 (StockListDetails) → 确认. Material 105001 (three rows in data.json) is this job's own.
    public class StockQueryTests
    {
        static Action Click(Form f, string button)
        {
            // Returns the click as an Action so it can be passed to BeginInvoke and run once the
            // form's loop is active.
            return () => LoginTests.Get<Button>(f, button).PerformClick();
        }

        [Fact]
        public void StockQueryFromMenuNarrowsByScannedMaterialAndShowsDetails()
        {
            StandIn standIn = StandInServer.Instance;
            Dialogs.Start();
            // The expected list size: stock rows for plant 1000, W01 and location 1001 with GESME
            // or VERME above 0.
            int inLocation = standIn.Rows("stock").Count(r => StandIn.Str(r, "WERKS") == "1000" && StandIn.Str(r, "LGNUM") == "W01"
                && StandIn.Str(r, "LGORT") == "1001" && (StandIn.Num(r, "GESME") > 0 || StandIn.Num(r, "VERME") > 0));
            var menu = new SyriLio.Menu(StandInServer.User("1001"));

            // step makes each screen act once and in order; step 5 means the whole chain ran.
            int step = 0, listed = -1;
            StockList shown = null;
            List<string> batches = null;
            string batchShown = null;
            Dialogs.OnForm = f =>
            {
                var list = f as StockList;
                if (step == 0 && list != null)
                {
                    step = 1;
                    shown = list;
                    listed = list.bindingSource.Count;
                    f.BeginInvoke(Click(f, "queryBtn"));
                }
                else if (step == 1 && f is StockQuery)
                {
                    step = 2;
                    f.BeginInvoke(new Action(() =>
                    {
                        string scanFile = Environment.GetEnvironmentVariable("SCANNER_INPUT");
                        // Falls back to "scan.txt" when SCANNER_INPUT is not set.
                        File.WriteAllText(string.IsNullOrEmpty(scanFile) ? "scan.txt" : scanFile, "105001");
                        LoginTests.Get<TextBox>(f, "TxtMaterialCode").Focus();
                        // ScanEventHandler is private, so it is called through reflection with
                        // F20, as a scan would trigger it.
                        typeof(StockQuery).GetMethod("ScanEventHandler", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(f, new object[] { f, new KeyEventArgs(Keys.F20) });
                    }));
                }
                else if (step == 2 && list != null && list.bindingSource.Count > 0
                    && list.bindingSource.Cast<StockQueryRespnoseItem>().All(x => x.MATNR == "105001"))
                {
                    // Reached only when the list reappears holding nothing but material 105001,
                    // i.e. after the scanned query.
                    step = 3;
                    batches = list.bindingSource.Cast<StockQueryRespnoseItem>().Select(x => x.CHARG).ToList();
                    f.BeginInvoke(Click(f, "detailsBtn"));
                }
                else if (step == 3 && f is StockListDetails)
                {
                    step = 4;
                    // Reads column 2 of the row whose column 1 reads "批号".
                    batchShown = LoginTests.Get<ListView>(f, "listView").Items.Cast<ListViewItem>()
                        .First(i => i.SubItems[1].Text == "批号").SubItems[2].Text;
                    f.BeginInvoke(Click(f, "CloseBtn"));
                }
                else if (step == 4 && list != null && !Application.OpenForms.OfType<StockListDetails>().Any())
                {
                    // Reached when the list is active again and no details form is open;
                    // confirming closes it with OK.
                    step = 5;
                    f.BeginInvoke(Click(f, "confirmBtn"));
                }
                return true;
            };
            LoginTests.Get<Dictionary<string, Action>>(menu, "jobs")["stock_query"]();

            Assert.True(step == 5, "step " + step + ": " + string.Join("|", Dialogs.Messages));
            Assert.Equal(inLocation, listed);
            Assert.Equal(new[] { "E2501", "E2502", "E2503" }, batches.OrderBy(x => x));
            Assert.Equal(batches[0], batchShown);
            Assert.Equal(DialogResult.OK, shown.DialogResult);
            // After confirming, stockQueryList holds only the row selected in the list, the first
            // batch.
            Assert.Equal(batches[0], shown.stockQueryList.Single().CHARG);
        }

        [Fact]
        public void StockQueryKeepsOnlyConfiguredQualityTypesAndDropsPatternBinTypes()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var request = StockQueryRequestEntity.Instance;
            request.HEAD = new StockQueryRequestItem { WERKS = "1000", LGNUM = "W01", LGORT = "1001", MATNR = "105001" };
            // A null type list applies no quality-type filter; a null pattern drops no bins.
            Func<List<string>, string, string> batches = (types, pattern) =>
                string.Join(",", Comm.StockQuery(request, types, pattern).Select(x => x.CHARG).OrderBy(x => x));

            Assert.Equal("E2501,E2502,E2503", batches(null, null));
            // Keeping only quality type "" removes E2502. The pattern ^9[\d]+$ then also removes
            // E2503, and adding "Q" to the types brings E2502 back.
            Assert.Equal("E2501,E2503", batches(new List<string> { "" }, null));
            Assert.Equal("E2501", batches(new List<string> { "" }, "^9[\\d]+$"));
            Assert.Equal("E2501,E2502", batches(new List<string> { "", "Q" }, "^9[\\d]+$"));
        }

        [Fact]
        public void ScanOnTheListKeepsTheCallersBinAndDropsTheQueryCriteria()
        {
            StockInTests.Start();
            Func<string, string, string, List<StockQueryRespnoseItem>> scan = (bin, queried, code) =>
            {
                var request = StockQueryRequestEntity.Instance;
                // The bin given here is the caller's own and is passed to StockList when it is
                // built.
                request.HEAD = new StockQueryRequestItem { WERKS = "1000", LGNUM = "W01", LGORT = "1001", LGPLA = bin };
                var list = new StockList(request, null, null);
                // 查询窗体设置的条件
                request.HEAD.LGPLA = queried;
                request.HEAD.MAKTX = "*葡萄糖*";
                StockInTests.Scan(list, code);
                list.Dispose();
                // The rows are read after Dispose; the binding source stays readable.
                return list.bindingSource.Cast<StockQueryRespnoseItem>().ToList();
            };

            // 库存查询：查询的货位不留给扫描
            var row = Assert.Single(scan(null, "01-02-02", "100002-G2401"));
            Assert.Equal("100002 G2401 01-02-01", row.MATNR + " " + row.CHARG + " " + row.LGPLA);
            // 盘点货位的列表：扫描仍在该货位内查询
            row = Assert.Single(scan("08-01-01", "08-01-01", "100001"));
            Assert.Equal("100001 B2405 08-01-01", row.MATNR + " " + row.CHARG + " " + row.LGPLA);
        }

        [Fact]
        public void StockQueryOnStoreWithNoStockSaysSoAndStaysOpen()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // Store 1002 has no stock, so the list opens empty with the message "未查询到库存".
            var menu = new SyriLio.Menu(StandInServer.User("1002"));
            StockList shown = null;
            Dialogs.OnForm = f =>
            {
                if (shown == null && f is StockList && f.Visible)
                {
                    shown = (StockList)f;
                    // The list is cancelled only once it is visible; its DialogResult is then
                    // Cancel.
                    f.BeginInvoke(Click(f, "cancelBtn"));
                }
                return true;
            };
            LoginTests.Get<Dictionary<string, Action>>(menu, "jobs")["stock_query"]();

            Assert.Contains(Dialogs.Messages, m => m.Contains("未查询到库存"));
            Assert.Empty(shown.bindingSource);
            Assert.Equal(DialogResult.Cancel, shown.DialogResult);
        }
    

        [Fact]
        public void AReopenedQueryKeepsTheNamePatternItWasGiven()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // 上一轮查询留下的模式由 Load 填回输入框，再次确认后模式不变
            var head = new StockQueryRequestItem { MAKTX = "*维生素*", ZZCOMMONNAME = "*维生素*" };
            // The form is opened over a head that already carries both name patterns; after the
            // query, neither may change.
            var query = new StockQuery { modelAndView = head };
            query.Show();
            LoginTests.Get<Button>(query, "queryBtn").PerformClick();
            Assert.Equal("*维生素*", head.MAKTX);
            Assert.Equal("*维生素*", head.ZZCOMMONNAME);
        }
    }
}
