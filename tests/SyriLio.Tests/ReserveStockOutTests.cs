/*
 * Tests issue against a reservation: ReserveStockOut loads a scanned or typed reservation, each
 * line is maintained in ReserveStockOutDetails, and submit posts it and shows Print. DriveDialogs
 * installs a Dialogs.OnForm that handles each form only once. It confirms the query form, fills
 * bin 01-02-02 and the next queued quantity on the details form, and cancels every other form,
 * Print included. The tests compare reservation ENMNG, bin VERME and the document counters before
 * and after, and read Print's list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyriLio.Common;
using SyriLio.Entity;
using Xunit;

namespace SyriLio.Tests
{
    // 有预留出库: ReserveStockOut → ReserveStockOutQuery → ReserveStockOutDetails → GI_With_Reservation → Print.
    // Uses the stand-in's reservations 0010000008 (never posted) and 0010000009 (posted here) and batch R2401/R2402 in
    // bin 01-02-02, which only this job uses.
    public class ReserveStockOutTests
    {
        /// <summary>
        /// Forwards to LoginTests.Get for named controls and fields.
        /// </summary>
        static T Get<T>(object form, string name) => LoginTests.Get<T>(form, name);

        /// <summary>
        /// Returns one reservation item by number and position; ENMNG on it is the quantity already
        /// issued.
        /// </summary>
        static JObject Line(string rsnum, string rspos) => StandInServer.Instance.Find("reservations", "RSNUM", rsnum, "RSPOS", rspos);

        /// <summary>
        /// Reads the available quantity in bin 01-02-02 for a batch, parsing the JSON value as a
        /// decimal.
        /// </summary>
        static decimal Verme(string charg) =>
            decimal.Parse(StandInServer.Instance.Find("stock", "LGPLA", "01-02-02", "CHARG", charg)["VERME"].ToString());

        /// <summary>Confirms the reservation in the query dialog, and picks bin 01-02-02 with the given quantities in the details dialog.</summary>
        static void DriveDialogs(Queue<string> quantities, List<Form> seen)
        {
            Dialogs.OnForm = f =>
            {
                // The seen list stops a form from being handled twice when OnForm fires for it
                // again. It also lets the caller find the Print form afterwards.
                if (seen.Contains(f)) return true;
                seen.Add(f);
                if (f is ReserveStockOutQuery)
                    Get<Button>(f, "ConfirmBtn").PerformClick();
                else if (f is ReserveStockOutDetails)
                {
                    Get<TextBox>(f, "txtCargo").Text = "01-02-02";
                    // Quantities are taken in the order the details forms open. Dequeue throws if
                    // more details forms open than quantities were queued.
                    Get<TextBox>(f, "txtNum").Text = quantities.Dequeue();
                    Get<Button>(f, "ConfirmBtn").PerformClick();
                }
                else
                    f.DialogResult = DialogResult.Cancel;
                return true;
            };
        }

        [Fact]
        public void ScannedReservationIsPickedIssuedAndPrinted()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var seen = new List<Form>();
            // 8 and 4 are the quantities for the reservation's two lines, in the order they are
            // edited.
            DriveDialogs(new Queue<string>(new[] { "8", "4" }), seen);
            // Stock is read before posting so the checks can expect exactly 8 and 4 less.
            decimal r2401 = Verme("R2401"), r2402 = Verme("R2402");

            var form = new ReserveStockOut { userInfo = StandInServer.User("1001") };
            form.Show();
            // A private temp file replaces the scan file for this test. The finally block restores
            // the old SCANNER_INPUT and deletes the file, even when the scan fails.
            string scanFile = Path.GetTempFileName(), oldScan = Environment.GetEnvironmentVariable("SCANNER_INPUT");
            try
            {
                Environment.SetEnvironmentVariable("SCANNER_INPUT", scanFile);
                File.WriteAllText(scanFile, "0010000009");
                Get<TextBox>(form, "TxtOrderNo").Focus();
                // Focus only takes effect on a shown form; the assertion makes sure the scan is
                // routed to the order number box.
                Assert.True(Get<TextBox>(form, "TxtOrderNo").Focused);
                typeof(ReserveStockOut).GetMethod("ScanEventHandler", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.F20) });
            }
            finally
            {
                Environment.SetEnvironmentVariable("SCANNER_INPUT", oldScan);
                File.Delete(scanFile);
            }
            var lines = Get<BindingSource>(form, "bindingSource");
            Assert.Equal(2, lines.Count);
            Assert.Equal("201 - 成本中心领料", Get<ComboBox>(form, "ComboMoveType").Text);

            // Each position is made current before Edit, so the two details forms get 8 for the
            // first line and 4 for the second.
            foreach (var pos in new[] { 0, 1 })
            {
                lines.Position = pos;
                Get<Button>(form, "EditBtn").PerformClick();
            }
            // Both lines must be maintained, with status Change, before submit will post.
            Assert.All(lines.Cast<ReserveStockOutLine>(), l => Assert.Equal(RowStatus.Change, l.Status));
            Get<Button>(form, "SubmitBtn").PerformClick();

            Assert.Contains(Dialogs.Messages, m => m.Contains("过账成功") && m.Contains("物料凭证编号"));
            Assert.Equal("8", Line("0010000009", "0001")["ENMNG"].ToString());
            Assert.Equal("4", Line("0010000009", "0002")["ENMNG"].ToString());
            Assert.Equal(r2401 - 8, Verme("R2401"));
            Assert.Equal(r2402 - 4, Verme("R2402"));
            var print = seen.OfType<Print>().Single();
            Assert.Equal("成功", Get<ListView>(print, "listView").Items[0].SubItems[1].Text);
            // The test expects the transfer number printed on the first row to be one less than
            // the TANUM counter after posting.
            string tanum = (long.Parse((string)StandInServer.Instance.Data["counters"]["TANUM"]) - 1).ToString();
            Assert.Equal(tanum, Get<ListView>(print, "listView").Items[0].SubItems[3].Text);
            form.Close();
        }

        [Fact]
        public void QuantityOverTheReservedOneIsRefused()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // 8 is required, so 9 must be refused, leaving status Nothing and Num 0. The same form
            // then accepts 8, closes with OK and stores bin and quantity on the line.
            var line = new ReserveStockOutLine { RSNUM = "0010000008", RSPOS = "0001", MATNR = "100001", CHARG = "R2401", BDMNG = "8" };
            var details = new ReserveStockOutDetails { userInfo = StandInServer.User("1001"), bindingSource = new BindingSource { DataSource = new List<ReserveStockOutLine> { line } } };
            details.Show();
            Get<TextBox>(details, "txtCargo").Text = "01-02-02";
            Get<TextBox>(details, "txtNum").Text = "9";
            Get<Button>(details, "ConfirmBtn").PerformClick();
            Assert.Contains("警告: 出库数量不允许大于需求数量", Dialogs.Messages);
            Assert.Equal(RowStatus.Nothing, line.Status);
            Assert.Equal(0m, line.Num);

            Get<TextBox>(details, "txtNum").Text = "8";
            Get<Button>(details, "ConfirmBtn").PerformClick();
            Assert.Equal(DialogResult.OK, details.DialogResult);
            Assert.Equal(RowStatus.Change, line.Status);
            Assert.Equal(8m, line.Num);
            Assert.Equal("01-02-02", line.Cargo);
            details.Dispose();
        }

        [Fact]
        public void LinesNotYetMaintainedBlockTheIssue()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var seen = new List<Form>();
            // Only one quantity is queued because only the first line is edited; the second stays
            // unmaintained, so submit is refused.
            DriveDialogs(new Queue<string>(new[] { "8" }), seen);
            // The MBLNR counter is kept to prove afterwards that no material document was created.
            string mblnr = StandInServer.Instance.Data["counters"]["MBLNR"].ToString();

            var form = new ReserveStockOut { userInfo = StandInServer.User("1001") };
            form.Show();
            Get<TextBox>(form, "TxtOrderNo").Text = "0010000008";
            Get<Button>(form, "OrderQueryBtn").PerformClick();
            var lines = Get<BindingSource>(form, "bindingSource");
            Assert.Equal(2, lines.Count);
            Get<Button>(form, "EditBtn").PerformClick();
            Get<Button>(form, "SubmitBtn").PerformClick();

            Assert.Contains("警告: 您还有未维护的数据，不允许提交。", Dialogs.Messages);
            Assert.Equal("0", Line("0010000008", "0001")["ENMNG"].ToString());
            Assert.Equal(mblnr, StandInServer.Instance.Data["counters"]["MBLNR"].ToString());
            form.Close();
        }

        [Fact]
        public void ScanStillWorksAfterEditingBeforeAnyReservationIsLoaded()
        {
            // The scan file path is taken from SCANNER_INPUT below; this test does not set that
            // variable itself.
            StockInTests.Start();
            DriveDialogs(new Queue<string>(), new List<Form>());
            var form = new ReserveStockOut { userInfo = StandInServer.User("1001") };
            form.Show();
            // Edit with no reservation loaded only warns; the test then checks that scanning still
            // works after that warning.
            Get<Button>(form, "EditBtn").PerformClick();
            Assert.Contains("警告: 请先查询预留单", Dialogs.Messages);

            Get<TextBox>(form, "TxtOrderNo").Focus();
            File.WriteAllText(Environment.GetEnvironmentVariable("SCANNER_INPUT"), "0010000008");
            // No key event is raised here. The test writes the file and then waits through
            // Dialogs.Pump, with a limit of 3000, for both lines of reservation 0010000008 to
            // appear in the binding source.
            bool scanned = Dialogs.Pump(() => Get<BindingSource>(form, "bindingSource").Count == 2, 3000);
            form.Close();
            Assert.True(scanned, string.Join("|", Dialogs.Messages));
        }
    }
}
