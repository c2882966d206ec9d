/*
 * Tests put-away for stock receipts, both through the whole menu chain and on StockInDetails
 * opened directly. Start makes sure the server is running, fixes the scanner file and resets
 * Dialogs. Scan writes a code to that file and presses F20. Details opens the details form over
 * the lines of one receipt or over given lines. AddTask copies a putawayTasks row under a new
 * number, so a test can change data no other test reads. Assertions read putawayTasks, stock,
 * putawayTransfers and printJobs on the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ServerStandIn;
using SyriLio.Common;
using SyriLio.DataSet.SystemInfoTableAdapters;
using SyriLio.Entity;
using SyriLio.ModelView;
using Xunit;
using static SyriLio.Tests.LoginTests;

namespace SyriLio.Tests
{
    /// <summary>入库上架：菜单 → 上架任务查询 → 上架详情 → 打印</summary>
    public class StockInTests
    {
        private static JObject Task(string mblnr, string zeile)
        {
            // Returns the putawayTasks row for one document and line; the tests check its OFMEA.
            return StandInServer.Instance.Find("putawayTasks", "MBLNR", mblnr, "ZEILE", zeile);
        }

        /// <summary>扫描：写扫描文件，再在窗体上按扫描键（F20）</summary>
        internal static void Scan(Form form, string code)
        {
            // Needs SCANNER_INPUT to be set, which Start does; the file is overwritten with the
            // code alone, then the protected OnKeyDown is called with F20.
            File.WriteAllText(Environment.GetEnvironmentVariable("SCANNER_INPUT"), code);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { new KeyEventArgs(Keys.F20) });
        }

        internal static void Start()
        {
            // ToString only forces Instance, so the server is started before anything else runs.
            StandInServer.Instance.ToString();
            // A fixed file in the temp folder, used by every scan in these tests.
            Environment.SetEnvironmentVariable("SCANNER_INPUT", Path.Combine(Path.GetTempPath(), "syrilio-job3-scan.txt"));
            Dialogs.Start();
        }

        /// <summary>按单号查询（StockInQuery 的单号构造），以所选凭证的行打开详情</summary>
        private static StockInDetails Details(UserInfo user, string mblnr)
        {
            // Building StockInQuery with a document number runs the query at once; its current
            // result is taken and the query form is disposed before the details form opens over
            // that result's lines.
            var query = new StockInQuery(mblnr, user);
            var view = Get<BindingSource>(query, "bindingSource").Current as StockInModelView;
            query.Dispose();
            // The tag "on_the_shelf" is the same key the menu uses for this job.
            var details = new StockInDetails { userInfo = user, tag = "on_the_shelf", bindingSource = new BindingSource { DataSource = view.lines } };
            details.Show();
            return details;
        }

        [Fact]
        public void PutawayFromMenuPostsPrintsAndFinishesTheDocument()
        {
            Start();
            var settings = new SystemInfoTableAdapter();
            string printer = settings.ScalarQuery("printer");
            settings.UpdateByName("P-JOB3", "printer");
            var seen = new HashSet<Form>();
            int rowsFound = 0;
            // These are filled inside the dialogs and asserted only after the menu call returns,
            // so a failure can include the collected messages.
            string refusedBin = null, acceptedBin = null, openAfterFirst = null, doneAfterFirst = null, printRows = null;
            bool detailsClosedOk = false;
            Action<Form> drive = f =>
            {
                if (f is StockInQuery)
                {
                    // The first date range holds no tasks and must produce the "未查询到符合条件的上架任务"
                    // message; the second must return exactly one receipt.
                    Get<DateTimePicker>(f, "dateTimePickerStart").Value = new DateTime(2020, 1, 1);
                    Get<DateTimePicker>(f, "dateTimePickerEnd").Value = new DateTime(2020, 1, 31);
                    Get<Button>(f, "QueryBtn").PerformClick();
                    Get<DateTimePicker>(f, "dateTimePickerStart").Value = new DateTime(2026, 12, 10);
                    Get<DateTimePicker>(f, "dateTimePickerEnd").Value = new DateTime(2026, 12, 12);
                    Get<Button>(f, "QueryBtn").PerformClick();
                    var rows = Get<BindingSource>(f, "bindingSource");
                    rowsFound = rows.Count;
                    // Selects receipt 5000000102; FindIndex returns -1 if it is missing.
                    rows.Position = rows.List.Cast<StockInModelView>().ToList().FindIndex(x => x.orderNo == "5000000102");
                    Get<Button>(f, "confirmBtn").PerformClick();
                }
                else if (f is StockInDetails)
                {
                    var cargo = Get<TextBox>(f, "txtCargo");
                    cargo.Focus();
                    Dialogs.Pump(() => cargo.Focused, 3000);
                    // An unknown bin is refused: txtCargo is left empty and "货位不存在" is shown; the
                    // second scan, of 01-03-01, is accepted.
                    Scan(f, "09-09-09");
                    refusedBin = cargo.Text;
                    cargo.Focus();
                    Dialogs.Pump(() => cargo.Focused, 3000);
                    Scan(f, "01-03-01");
                    acceptedBin = cargo.Text;
                    Get<TextBox>(f, "TxtCurrentNum").Text = "5";
                    // Answering No on the first submit keeps the form open; after putting away 5
                    // of the line's 20, the labels must show 15 open and 5 done.
                    Dialogs.Answer = DialogResult.No;
                    Get<Button>(f, "SubmitBtn").PerformClick();
                    openAfterFirst = Get<Label>(f, "labelwsj").Text;
                    doneAfterFirst = Get<Label>(f, "label3").Text;
                    // The second submit puts away the remaining 15; answering Yes lets the details
                    // form close with OK, and the print screen follows.
                    cargo.Text = "01-03-01";
                    Get<TextBox>(f, "TxtCurrentNum").Text = "15";
                    Dialogs.Answer = DialogResult.Yes;
                    Get<Button>(f, "SubmitBtn").PerformClick();
                    detailsClosedOk = f.DialogResult == DialogResult.OK;
                }
                else if (f is Print)
                {
                    var list = Get<ListView>(f, "listView");
                    // Column 3 of each print row is collected; the test expects it to be the TANUM
                    // of the second transfer.
                    printRows = string.Join("|", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                    list.Items[0].Checked = true;
                    Get<Button>(f, "submitPrintBtn").PerformClick();
                    ((Print)f).CloseBtn.PerformClick();
                }
            };
            Dialogs.OnForm = f =>
            {
                // OnForm can fire more than once for the same form, so each form is driven only
                // the first time it is seen.
                if (!seen.Add(f)) return true;
                // BeginInvoke delays driving until the form's own message loop runs, while OnForm
                // returns at once.
                f.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        drive(f);
                    }
                    finally
                    {
                        // 出错时关闭窗体，避免测试挂起
                        if (f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    }
                }));
                return true;
            };

            var menu = new SyriLio.Menu(StandInServer.User());
            // Running the menu job shows the chain of modal forms and returns only when they have
            // all closed.
            Get<Dictionary<string, Action>>(menu, "jobs")["on_the_shelf"]();
            // The printer setting read at the start is restored.
            settings.UpdateByName(printer, "printer");

            string messages = string.Join("|", Dialogs.Messages);
            Assert.True(detailsClosedOk, messages);
            Assert.Contains("未查询到符合条件的上架任务", messages);
            Assert.Equal(1, rowsFound);
            Assert.Contains("货位不存在", messages);
            Assert.Equal("", refusedBin);
            Assert.Equal("01-03-01", acceptedBin);
            Assert.Equal("15", openAfterFirst);
            Assert.Equal("5", doneAfterFirst);

            var standIn = StandInServer.Instance;
            // After 5 + 15, OFMEA is 0, the bin holds 20 of batch V2501, and one transfer exists
            // per submit.
            Assert.Equal(0m, StandIn.Num(Task("5000000102", "0001"), "OFMEA"));
            var stock = standIn.Find("stock", "LGPLA", "01-03-01", "MATNR", "100003", "CHARG", "V2501");
            Assert.Equal(20m, StandIn.Num(stock, "GESME"));
            var transfers = standIn.Where("putawayTransfers", "MBLNR", "5000000102");
            Assert.Equal(2, transfers.Count);

            // 打印界面列出第二次上架的转储单，打印任务到达替身
            Assert.Equal(StandIn.Str(transfers[1], "TANUM"), printRows);
            var job = standIn.Rows("printJobs").Last();
            Assert.Equal("S", StandIn.Str(job, "MSGTYPE"));
            Assert.Equal("P-JOB3", StandIn.Str(job, "PRINTERNAME"));
            // The job sent for printing carries a TANUM item whose LOW is the printed transfer
            // number.
            Assert.Contains(job["ITEM"], i => StandIn.Str(i, "SELNAME") == "TANUM" && StandIn.Str(i, "LOW") == printRows);
            Assert.Contains("打印任务已发送", messages);
        }

        [Fact]
        public void QuantityAboveTheOpenQuantityIsRefused()
        {
            Start();
            var details = Details(StandInServer.User(), "5000000101");
            Get<TextBox>(details, "txtCargo").Text = "01-02-02";
            // 31 is one more than the task's OFMEA of 30; the refusal leaves OFMEA at 30.
            Get<TextBox>(details, "TxtCurrentNum").Text = "31";
            Get<Button>(details, "SubmitBtn").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("上架数量不正确"));
            Assert.Equal(30m, StandIn.Num(Task("5000000101", "0001"), "OFMEA"));
            details.Close();
        }

        [Fact]
        public void MixedBatchCheckStopsPutawayIntoABinHoldingOtherBatches()
        {
            Start();
            var user = StandInServer.User();
            user.mixedBatchInspection = true;
            user.hybridStorage = HybridStorageEnum.Forbid;
            // 之前的库存查询留在共用请求上的批次不能缩小混批检查的查询
            SyriLio.Entity.StockQueryRequestEntity.Instance.HEAD.CHARG = "X0000";
            // 检查未拦住时上架后的打印窗体关闭，测试失败而不挂起
            Dialogs.OnForm = f => { f.DialogResult = DialogResult.Cancel; return true; };
            var details = Details(user, "5000000101");
            // Under Forbid, the put-away into 01-01-01 is refused with "不允许混批存放", since that bin
            // holds other batches.
            Get<TextBox>(details, "txtCargo").Text = "01-01-01";
            Get<TextBox>(details, "TxtCurrentNum").Text = "10";
            Get<Button>(details, "SubmitBtn").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("不允许混批存放"));

            // Under Tips, a warning asks for confirmation; answering No cancels, and OFMEA still
            // at 30 shows neither attempt posted.
            user.hybridStorage = HybridStorageEnum.Tips;
            Dialogs.Answer = DialogResult.No;
            Get<TextBox>(details, "txtCargo").Text = "01-01-01";
            Get<TextBox>(details, "TxtCurrentNum").Text = "10";
            Get<Button>(details, "SubmitBtn").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("该仓位已存在物料的其他批次"));
            Assert.Equal(30m, StandIn.Num(Task("5000000101", "0001"), "OFMEA"));
            details.Close();
        }
    

        /// <summary>替身上新增一行上架任务（复制 from 行，另给凭证号与未清数量）</summary>
        private static JObject AddTask(JObject from, string mblnr, decimal ofmea)
        {
            // DeepClone keeps the new row from sharing tokens with the source; only MBLNR and
            // OFMEA change, and ZEILE stays the same.
            var row = (JObject)from.DeepClone();
            row["MBLNR"] = mblnr;
            row["OFMEA"] = ofmea;
            StandInServer.Instance.Table("putawayTasks").Add(row);
            return row;
        }

        private static StockInDetails Details(UserInfo user, params StockInLine[] lines)
        {
            // Shows the form directly over the given lines, without running a query.
            var details = new StockInDetails { userInfo = user, tag = "on_the_shelf", bindingSource = new BindingSource { DataSource = lines.ToList() } };
            details.Show();
            return details;
        }

        [Fact]
        public void AFinishedLineIsFollowedByTheNextOfThreeLines()
        {
            Start();
            // The first line is a copy under 5000000191 with OFMEA 5, so finishing it touches no
            // shared task.
            var first = AddTask(Task("5000000101", "0001"), "5000000191", 5);
            var details = Details(StandInServer.User(), first.ToObject<StockInLine>(),
                Task("5000000101", "0001").ToObject<StockInLine>(), Task("5000000101", "0002").ToObject<StockInLine>());
            Dialogs.Answer = DialogResult.No;
            // No quantity is typed; the test expects the line's whole OFMEA of 5 to be put away
            // from this submit.
            Get<TextBox>(details, "txtCargo").Text = "01-01-02";
            Get<Button>(details, "SubmitBtn").PerformClick();
            Assert.Equal(0m, StandIn.Num(Task("5000000191", "0001"), "OFMEA"));
            // 第二行（B2404）接替已完成的第一行，不被跳过
            Assert.Equal("B2404", Get<Label>(details, "TxtBatch").Text);
            details.Close();
        }

        [Fact]
        public void MixedBatchCheckLetsPutawayIntoABinWithoutUnrestrictedStockOfTheMaterial()
        {
            Start();
            var user = StandInServer.User();
            user.mixedBatchInspection = true;
            user.hybridStorage = HybridStorageEnum.Forbid;
            // 仓位 01-01-02 上该物料只有质检库存：按非限制库存过滤后查询结果为空列表
            var held = (JObject)StandInServer.Instance.Find("stock", "LGPLA", "01-01-02", "MATNR", "100001").DeepClone();
            held["MATNR"] = "100003";
            held["CHARG"] = "Q2501";
            held["BESTQ"] = "Q";
            StandInServer.Instance.Table("stock").Add(held);
            var line = AddTask(Task("5000000102", "0001"), "5000000192", 5);
            Dialogs.Answer = DialogResult.No;
            var details = Details(user, line.ToObject<StockInLine>());
            Get<TextBox>(details, "txtCargo").Text = "01-01-02";
            Get<Button>(details, "SubmitBtn").PerformClick();
            // The added stock row is removed straight after the submit so no other test sees it.
            StandInServer.Instance.Table("stock").Remove(held);
            // The form may already be disposed after the line is fully put away, so Close is
            // called only when it is not.
            if (!details.IsDisposed) details.Close();
            Assert.Equal(0m, StandIn.Num(Task("5000000192", "0001"), "OFMEA"));
        }

        [Fact]
        public void CombinedBoxFieldsFollowTheLineShown()
        {
            Start();
            var plain = Task("5000000101", "0001").ToObject<StockInLine>();
            var boxed = Task("5000000101", "0002").ToObject<StockInLine>();
            // ZZPACKAGING "X" marks the second line as boxed; the ZZLICHA_MAIN box is enabled and
            // filled only while that line is shown, and empty and disabled on the plain one.
            boxed.ZZPACKAGING = "X";
            boxed.ZZLICHA_MAIN = "M2403";
            var details = Details(StandInServer.User(), plain, boxed);
            var main = Get<TextBox>(details, "ZZLICHA_MAIN");
            Get<Button>(details, "NextBtn").PerformClick();
            Assert.True(main.Enabled);
            Assert.Equal("M2403", main.Text);
            Get<Button>(details, "previousBtn").PerformClick();
            Assert.False(main.Enabled);
            Assert.Equal("", main.Text);
            details.Close();
        }
    }
}
