using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyriLio.Common;
using SyriLio.Entity;
using SyriLio.ModelView;
using Xunit;
using static SyriLio.Tests.LoginTests;

namespace SyriLio.Tests
{
    // 无预留出库：NoReserveStockOut → Employee / NoReserveStockOutDetails → ImStockQueryList → 出库 (GI_WO_Reservaton / MM_POSTING).
    // Uses only this job's materials 100003 / 100004 (bin 01-02-02 of W01, location 1002).
    public class NoReserveStockOutTests
    {
        static List<JObject> Issues() => StandInServer.Instance.Rows("noReserveIssues").ToList();
        /// <summary>
        /// imStock keeps CLABS as a string and stock keeps VERME as a number, hence Parse here and
        /// a cast below. First throws when the batch has no row.
        /// </summary>
        static decimal Clabs(string batch) => decimal.Parse((string)StandInServer.Instance.Rows("imStock").First(r => (string)r["CHARG"] == batch)["CLABS"]);
        static decimal Verme(string batch) => (decimal)StandInServer.Instance.Rows("stock").First(r => (string)r["CHARG"] == batch)["VERME"];

        /// <summary>
        /// Acts once on each modal form when it is first seen. The action is posted, so it runs outside the
        /// Dialogs timer and that timer can still answer the dialogs the action opens.
        /// </summary>
        static void OnEachForm(Action<Form> act)
        {
            // seen belongs to this handler only, so installing a new handler lets a form that is
            // still open be acted on again.
            var seen = new HashSet<Form>();
            Dialogs.OnForm = f =>
            {
                // seen.Add runs only for a visible form, so a form that is still hidden is tried
                // again on a later tick instead of being skipped for good.
                if (f.Visible && seen.Add(f)) f.BeginInvoke((Action)(() =>
                {
                    // A failing step closes the form, so the test fails instead of hanging on it.
                    try { act(f); }
                    catch (Exception ex) { Dialogs.Messages.Add(f.Name + ": " + ex.Message); f.DialogResult = DialogResult.Cancel; }
                }));
                return true;
            };
        }

        static void Click(Form f, string button) => Get<Button>(f, button).PerformClick();

        /// <summary>Opens NoReserveStockOut with the first move type that matches and the recipient 00010003 (质量部).</summary>
        static NoReserveStockOut Open(UserInfo user, Func<MoveTypeEntity, bool> moveType)
        {
            var form = new NoReserveStockOut { userInfo = user };
            form.Show();
            var combo = Get<ComboBox>(form, "ComboMoveType");
            combo.SelectedItem = combo.Items.Cast<MoveTypeEntity>().First(moveType);
            // This handler serves only the employee picker that EmployeeQueryBtn opens; callers
            // install their own handler afterwards, which replaces it.
            OnEachForm(f =>
            {
                var bs = Get<BindingSource>(f, "bindingSource");
                bs.Position = bs.List.Cast<EmployeeEntity>().ToList().FindIndex(x => x.PERNR == "00010003");
                Click(f, "ConfirmBtn");
            });
            Click(form, "EmployeeQueryBtn");
            return form;
        }

        /// <summary>
        /// Picks a move type that needs a cost centre but no internal order, and leaves out 311,
        /// which the transfer tests select by its code.
        /// </summary>
        static bool CostCentreType(MoveTypeEntity m) => m.costCenter && !m.innerOrderNo && m.moveCode != "311";

        [Fact]
        public void IssueFromImLocationPicksStockWithCostCentreAndPosts()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // Location 1002 keeps IM stock. The test expects the first row of the IM list to be
            // batch S2402 and checks that its CLABS drops by the 3 issued.
            decimal before = Clabs("S2402");
            int count = Issues().Count;
            var form = Open(StandInServer.User("1002"), CostCentreType);
            Assert.Equal("王芳", Get<TextBox>(form, "TxtEmployee").Text);

            List<string> printed = null;
            // The details form enters material 100004 and queries, which opens the IM stock list;
            // the handler checks its first row. Back in the details form, 3 is entered and
            // confirmed. After submit, the Print form's list is read and the form is closed.
            OnEachForm(f =>
            {
                if (f is NoReserveStockOutDetails)
                {
                    Get<TextBox>(f, "txtMaterialCode").Text = "100004";
                    Click(f, "QueryBtn");
                    Get<TextBox>(f, "txtMainNum").Text = "3";
                    Click(f, "ConfirmBtn");
                }
                else if (f is ImStockQueryList)
                {
                    Get<ListView>(f, "listView").Items[0].Checked = true;
                    Click(f, "ConfirmBtn");
                }
                else if (f is Print)
                {
                    // Columns 1, 2 and 6 are compared with the result, the document number and the
                    // cost centre of the new document in the final assert.
                    printed = Get<ListView>(f, "listView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + i.SubItems[6].Text).ToList();
                    Click(f, "CloseBtn");
                }
            });
            Click(form, "ScanBtn");
            // Pump keeps messages flowing until the line is in the grid, and fails with the
            // recorded messages after 10 seconds.
            Assert.True(Dialogs.Pump(() => Get<BindingSource>(form, "bindingSource").Count == 1), string.Join("|", Dialogs.Messages));
            Click(form, "SubmitBtn");
            Assert.True(Dialogs.Pump(() => printed != null), string.Join("|", Dialogs.Messages));
            form.Close();

            // The single line gives exactly one new document.
            var doc = Issues().Skip(count).Single();
            Assert.Equal("IM", (string)doc["storageType"]);
            Assert.Equal("00010003", (string)doc["ZZLLR"]);
            Assert.Equal("1000102003", (string)doc["KOSTL"]);
            Assert.Equal(before - 3, Clabs("S2402"));
            Assert.Equal(new[] { "成功 " + (string)doc["MBLNR"] + " 1000102003" }, printed);
        }

        [Theory]
        [InlineData("1001", "WM", "C2401", "S2401")]
        [InlineData("1002", "IM", "C2402", "S2402")]
        public void LinesArePostedOnePerCostCentreThroughTheStoresEndpoint(string location, string storageType, string batch3, string batch4)
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            Func<string, decimal> stock = b => storageType == "WM" ? Verme(b) : Clabs(b);
            decimal before3 = stock(batch3), before4 = stock(batch4);
            int count = Issues().Count;
            var form = Open(StandInServer.User(location), CostCentreType);
            var lines = Get<BindingSource>(form, "bindingSource");
            // Three lines go straight into the grid: batch3 twice for cost centre 1000102002 (2 +
            // 1) and batch4 once for 1000102003. The repeated centre is not adjacent, so the lines
            // have to be grouped by cost centre, not by runs.
            lines.Add(new NoReserveStockOutLineModelView { MATNR = "100003", CHARG = batch3, LGPLA = "01-02-02", BDMNG = 2, MEINS = "EA", KOSTL = "1000102002" });
            lines.Add(new NoReserveStockOutLineModelView { MATNR = "100004", CHARG = batch4, LGPLA = "01-02-02", BDMNG = 1, MEINS = "EA", KOSTL = "1000102003" });
            lines.Add(new NoReserveStockOutLineModelView { MATNR = "100003", CHARG = batch3, LGPLA = "01-02-02", BDMNG = 1, MEINS = "EA", KOSTL = "1000102002" });
            Dialogs.Answer = DialogResult.No;
            Click(form, "SubmitBtn");
            form.Close();
            // processInfos holds one result per posted group, in the order in which the cost
            // centres first appear.
            var results = (List<SyriLio.Entity.Base.ProcessResult>)typeof(NoReserveStockOut)
                .GetProperty("processInfos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            Assert.Equal(new[] { "1000102002", "1000102003" }, results.Select(r => r.costCenter));

            var docs = Issues().Skip(count).ToList();
            Assert.Equal(2, docs.Count);
            Assert.All(docs, d => Assert.Equal(storageType, (string)d["storageType"]));
            // An IM document carries its cost centre in the head. A WM document carries it on each
            // item, and Single asserts that the items share one.
            var kostl = docs.Select(d => storageType == "IM" ? (string)d["KOSTL"] : ((JArray)d["ITEM"]).Select(i => (string)i["KOSTL"]).Distinct().Single());
            Assert.Equal(new[] { "1000102002", "1000102003" }, kostl);
            // Each group keeps its lines, two items for 1000102002 and one for 1000102003, and
            // batch3 drops by 2 + 1 = 3.
            Assert.Equal(new[] { 2, 1 }, docs.Select(d => ((JArray)d["ITEM"]).Count));
            Assert.Equal(before3 - 3, stock(batch3));
            Assert.Equal(before4 - 1, stock(batch4));
        }

        [Fact]
        public void QuantityOverStockIsRefusedAndSafetyStockAsks()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var user = StandInServer.User("1002");
            user.safetyInventory = true;
            var model = new NoReserveStockOutLineModelView();
            var details = new NoReserveStockOutDetails { userInfo = user, status = RowStatus.Add, model = model, bwart = new MoveTypeEntity { moveCode = "201" } };
            details.Show();
            // Serves the stock list that QueryBtn opens: taking its first row fills model.VERME
            // with the quantity available.
            OnEachForm(f =>
            {
                Get<ListView>(f, "listView").Items[0].Checked = true;
                Click(f, "ConfirmBtn");
            });
            Get<TextBox>(details, "txtMaterialCode").Text = "100004";
            Click(details, "QueryBtn");
            decimal available = model.VERME;
            Assert.Equal(Clabs("S2402"), available);
            var quantity = Get<TextBox>(details, "txtMainNum");

            // One more than the available quantity is refused with a warning and leaves BDMNG at
            // 0.
            quantity.Text = (available + 1).ToString();
            Click(details, "ConfirmBtn");
            Assert.Contains("警告: 发货数量不能超出可用库存量", Dialogs.Messages);
            Assert.Equal(0, model.BDMNG);

            // Leaving less than the safety stock (EISLO 5) asks first; No keeps the line open.
            Dialogs.Answer = DialogResult.No;
            // Issuing available - 4 leaves 4, which is below the safety stock of 5, so confirming
            // asks first. For example, 10 available and 6 issued leaves 4.
            quantity.Text = (available - 4).ToString();
            Click(details, "ConfirmBtn");
            Assert.Contains(Dialogs.Messages, m => m.Contains("当前现存量已低于最小安全"));
            Assert.Equal(0, model.BDMNG);
            Dialogs.Answer = DialogResult.Yes;
            // Answering Yes accepts the quantity, fills BDMNG and closes the form with OK.
            Click(details, "ConfirmBtn");
            Assert.Equal(available - 4, model.BDMNG);
            Assert.Equal(DialogResult.OK, details.DialogResult);
        }

        [Fact]
        public void WmStockQueryIgnoresCriteriaLeftByAnEarlierStockQuery()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // 库存查询按规格查询后留在共用请求上的条件
            StockQueryRequestEntity.Instance.HEAD.ZZDRUGSPEC = "*5ml*";
            var details = new NoReserveStockOutDetails { userInfo = StandInServer.User("1001"), status = RowStatus.Add, model = new NoReserveStockOutLineModelView(), bwart = new MoveTypeEntity { moveCode = "201" } };
            details.Show();
            List<string> listed = null;
            // The cast makes any form other than a StockList throw, which OnEachForm records and
            // cancels. Only 100001 B2401 in bin 01-01-01 may be listed, so the spec left on the
            // shared request must not narrow this query.
            OnEachForm(f =>
            {
                listed = ((StockList)f).bindingSource.Cast<StockQueryRespnoseItem>().Select(x => x.MATNR + " " + x.CHARG + " " + x.LGPLA).ToList();
                Click(f, "cancelBtn");
            });
            Get<TextBox>(details, "txtMaterialCode").Text = "100001";
            Get<TextBox>(details, "txtBatchNo").Text = "B2401";
            Click(details, "QueryBtn");
            details.Close();
            Assert.Equal(new[] { "100001 B2401 01-01-01" }, listed);
        }

        [Fact]
        public void MoveReasonChosenReachesTheImPosting()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            int count = Issues().Count;
            // Move type 311 needs a receiving location, set here to 1001, which the posting
            // carries as UMLGO.
            var form = Open(StandInServer.User("1002"), m => m.moveCode == "311");
            var destination = Get<ComboBox>(form, "PlaceOfDelivery");
            destination.SelectedItem = destination.Items.Cast<StockLocalEntity>().First(x => x.localCode == "1001");
            bool reasonShown = false, reasonKept = false;
            OnEachForm(f =>
            {
                // Double-clicking the grid opens the details form in Change status; any other
                // details form is the one ScanBtn opened.
                if (f is NoReserveStockOutDetails && ((NoReserveStockOutDetails)f).status == RowStatus.Change)
                {
                    // 编辑：改数量，原因保持
                    reasonKept = Get<RadioButton>(f, "radioButtonAllot").Checked;
                    Click(f, "ModifyBtn");
                    Get<TextBox>(f, "txtMainNum").Text = "2";
                    Click(f, "ConfirmBtn");
                    Click(f, "ReturnBtn");
                }
                else if (f is NoReserveStockOutDetails)
                {
                    Get<TextBox>(f, "txtMaterialCode").Text = "100003";
                    Click(f, "QueryBtn");
                    // The move reason panel must be visible once the material is found, and the
                    // allot reason is chosen before 1 is confirmed.
                    reasonShown = Get<Panel>(f, "moveResult").Visible;
                    Get<RadioButton>(f, "radioButtonAllot").Checked = true;
                    Get<TextBox>(f, "txtMainNum").Text = "1";
                    Click(f, "ConfirmBtn");
                }
                else if (f is ImStockQueryList)
                {
                    Get<ListView>(f, "listView").Items[0].Checked = true;
                    Click(f, "ConfirmBtn");
                }
            });
            Click(form, "ScanBtn");
            Assert.True(Dialogs.Pump(() => Get<BindingSource>(form, "bindingSource").Count == 1), string.Join("|", Dialogs.Messages));
            // OnDoubleClick is protected, so reflection calls it to raise the grid's DoubleClick
            // as a user would, which opens the line for editing.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Get<DataGrid>(form, "dataGrid"), new object[] { EventArgs.Empty });
            Dialogs.Answer = DialogResult.No;
            Click(form, "SubmitBtn");
            form.Close();

            Assert.True(reasonShown);
            Assert.True(reasonKept);
            var item = (JObject)Issues().Skip(count).Single()["ITEM"][0];
            // The allot reason is posted as GRUND 2, and the edited quantity 2 has replaced the 1.
            Assert.Equal("2", (string)item["GRUND"]);
            Assert.Equal(2m, decimal.Parse((string)item["BDMNG"]));
            Assert.Equal("1001", (string)item["UMLGO"]);
        }

        [Fact]
        public void RemarkRefFormListsTheUsersRemarksAndFillsTheBox()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var box = new TextBox();
            var form = new RemarkRefForm { remarkBox = box, userInfo = StandInServer.User("1002") };
            form.Show();
            var combo = Get<ComboBox>(form, "RemarkcomboBox");
            Assert.Equal(new[] { "破损", "退货", "盘盈" }, combo.Items.Cast<object>().Select(x => combo.GetItemText(x)));
            combo.SelectedIndex = 1;
            Click(form, "confirmBtn");
            Assert.Equal("退货", box.Text);
        }

        [Fact]
        public void TransferWithoutDestinationIsRefusedBeforeALineIsAdded()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var form = Open(StandInServer.User("1002"), m => m.moveCode == "311");
            bool detailsOpened = false;
            // Any form that opens is noted and cancelled, so a details form opened despite the
            // missing destination fails the test without hanging it.
            OnEachForm(f => { detailsOpened = true; f.DialogResult = DialogResult.Cancel; });
            Click(form, "ScanBtn");
            form.Close();
            Assert.False(detailsOpened);
            Assert.Contains("警告: 请选择收货地", Dialogs.Messages);
        }

        [Fact]
        public void GroupWithNoReplyIsShownAsFailed()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var form = Open(StandInServer.User("1002"), CostCentreType);
            Get<BindingSource>(form, "bindingSource").Add(new NoReserveStockOutLineModelView { MATNR = "100003", CHARG = "C2402", BDMNG = 1, MEINS = "EA", KOSTL = "1000102002" });
            List<string> printed = null;
            OnEachForm(f =>
            {
                printed = Get<ListView>(f, "listView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[6].Text).ToList();
                Click(f, "CloseBtn");
            });
            // Even with no reply, the group still reaches the print list, marked 失败 with its cost
            // centre.
            StandInServer.WithSap(StandInServer.NoServer(), () => Click(form, "SubmitBtn"));
            form.Close();
            Assert.Equal(new[] { "失败 1000102002" }, printed);
        }

        /// <summary>
        /// Writes a barcode to the scanner file and waits until the stand-in scanner's scan key has been handled.
        /// The stand-in presses the key only for a barcode other than the one it pressed last, so each case scans its own.
        /// </summary>
        static bool Scanned(string barcode, Func<bool> handled)
        {
            System.IO.File.WriteAllText(Environment.GetEnvironmentVariable("SCANNER_INPUT"), barcode);
            return Dialogs.Pump(handled, 3000);
        }

        [Theory]
        [InlineData("1001", "999999", "", "100003-C2401")]          // 码垛：查无库存
        [InlineData("1001", "105001", "50000102", "100003")]        // 码垛：物料无评估类
        [InlineData("1002", "100004", "50009999", "100003-C2402")]  // 非码垛：部门无成本中心
        public void ScannerStaysOnAfterAQueryThatFillsNoLine(string location, string material, string dept, string barcode)
        {
            StockInTests.Start();
            var details = new NoReserveStockOutDetails { userInfo = StandInServer.User(location), status = RowStatus.Add, model = new NoReserveStockOutLineModelView(), deptCode = dept, bwart = new MoveTypeEntity { moveCode = "201", costCenter = true } };
            details.Show();
            var lists = new List<Form>();
            // The first list a query opens is accepted: a StockList by confirming it, an IM list
            // by checking its first row. Any later form is only counted and cancelled.
            OnEachForm(f =>
            {
                lists.Add(f);
                if (lists.Count > 1) f.DialogResult = DialogResult.Cancel;
                else if (f is StockList) Click(f, "confirmBtn");
                else
                {
                    Get<ListView>(f, "listView").Items[0].Checked = true;
                    Click(f, "ConfirmBtn");
                }
            });
            var materialBox = Get<TextBox>(details, "txtMaterialCode");
            materialBox.Text = material;
            Click(details, "QueryBtn");
            // queried counts the forms opened by the typed query: none when dept is empty and one
            // otherwise, as the first assert checks.
            int queried = lists.Count;
            materialBox.Focus();
            // The scan has to open another form, which shows that the scanner still handles keys
            // after a query that filled no line.
            bool scanned = Scanned(barcode, () => lists.Count > queried);
            details.Close();
            Assert.Equal(dept.Length > 0 ? 1 : 0, queried);
            Assert.True(scanned, string.Join("|", Dialogs.Messages));
        }

        [Fact]
        public void ScanningAnotherBinRequeriesThatBin()
        {
            StockInTests.Start();
            var details = new NoReserveStockOutDetails { userInfo = StandInServer.User("1001"), status = RowStatus.Add, model = new NoReserveStockOutLineModelView(), bwart = new MoveTypeEntity { moveCode = "201" } };
            details.Show();
            var bins = new List<string>();
            OnEachForm(f =>
            {
                // Each stock list is recorded as its distinct bins: the typed query lists only
                // 01-02-01, and the scanned bin lists only 01-02-02.
                bins.Add(string.Join(",", ((StockList)f).bindingSource.Cast<StockQueryRespnoseItem>().Select(x => x.LGPLA).Distinct()));
                Click(f, "confirmBtn");
            });
            Get<TextBox>(details, "txtMaterialCode").Text = "100002";
            Get<TextBox>(details, "txtBatchNo").Text = "G2401";
            Click(details, "QueryBtn");
            // 换仓位：清掉批次，扫描另一个仓位并确认重新查询
            Get<TextBox>(details, "txtBatchNo").Text = string.Empty;
            // With the batch cleared, scanning bin 01-02-02 into the cargo box queries that bin
            // again.
            Get<TextBox>(details, "txtCargo").Focus();
            StockInTests.Scan(details, "01-02-02");
            details.Close();
            Assert.Equal(new[] { "01-02-01", "01-02-02" }, bins);
        }

        [Fact]
        public void PagingFromASpecialStockLineToANormalOneKeepsItNormal()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var user = StandInServer.User("1001");
            // The Materiel business type is used with a special stock line (special B, customer
            // K001) first. NextBtn pages to the normal line, which is then edited and confirmed.
            user.businessType = BusinessEnum.Materiel;
            var normal = new NoReserveStockOutLineModelView { MATNR = "100001", CHARG = "B2402", LGPLA = "01-01-02", BDMNG = 1, VERME = 5 };
            var lines = new List<NoReserveStockOutLineModelView> { new NoReserveStockOutLineModelView { MATNR = "100001", CHARG = "B2401", LGPLA = "01-01-01", BDMNG = 1, VERME = 5, special = "B", customer = "K001" }, normal };
            var details = new NoReserveStockOutDetails(new BindingSource { DataSource = lines }) { userInfo = user, status = RowStatus.Change, bwart = new MoveTypeEntity { moveCode = "201" } };
            details.Show();
            Click(details, "NextBtn");
            Click(details, "ModifyBtn");
            Click(details, "ConfirmBtn");
            details.Close();
            // The normal line must not take over the special stock fields of the line it was paged
            // from.
            Assert.Equal(RowStatus.Change, normal.status);
            Assert.True(string.IsNullOrEmpty(normal.special));
        }

        [Fact]
        public void RemarkRefFormWithoutRemarksStaysOpenOnConfirm()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var user = StandInServer.User("1002");
            user.remarkReference = new List<string>();
            var form = new RemarkRefForm { remarkBox = new TextBox(), userInfo = user };
            form.Show();
            Click(form, "confirmBtn");
            // With an empty remark list, confirm closes nothing and DialogResult stays None.
            Assert.Equal(DialogResult.None, form.DialogResult);
            form.Close();
        }

        [Fact]
        public void InternalOrderQueryWithoutOrderTypesOnlyWarns()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var user = StandInServer.User("1002");
            // For factory 3000 the query is expected only to warn, and the missing configuration
            // message must appear exactly twice.
            user.factoryCode = "3000";
            var form = new SyriLio.Common.InternalOrder { userInfo = user };
            form.Show();
            Click(form, "QueryBtn");
            form.Close();
            Assert.Equal(2, Dialogs.Messages.Count(m => m.Contains("配置信息不存在")));
        }
    }
}
