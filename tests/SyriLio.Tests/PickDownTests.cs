/*
 * Tests the pick-down (off-shelf) job against the pick tasks and stock rows held by StandInServer.
 * The first test runs the whole flow from the Menu's "off_the_shelf" job through StockOut,
 * StockOutQuery and StockOutDetails. It does this with a step counter inside Dialogs.OnForm, which
 * acts on each form only when it is the one expected next. The other tests build a StockOutDetails
 * directly with one to three StockOutLine rows and press its buttons. Results are read from
 * Dialogs.Messages, from control text, and from the server rows: the task's PQUIT flag and the
 * bin's GESME quantity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyriLio.Common;
using SyriLio.Entity;
using Xunit;

namespace SyriLio.Tests
{
    /// <summary>
    /// 出库下架：下架任务 3000000002（100002/G2403，仓位 01-02-02，15 个）、3000000003（100001/B2402，01-01-02，5 个），见 data.json 的 pickTasks
    /// </summary>
    public class PickDownTests
    {
        /// <summary>
        /// Forwards to LoginTests.Get, so controls and fields are looked up by name the same way as
        /// in the login tests.
        /// </summary>
        private static T Get<T>(object form, string name) => LoginTests.Get<T>(form, name);

        /// <summary>
        /// PerformClick runs the button's Click handlers as a user click would, so any dialog the
        /// handler opens is met by Dialogs.OnForm before this returns.
        /// </summary>
        private static void Click(Form f, string button) => Get<Button>(f, button).PerformClick();

        /// <summary>
        /// Only the first item (TAPOS 0001) of a task is looked up. The returned row is read again
        /// after posting to see whether PQUIT has changed.
        /// </summary>
        private static JObject Task(string tanum) => StandInServer.Instance.Find("pickTasks", "TANUM", tanum, "TAPOS", "0001");

        /// <summary>扫描：条码写入扫描文件，在获得焦点的输入框上按扫描键（F20）</summary>
        private static void Scan(Form f, string box, string barcode)
        {
            // The barcode goes to the file named by SCANNER_INPUT, or to scan.txt in the working
            // directory when that is unset or empty. The file is written before the key is sent,
            // and the box is focused so the handler routes the scan to that box.
            string path = Environment.GetEnvironmentVariable("SCANNER_INPUT");
            File.WriteAllText(string.IsNullOrEmpty(path) ? "scan.txt" : path, barcode);
            Get<TextBox>(f, box).Focus();
            // Calls the form's private ScanEventHandler with F20, as if the scan key had been
            // pressed. GetMethod returns null for a form without that handler, and Invoke then
            // throws.
            f.GetType().GetMethod("ScanEventHandler", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { f, new KeyEventArgs(Keys.F20) });
        }

        private static UserInfo User()
        {
            // Every form in these tests gets a user whose businessType is Materiel.
            var user = StandInServer.User();
            user.businessType = BusinessEnum.Materiel;
            return user;
        }

        [Fact]
        public void PickDownFromMenuConfirmsTheTaskAndTakesTheQuantityFromTheBin()
        {
            // The ToString result is discarded; the line only touches StandInServer.Instance
            // before any data is read.
            StandInServer.Instance.ToString();
            Dialogs.Start();
            Dialogs.Answer = DialogResult.OK;
            // Bin 01-02-02, material 100002, batch G2403 is the bin row of task 3000000002. Its
            // GESME before the flow is kept so the final check can expect exactly 15 less.
            var stock = StandInServer.Instance.Find("stock", "LGPLA", "01-02-02", "MATNR", "100002", "CHARG", "G2403");
            decimal before = ServerStandIn.StandIn.Num(stock, "GESME");
            int step = 0;
            string customer = null, billDate = null, cleared = null;
            // Any form that appears after 60 seconds is cancelled, so a stuck flow ends and the
            // step assertion reports where it stopped.
            DateTime deadline = DateTime.Now.AddSeconds(60);
            Dialogs.OnForm = f =>
            {
                if (DateTime.Now > deadline) { f.DialogResult = DialogResult.Cancel; return true; }
                // Hidden forms and forms without a handle are skipped because BeginInvoke needs a
                // created handle.
                if (!f.Visible || !f.IsHandleCreated) return true;
                Action act = null;
                // Steps run in order: 0 scans the task number on StockOut; 1 confirms the query
                // list; 2 waits for the one loaded line, records customer and bill date, then
                // presses Edit; 3 scans bin and material-batch on the details form and submits; 4
                // waits for StockOut to clear, records the state and cancels. A form that shows up
                // again matches only its own step.
                if (step == 0 && f is StockOut)
                    act = () => Scan(f, "TxtTaskNo", "3000000002");
                else if (step == 1 && f is StockOutQuery)
                    act = () => Click(f, "confirmBtn");
                else if (step == 2 && f is StockOut && Get<BindingSource>(f, "bindingSource").Count == 1)
                    act = () =>
                    {
                        customer = Get<TextBox>(f, "TxtCustomer").Text;
                        billDate = Get<TextBox>(f, "TxtBillDate").Text;
                        Click(f, "EditBtn");
                    };
                else if (step == 3 && f is StockOutDetails)
                    act = () =>
                    {
                        Scan(f, "txtCargo", "01-02-02");
                        Scan(f, "textMaterialCode", "100002-G2403");
                        Click(f, "SubmitBtn");
                    };
                else if (step == 4 && f is StockOut && Get<TextBox>(f, "TxtCustomer").Text == "")
                    act = () =>
                    {
                        // 下架完成后表头与明细清空
                        cleared = Get<TextBox>(f, "TxtTaskNo").Text + Get<BindingSource>(f, "bindingSource").Count;
                        f.DialogResult = DialogResult.Cancel;
                    };
                // step is raised before the action is posted, so a second OnForm call for the same
                // form cannot queue the same action twice.
                if (act != null)
                {
                    step++;
                    // BeginInvoke puts the action on the form's message loop, so it runs after
                    // OnForm has returned.
                    f.BeginInvoke(act);
                }
                return true;
            };

            // The job is taken from the Menu's private "jobs" dictionary and run directly. The
            // checks that follow rely on the call returning only once the flow's forms are closed.
            var menu = new SyriLio.Menu(User());
            Get<Dictionary<string, Action>>(menu, "jobs")["off_the_shelf"]();

            // step reaches 5 only when all five actions have run; the failure text lists the
            // messages shown so far.
            Assert.True(step == 5, "step " + step + ": " + string.Join("|", Dialogs.Messages));
            Assert.Equal("生产二部", customer);
            Assert.Equal("2024-03-16", billDate);
            Assert.Contains(Dialogs.Messages, m => m.Contains("下架确认成功"));
            Assert.Contains(Dialogs.Messages, m => m.Contains("下架完成"));
            // An empty task number followed by a line count of 0 gives "0".
            Assert.Equal("0", cleared);
            // Task 3000000002 takes 15 pieces, so GESME must drop by exactly 15.
            Assert.Equal(before - 15, ServerStandIn.StandIn.Num(stock, "GESME"));
            Assert.Equal("X", (string)Task("3000000002")["PQUIT"]);
        }

        /// <summary>任务 3000000003 的编辑界面，物料与批次已扫描</summary>
        private static StockOutDetails Details()
        {
            // Builds the details form for task 3000000003 with material 100001 and batch B2402
            // already typed, leaving bin and quantity to each test.
            var line = Task("3000000003").ToObject<StockOutLine>();
            var form = new StockOutDetails { userInfo = User(), bindingSource = new BindingSource { DataSource = new List<StockOutLine> { line } } };
            form.Show();
            Get<TextBox>(form, "textMaterialCode").Text = "100001";
            Get<TextBox>(form, "textBatchCode").Text = "B2402";
            return form;
        }

        [Fact]
        public void BinOtherThanTheTaskBinIsRefused()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var form = Details();
            // 01-01-01 differs from the task's bin 01-01-02, so submit must refuse and PQUIT must
            // stay empty.
            Get<TextBox>(form, "txtCargo").Text = "01-01-01";
            Click(form, "SubmitBtn");
            form.Close();
            Assert.Contains(Dialogs.Messages, m => m.Contains("下架仓位错误"));
            Assert.DoesNotContain(Dialogs.Messages, m => m.Contains("下架确认成功"));
            Assert.Equal("", (string)Task("3000000003")["PQUIT"]);
        }

        [Fact]
        public void QuantityOtherThanTheTaskQuantityIsRefused()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var form = Details();
            Get<TextBox>(form, "txtCargo").Text = "01-01-02";
            // The task quantity is 5, so 4 is refused even though the bin is right.
            Get<TextBox>(form, "TxtCurrentNum").Text = "4";
            Click(form, "SubmitBtn");
            form.Close();
            Assert.Contains(Dialogs.Messages, m => m.Contains("下架数量应与TO数量一致"));
            Assert.DoesNotContain(Dialogs.Messages, m => m.Contains("下架确认成功"));
            Assert.Equal("", (string)Task("3000000003")["PQUIT"]);
        }
    

        /// <summary>
        /// This overload takes any lines and types nothing into the form.
        /// </summary>
        private static StockOutDetails Details(params StockOutLine[] lines)
        {
            var form = new StockOutDetails { userInfo = User(), bindingSource = new BindingSource { DataSource = new List<StockOutLine>(lines) } };
            form.Show();
            return form;
        }

        [Fact]
        public void AConfirmedLineIsFollowedByTheNextOfThreeLines()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // 替身上新增任务 3000000093（复制 3000000003），其后两行为 3000000001 的行（不过账）
            var row = (JObject)Task("3000000003").DeepClone();
            row["TANUM"] = "3000000093";
            StandInServer.Instance.Table("pickTasks").Add(row);
            // The first two rows of 3000000001 follow it on the form; they are never submitted, so
            // that task stays untouched.
            var next = StandInServer.Instance.Where("pickTasks", "TANUM", "3000000001");
            var form = Details(row.ToObject<StockOutLine>(), next[0].ToObject<StockOutLine>(), next[1].ToObject<StockOutLine>());
            Get<TextBox>(form, "txtCargo").Text = "01-01-02";
            Get<TextBox>(form, "textMaterialCode").Text = "100001";
            Get<TextBox>(form, "textBatchCode").Text = "B2402";
            Click(form, "SubmitBtn");
            Assert.Equal("X", (string)Task("3000000093")["PQUIT"]);
            // 下一行（B2401）接替已下架的行，不被跳过
            Assert.Equal("B2401", Get<Label>(form, "TxtBatch").Text);
            form.Close();
        }

        [Fact]
        public void PackingFieldsFollowTheLineShown()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var plain = Task("3000000003").ToObject<StockOutLine>();
            var packed = Task("3000000002").ToObject<StockOutLine>();
            // Only the second line carries the packing flag and a main batch. Moving between the
            // lines shows whether ZZLICHA_MAIN follows the line on screen.
            packed.ZZPACKAGING = "X";
            packed.ZZLICHA_MAIN = "M2403";
            var form = Details(plain, packed);
            var main = Get<TextBox>(form, "ZZLICHA_MAIN");
            Click(form, "NextBtn");
            Assert.True(main.Enabled);
            Assert.Equal("M2403", main.Text);
            // Going back to the plain line must disable the field and clear the text left from the
            // packed line.
            Click(form, "previousBtn");
            Assert.False(main.Enabled);
            Assert.Equal("", main.Text);
            form.Close();
        }

        [Fact]
        public void OffShelfWithoutAReplyIsNotConfirmed()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            // WithSap runs the call while NoServer gives no reply, and OffTheShelfOutSubmit must
            // then return false rather than report a confirmation.
            StandInServer.WithSap(StandInServer.NoServer(), () => Assert.False(Comm.OffTheShelfOutSubmit(Task("3000000003").ToObject<StockOutLine>(), User())));
        }
    }
}
