/*
 * Drives the reserved-outbound-return form through WinForms against StandInServer and checks what
 * reaches the server. Open shows the form for user 1001. Dialogs.OnForm answers each modal screen
 * as it appears: the query list, the details and the print screen. The assertions then read the
 * server's reservationReturns, stock and counters tables. Line and BinStock read server state
 * before and after an action, so results are checked as changes. Save skips the query by setting
 * the grid's lines directly, and PrintOf opens a Print screen over one hand-built ProcessResult so
 * printing is tested on its own.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyriLio.Entity.Response;
using Xunit;
using static SyriLio.Tests.LoginTests;

namespace SyriLio.Tests
{
    // 预留退库：ReservedOutBoundReturn → ReservedOutBoundReturnQuerylist → ReservedOutBoundReturnDetails → Shelf_YL_Conf,
    // on the stand-in's reservations 9900000001/9900000002 (key "reservationReturns", used by no other job).
    public class ReservedReturnTests
    {
        /// <summary>
        /// Returns the reservationReturns row for one reservation number and position; the tests
        /// read its ENMNG to see whether a posting changed it.
        /// </summary>
        static JObject Line(string rsnum, string rspos) =>
            StandInServer.Instance.Find("reservationReturns", "RSNUM", rsnum, "RSPOS", rspos);

        /// <summary>
        /// Sums GESME over every stock row in warehouse W01 that matches the bin, material and
        /// batch, so a bin split over several rows still gives one total; no match gives 0.
        /// </summary>
        static decimal BinStock(string bin, string matnr, string charg) =>
            StandInServer.Instance.Where("stock", "LGNUM", "W01", "LGPLA", bin, "MATNR", matnr, "CHARG", charg)
                .Sum(r => (decimal)r["GESME"]);

        static ReservedOutBoundReturn Open()
        {
            Dialogs.Start();
            // StandInServer.User reads StandInServer.Instance, so the server is already listening
            // and ipPda/ipSap point at it before the form makes any request.
            var form = new ReservedOutBoundReturn { userInfo = StandInServer.User("1001") };
            form.Show();
            return form;
        }

        [Fact]
        public void ReturnQueriesEditsAndPostsBackIntoTheBin()
        {
            var form = Open();
            // Read before posting so the final check can expect exactly this value plus the 4
            // returned.
            decimal before = BinStock("01-02-02", "100001", "B2402");
            string printed = null;
            Dialogs.OnForm = f =>
            {
                // A screen that already has a DialogResult is closing, so it is passed through;
                // this keeps each handler from acting twice on the same screen.
                if (f.DialogResult != DialogResult.None) return true;
                if (f is ReservedOutBoundReturnQuerylist)
                {
                    // Accepting the query list with its default selection loads that reservation's
                    // line into the form.
                    Get<Button>(f, "ConfirmBtn").PerformClick();
                }
                else if (f is ReservedOutBoundReturnDetails)
                {
                    // The bin and quantity typed here are what the asserts after EditBtn expect to
                    // find on the current line.
                    Get<TextBox>(f, "txtCargo").Text = "01-02-02";
                    Get<TextBox>(f, "txtQuantity").Text = "4";
                    Get<Button>(f, "ConfirmBtn").PerformClick();
                }
                else if (f is Print)
                {
                    // 是否打印？ answered Yes: the print screen lists the posting's result.
                    var rows = Get<ListView>(f, "listView").Items;
                    // Joins subitems 1 to 3 of the first row with spaces, e.g. "成功 <MBLNR>
                    // <TANUM>", so the test can compare them with the counters later; an empty
                    // list gives "".
                    printed = rows.Count == 0 ? "" : rows[0].SubItems[1].Text + " " + rows[0].SubItems[2].Text + " " + rows[0].SubItems[3].Text;
                    // Cancel closes the print screen without pressing its print button.
                    f.DialogResult = DialogResult.Cancel;
                }
                return true;
            };

            // Scan the reservation number into 预留单号: the device's scan key F20 with the barcode in the scanner file.
            var billNo = Get<TextBox>(form, "BillNo");
            // The scan is only simulated once BillNo has focus; Pump gives up after 3000 ms, and
            // the assert fails if focus never arrives.
            Assert.True(Dialogs.Pump(() => { form.Activate(); billNo.Focus(); return billNo.Focused; }, 3000));
            // The current SCANNER_INPUT is saved so it can be put back; the temp file receives the
            // barcode the scan key reads.
            string scan = System.IO.Path.GetTempFileName(), saved = System.Environment.GetEnvironmentVariable("SCANNER_INPUT");
            System.IO.File.WriteAllText(scan, "9900000002\n");
            System.Environment.SetEnvironmentVariable("SCANNER_INPUT", scan);
            // OnKeyDown is protected, so reflection calls it on the form with F20, the scan key.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { new KeyEventArgs(Keys.F20) });
            // Restored right after the scan so later tests see the earlier scanner file, and the
            // temp file is removed.
            System.Environment.SetEnvironmentVariable("SCANNER_INPUT", saved);
            System.IO.File.Delete(scan);
            Assert.Equal("9900000002", billNo.Text);
            var lines = Get<BindingSource>(form, "bindingSource");
            // Reservation 9900000002 yields exactly one line in the grid.
            Assert.Single(lines);
            Assert.Equal("262", Get<TextBox>(form, "moveType").Text);

            // EditBtn opens ReservedOutBoundReturnDetails, which the handler fills; once it
            // closes, the current line carries W01, the bin and the quantity.
            Get<Button>(form, "EditBtn").PerformClick();
            var line = (ReservedOutBoundReturnLine)lines.Current;
            Assert.Equal("W01", line.warehouseNumber);
            Assert.Equal("01-02-02", line.cargoSpace);
            Assert.Equal("4", line.quantity);

            Get<Button>(form, "SubmitBtn").PerformClick();
            string mblnr = (string)StandInServer.Instance.Data["counters"]["MBLNR"];
            Assert.Contains(Dialogs.Messages, m => m.Contains("物料凭证号"));
            string tanum = (string)StandInServer.Instance.Data["counters"]["TANUM"];
            Assert.Equal("成功 " + (long.Parse(mblnr) - 1) + " " + (long.Parse(tanum) - 1), printed);
            Assert.Equal(before + 4, BinStock("01-02-02", "100001", "B2402"));
            // Position 0001's ENMNG must read 6 once the 4 have been returned.
            Assert.Equal("6", (string)Line("9900000002", "0001")["ENMNG"]);
            // After a successful posting Submit is disabled and Print is enabled.
            Assert.False(Get<Button>(form, "SubmitBtn").Enabled);
            Assert.True(Get<Button>(form, "PrintBtn").Enabled);
            form.Close();
        }

        /// <summary>Sets the grid's lines directly (as the query would) and presses 保存.</summary>
        static void Save(ReservedOutBoundReturn form, params ReservedOutBoundReturnLine[] lines)
        {
            // A fresh list of the given lines replaces the grid's data, as a query result would,
            // so the lines are posted exactly as passed.
            Get<BindingSource>(form, "bindingSource").DataSource = new List<ReservedOutBoundReturnLine>(lines);
            Get<Button>(form, "SubmitBtn").PerformClick();
        }

        /// <summary>
        /// Converts the reservationReturns row to the grid's line type, so a test starts from the
        /// issued data and sets only the fields it needs.
        /// </summary>
        static ReservedOutBoundReturnLine Issued(string rsnum, string rspos) => Line(rsnum, rspos).ToObject<ReservedOutBoundReturnLine>();

        [Fact]
        public void VerifyBlocksOnlyLinesWithNeitherLocationNorQuantity()
        {
            var form = Open();
            // Counters are kept as JSON text; if the text is unchanged afterwards, no document
            // number was drawn, so nothing was posted.
            var counters = StandInServer.Instance.Data["counters"].ToString();

            var maintained = Issued("9900000001", "0001");
            maintained.quantity = "1";
            maintained.cargoSpace = "01-02-02";
            maintained.warehouseNumber = "W01";
            // The second line has neither bin nor quantity, so the whole save is blocked by a
            // single warning, and the maintained first line is not posted either.
            Save(form, maintained, Issued("9900000001", "0002"));
            Assert.Equal(new[] { "警告: 您还有未维护的行数据" }, Dialogs.Messages);
            Assert.Equal(counters, StandInServer.Instance.Data["counters"].ToString());

            // A bin without a quantity passes verify(); SAP then refuses it.
            var binOnly = Issued("9900000001", "0002");
            binOnly.cargoSpace = "01-02-01";
            binOnly.warehouseNumber = "W01";
            Dialogs.Messages.Clear();
            // This line has a bin but no quantity; verify() lets it through, and the server's
            // refusal is the message expected.
            Save(form, binOnly);
            Assert.Contains(Dialogs.Messages, m => m.Contains("退库数量必须大于0"));
            Assert.Equal(counters, StandInServer.Instance.Data["counters"].ToString());
            // ENMNG of 0001 stays 30, which confirms the blocked first save posted nothing.
            Assert.Equal("30", (string)Line("9900000001", "0001")["ENMNG"]);
            form.Close();
        }

        [Fact]
        public void ReturnOverTheIssuedQuantityIsRefused()
        {
            var form = Open();
            decimal before = BinStock("01-02-01", "100002", "G2401");

            var line = Issued("9900000001", "0002");
            // 21 is one more than the 20 issued on position 0002, so the server refuses it.
            line.quantity = "21";
            line.cargoSpace = "01-02-01";
            line.warehouseNumber = "W01";
            Save(form, line);

            Assert.Contains(Dialogs.Messages, m => m.Contains("超过已发数量20"));
            Assert.Equal("20", (string)Line("9900000001", "0002")["ENMNG"]);
            Assert.Equal(before, BinStock("01-02-01", "100002", "G2401"));
            // Submit stays enabled after a refusal, so the lines can be corrected and sent again.
            Assert.True(Get<Button>(form, "SubmitBtn").Enabled);
            form.Close();
        }

        /// <summary>The print screen over one posting result of this job, its row ticked and a printer set.</summary>
        static Print PrintOf(string moveType)
        {
            Dialogs.Start();
            // A printer name is stored in the printer setting so the print screen has a printer to
            // send to.
            new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter().UpdateByName("ZEBRA-01", "printer");
            // A successful result carrying the requested move type; the print template accepts or
            // rejects it by that move type.
            var result = new SyriLio.Entity.Base.ProcessResult { success = true, MBLNR = "4900000001", moveType = moveType, materialVoucherYear = "2024" };
            var print = new Print(new List<SyriLio.Entity.Base.ProcessResult> { result }, StandInServer.User("1001"), "reserved_outbound_return");
            print.Show();
            // Ticking the first row selects it for submitPrintBtn.
            Get<ListView>(print, "listView").Items[0].Checked = true;
            return print;
        }

        [Fact]
        public void PrintOfAMoveTypeTheTemplateDoesNotSupportSendsNoJob()
        {
            // Print jobs are counted beforehand; an equal count afterwards shows no job was sent.
            int jobs = StandInServer.Instance.Table("printJobs").Count;
            var print = PrintOf("201");
            Get<Button>(print, "submitPrintBtn").PerformClick();
            print.Close();
            Assert.Contains(Dialogs.Messages, m => m.Contains("[201]移动类型不支持该打印模板"));
            Assert.Equal(jobs, StandInServer.Instance.Table("printJobs").Count);
        }

        [Fact]
        public void PrintThatFailsToPostHidesTheLoading()
        {
            var print = PrintOf("262");
            // WithSap("") points ipSap at an empty address only during the click, so the request
            // fails, and then points it back at the server.
            StandInServer.WithSap("", () => Get<Button>(print, "submitPrintBtn").PerformClick());
            print.Close();
            // CommonHandles keeps its loading form in a private static field; reflection reads it
            // to check the form was hidden after the error.
            var loading = (Form)typeof(SyriLio.Common.CommonHandles).GetField("loading", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            Assert.Contains(Dialogs.Messages, m => m.StartsWith("错误"));
            Assert.False(loading.Visible);
        }
    }
}
