/*
 * Tests production receipt through ProductionApproval, its query list and its details form,
 * against the production orders, stock and receipts that StandInServer holds. Expect queues an
 * action for the next form of a given type. Start installs a Dialogs.OnForm that takes the head of
 * that queue only when the visible form's exact type matches, and posts the action to that form's
 * message loop. Expectations must therefore be queued, in order, before the click or scan that
 * opens those forms. Scans write the shared scan file and then raise OnKeyDown on the form
 * directly. The tests check messages, line objects, order WEMNG, imStock CLABS and the last
 * productionReceipts row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyriLio.Common;
using SyriLio.Entity.Response;
using Xunit;

namespace SyriLio.Tests
{
    // 无码入库 (production receipt) through ProductionApproval → ProductionApprovalQueryList →
    // ProductionApprovalDetails against the stand-in's production orders (data key "productionOrders";
    // 1000000102 and 1000000104 are used only here).
    public class ProductionApprovalTests
    {
        /// <summary>
        /// One fixed file in the temp folder serves every test here; Start points the process-wide
        /// SCANNER_INPUT variable at it.
        /// </summary>
        static readonly string scanFile = Path.Combine(Path.GetTempPath(), "production-approval-scan.txt");
        /// <summary>
        /// The queue is static and shared by all tests; Start clears it so entries left from a
        /// failed test do not leak into the next.
        /// </summary>
        static readonly Queue<KeyValuePair<Type, Action<Form>>> expected = new Queue<KeyValuePair<Type, Action<Form>>>();

        /// <summary>The next modal form of type T gets this action (posted to its own message loop).</summary>
        static void Expect<T>(Action<T> action) where T : Form
        {
            // The cast to T succeeds because an entry is dequeued only when the form's runtime
            // type equals typeof(T) exactly; a subclass of T would not match.
            expected.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        static void Start()
        {
            StandInServer.Instance.ToString();
            Environment.SetEnvironmentVariable("SCANNER_INPUT", scanFile);
            expected.Clear();
            Dialogs.Start();
            Dialogs.OnForm = f =>
            {
                // Peek comes before Dequeue, so an unexpected or not yet visible form leaves the
                // queue intact and the handler returns false for it.
                if (expected.Count == 0 || expected.Peek().Key != f.GetType() || !f.Visible) return false;
                Action<Form> action = expected.Dequeue().Value;
                f.BeginInvoke((Action)(() => action(f)));
                return true;
            };
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Invokes a protected Control method such as OnKeyDown, OnClick or OnKeyUp through
            // reflection. Invoke dispatches virtually, so the form's own override runs as if the
            // event had happened.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>A scan: the barcode in the scanner file, then the device's scan key.</summary>
        static void Scan(Form form, string barcode, Keys key = Keys.F20)
        {
            // The file is written before the key event, so the handler finds this barcode when it
            // reacts to the key.
            File.WriteAllText(scanFile, barcode);
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        static JObject Order(string aufnr) => StandInServer.Instance.Find("productionOrders", "AUFNR", aufnr);

        [Fact]
        public void ScanChooseEditAndSavePostsTheReceipt()
        {
            Start();
            var form = new ProductionApproval { userInfo = StandInServer.User("1002") };
            form.Show();
            // A scan with no query pending fills StockLocation with the scanned text.
            Scan(form, "1002");
            Assert.Equal("1002", LoginTests.Get<TextBox>(form, "StockLocation").Text);

            // Queued before the scan because the material-batch scan opens the query list modally,
            // and the scan returns only after it closes.
            Expect<ProductionApprovalQueryList>(q => LoginTests.Get<Button>(q, "confirmBtn").PerformClick());
            Scan(form, "900001-P2502");
            Assert.Equal("1000000102", form.headView.orderNumber);
            Assert.Equal("P2502", form.headView.lines.Single().CHARG);

            // The two link clicks open SterilizationRefForm and then RemarkRefForm from inside
            // this action. Both are queued below before EditBtn is pressed, so the queue already
            // holds them in that order when they appear.
            Expect<ProductionApprovalDetails>(d =>
            {
                LoginTests.Get<TextBox>(d, "number").Text = "50";
                LoginTests.Get<CheckBox>(d, "apparatusCombinedCheckBox").Checked = true;
                Raise(LoginTests.Get<LinkLabel>(d, "sterilizationNumberTitle"), "OnClick", EventArgs.Empty);
                Raise(LoginTests.Get<LinkLabel>(d, "remarkLabel"), "OnClick", EventArgs.Empty);
                LoginTests.Get<Button>(d, "putawayBtn").PerformClick();
            });
            Expect<SterilizationRefForm>(s => LoginTests.Get<Button>(s, "confirmBtn").PerformClick());
            Expect<RemarkRefForm>(r => LoginTests.Get<Button>(r, "confirmBtn").PerformClick());
            LoginTests.Get<Button>(form, "EditBtn").PerformClick();
            // An empty queue proves every expected form appeared and was handled.
            Assert.Empty(expected);

            LoginTests.Get<Button>(form, "submit").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("入库成功"));
            Assert.True(LoginTests.Get<Button>(form, "PrintBtn").Enabled);
            form.Close();

            // The receipt of 50 must show as WEMNG on order 1000000102 and as CLABS on the imStock
            // row for location 1002, material 900001, batch P2502.
            Assert.Equal("50", ServerStandIn.StandIn.Str(Order("1000000102"), "WEMNG"));
            var stock = StandInServer.Instance.Find("imStock", "LGORT", "1002", "MATNR", "900001", "CHARG", "P2502");
            Assert.Equal("50", (string)stock["CLABS"]);
            var receipt = StandInServer.Instance.Rows("productionReceipts").Last();
            Assert.Equal("1000000102", (string)receipt["AUFNR"]);
            Assert.Equal(DateTime.Now.Year.ToString(), (string)receipt["MJAHR"]);
            var item = (JObject)receipt["ITEM"][0];
            // The expected ZMJH is today's date as yyyyMMdd followed by A1, and ZID must be X.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "A1", (string)item["ZMJH"]);
            Assert.Equal("X", (string)item["ZID"]);
            Assert.Equal("破损", (string)item["SGTXT"]);
        }

        [Fact]
        public void CombinedBatchFlagWithoutSterilizationBatchIsRefusedAndEscCloses()
        {
            Start();
            // A line built by hand, with 100 planned, none received and an outer pack of 12; no
            // order lookup is involved.
            var line = new ProductionApprovalLine { MATNR = "900001", CHARG = "P2504", PSMNG = "100", WEMNG = "0", ZZOUTERPACK = "12" };
            var details = new ProductionApprovalDetails
            {
                userInfo = StandInServer.User("1002"),
                bindingSource = new BindingSource { DataSource = new List<ProductionApprovalLine> { line } }
            };
            details.Show();
            LoginTests.Get<CheckBox>(details, "apparatusCombinedCheckBox").Checked = true;
            LoginTests.Get<Button>(details, "putawayBtn").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("灭菌批号必须维护"));
            // The refused line keeps status Nothing, and the form stays open.
            Assert.Equal(RowStatus.Nothing, line.status);
            Assert.True(details.Visible);

            // Escape asks for confirmation; the dialog is answered by Dialogs, and the form ends
            // up hidden.
            Raise(details, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.Contains(Dialogs.Messages, m => m.Contains("确认退出吗"));
            Assert.False(details.Visible);
        }

        [Fact]
        public void MoreThanTheOpenQuantityIsRefusedAndNothingChanges()
        {
            Start();
            var form = new ProductionApproval { userInfo = StandInServer.User("1002") };
            form.Show();
            var location = LoginTests.Get<TextBox>(form, "StockLocation");
            location.Text = "1002";
            // A key that is not the scan key leaves the typed location alone.
            Scan(form, "", Keys.A);
            Assert.Equal("1002", location.Text);

            Expect<ProductionApprovalQueryList>(q => LoginTests.Get<Button>(q, "confirmBtn").PerformClick());
            Scan(form, "900001-P2504");
            ProductionApprovalLine line = form.headView.lines.Single();
            // 150 exceeds the open quantity of 100, so submit must refuse. Status is set to Change
            // so that submit includes the line at all.
            line.quantity = 150;
            line.status = RowStatus.Change;
            LoginTests.Get<Button>(form, "submit").PerformClick();
            form.Close();

            Assert.Contains(Dialogs.Messages, m => m.Contains("超过未清数量100"));
            Assert.False(LoginTests.Get<Button>(form, "PrintBtn").Enabled);
            // WEMNG stays 0, no imStock row exists for the batch, and PrintBtn stays disabled,
            // showing that nothing was posted.
            Assert.Equal("0", ServerStandIn.StandIn.Str(Order("1000000104"), "WEMNG"));
            Assert.Null(StandInServer.Instance.Find("imStock", "MATNR", "900001", "CHARG", "P2504"));
        }
    

        [Fact]
        public void AKeyTypedBeforeTheScanKeyLeavesTheScanForIt()
        {
            Start();
            var form = new ProductionApproval { userInfo = StandInServer.User("1002") };
            form.Show();
            // The barcode is written but A is sent. The F20 that follows must still read 1002 from
            // the file.
            Scan(form, "1002", Keys.A);
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.F20));
            Assert.Equal("1002", LoginTests.Get<TextBox>(form, "StockLocation").Text);
            form.Close();
        }

        /// <summary>
        /// Shows a details form for one hand-built line under user 1002.
        /// </summary>
        static ProductionApprovalDetails Details(ProductionApprovalLine line)
        {
            var details = new ProductionApprovalDetails
            {
                userInfo = StandInServer.User("1002"),
                bindingSource = new BindingSource { DataSource = new List<ProductionApprovalLine> { line } }
            };
            details.Show();
            return details;
        }

        [Fact]
        public void AQuantityThatIsNoNumberIsRefused()
        {
            Start();
            var line = new ProductionApprovalLine { MATNR = "900001", CHARG = "P2504", PSMNG = "100", WEMNG = "0", ZZOUTERPACK = "12" };
            var details = Details(line);
            // "1-2" does not parse as a quantity, so putaway is refused and the status stays
            // Nothing.
            LoginTests.Get<TextBox>(details, "number").Text = "1-2";
            LoginTests.Get<Button>(details, "putawayBtn").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("数量输入不正确"));
            Assert.Equal(RowStatus.Nothing, line.status);
            details.Close();
        }

        [Fact]
        public void ConfirmWithoutEnterSavesThePackCountOfTheTypedQuantity()
        {
            Start();
            var line = new ProductionApprovalLine { MATNR = "900001", CHARG = "P2504", PSMNG = "100", WEMNG = "0", ZZOUTERPACK = "12" };
            var details = Details(line);
            // With an outer pack of 12, 24 gives 24 / 12 = 2 packs even though Enter was never
            // pressed.
            LoginTests.Get<TextBox>(details, "number").Text = "24";
            LoginTests.Get<Button>(details, "putawayBtn").PerformClick();
            Assert.Equal(24m, line.quantity);
            Assert.Equal("2", line.packingQuantity);
        }

        [Fact]
        public void EnterOnALineWithoutOuterPackSizeKeepsThePackCount()
        {
            Start();
            // With no outer pack size, the Enter raised through OnKeyUp must leave the piece count
            // at "0".
            var line = new ProductionApprovalLine { MATNR = "900001", CHARG = "P2504", PSMNG = "100", WEMNG = "0", ZZOUTERPACK = "" };
            var details = Details(line);
            var number = LoginTests.Get<TextBox>(details, "number");
            number.Text = "24";
            Raise(number, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Assert.Equal("0", LoginTests.Get<Label>(details, "piece").Text);
            details.Close();
        }
    }
}
