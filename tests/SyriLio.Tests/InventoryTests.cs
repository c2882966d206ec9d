using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyriLio.Common;
using SyriLio.ModelView;
using Xunit;

namespace SyriLio.Tests
{
    /// <summary>
    /// 仓库盘点：盘点凭证 PD24000001（仓位 08-01-01、08-01-02）、PD24000002（08-01-02），见 data.json 的 stockChecking
    /// </summary>
    public class InventoryTests
    {
        private static T Get<T>(object form, string name) => LoginTests.Get<T>(form, name);

        private static JObject Line(string ivnum, string ivpos) =>
            StandInServer.Instance.Find("stockChecking", "IVNUM", ivnum, "IVPOS", ivpos);

        private static decimal Stock(string bin, string matnr, string charg) =>
            ServerStandIn.StandIn.Num(StandInServer.Instance.Find("stock", "LGPLA", bin, "MATNR", matnr, "CHARG", charg), "GESME");

        private static void Click(Form f, string button) => Get<Button>(f, button).PerformClick();

        [Fact]
        public void StockCountFromMenuSetsTheBinStockToTheCountedQuantity()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var user = StandInServer.User();
            // 之前的库存查询留在共用请求上的批次不能缩小盘点仓位的库存
            SyriLio.Entity.StockQueryRequestEntity.Instance.HEAD.CHARG = "B2405";
            // step is the position in the expected chain of forms: 0 the voucher query, 1 the
            // first stock list, 2 the count form for both bins, 3 the count details, and 4 and 5 a
            // second list and count form, which are cancelled. Each step acts on one form only.
            int step = 0;
            Form firstList = null, firstDisk = null;
            DateTime deadline = DateTime.Now.AddSeconds(60);
            Dialogs.OnForm = f =>
            {
                // Once the 60 second deadline passes, every modal form is cancelled, so a chain
                // that stalls ends the job and fails on the step assert instead of hanging.
                if (DateTime.Now > deadline) { f.DialogResult = DialogResult.Cancel; return true; }
                // Forms not yet shown are left for a later tick, because BeginInvoke needs a
                // window handle.
                if (!f.Visible || !f.IsHandleCreated) return true;
                Action act = null;
                if (step == 0 && f is InventoryVoucherQuery)
                    act = () =>
                    {
                        Get<DateTimePicker>(f, "startDate").Value = new DateTime(2024, 3, 1);
                        Get<DateTimePicker>(f, "endDate").Value = new DateTime(2024, 3, 31);
                        Click(f, "QueryBtn");
                        Click(f, "ScanBtn");
                    };
                else if (step == 1 && f is StockList)
                    act = () => { firstList = f; Click(f, "selectAllBtn"); Click(f, "confirmBtn"); };
                else if (step == 2 && f is InventoryBrightDisk && Get<BindingSource>(f, "bindingSource").Count == 2)
                    act = () => { firstDisk = f; Click(f, "EditBtn"); Click(f, "submitBtn"); };
                else if (step == 3 && f is InventoryDetails)
                    act = () =>
                    {
                        // 第一行按辅单位录入：2 盒 = 20 个；第二行直接录入 38
                        Get<ComboBox>(f, "comboBoxAuxiliaryUnit").SelectedIndex = 1;
                        Get<TextBox>(f, "TxtCurrentNumAuxiliary").Text = "2";
                        typeof(InventoryDetails).GetMethod("TxtCurrentNumAuxiliary_KeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                        Click(f, "SubmitBtn");
                        Get<TextBox>(f, "TxtCurrentNum").Text = "38";
                        Click(f, "SubmitBtn");
                    };
                else if (step == 4 && f is StockList && f != firstList)
                    act = () => Click(f, "cancelBtn");
                else if (step == 5 && f is InventoryBrightDisk && f != firstDisk)
                    act = () => Click(f, "CancelBtn");
                // The step advances before the action is posted, so the next tick does not act on
                // the same form again. The action runs through BeginInvoke, outside the tick, so
                // the timer can still answer the boxes it raises. Step 2 waits for the count form
                // that lists both bins of PD24000001.
                if (act != null)
                {
                    step = step == 3 ? 4 : step + 1;
                    f.BeginInvoke(act);
                }
                return true;
            };

            var menu = new SyriLio.Menu(user);
            // The job's forms are modal, so this call returns only after the chain has finished or
            // the deadline has cancelled it; step 6 means every step acted.
            Get<Dictionary<string, Action>>(menu, "jobs")["stock_checking"]();

            Assert.True(step == 6, "step " + step + ": " + string.Join("|", Dialogs.Messages));
            Assert.Contains(Dialogs.Messages, m => m.Contains("盘点数据已录入"));
            Assert.Equal(20m, Stock("08-01-01", "100001", "B2405"));
            Assert.Equal(38m, Stock("08-01-01", "100002", "G2405"));
            // The counted item is marked X and keeps one COUNTS entry per counted row, two here.
            Assert.Equal("X", (string)Line("PD24000001", "0001")["ZSTATUS"]);
            Assert.Equal(2, ((JArray)Line("PD24000001", "0001")["COUNTS"]).Count);
            // 第二个仓位的盘点被取消，仍未盘
            Assert.Equal("", (string)Line("PD24000001", "0002")["ZSTATUS"]);
            Assert.Equal(24m, Stock("08-01-02", "100002", "G2406"));
        }

        private static BindingSource CountRows(string ivpos, RowStatus status)
        {
            var rows = new List<InventoryModelView>
            {
                new InventoryModelView { LGNUM = "W01", IVNUM = "PD24000002", IVPOS = ivpos, LGPLA = "08-01-02", WERKS = "1000",
                    MATNR = "100002", CHARG = "G2406", MEINS = "EA", MENGA = 20, Status = status }
            };
            return new BindingSource { DataSource = rows };
        }

        [Fact]
        public void SubmitWithoutCountIsRefused()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            Assert.False(Comm.Inventory(CountRows("0001", RowStatus.Nothing), StandInServer.User()));
            Assert.Contains(Dialogs.Messages, m => m.Contains("请先录入盘点数据"));
            Assert.Equal("", (string)Line("PD24000002", "0001")["ZSTATUS"]);
            Assert.Equal(24m, Stock("08-01-02", "100002", "G2406"));
        }

        [Fact]
        public void CountForAnUnknownDocumentLineIsRejected()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            Assert.False(Comm.Inventory(CountRows("0009", RowStatus.Change), StandInServer.User()));
            Assert.Contains(Dialogs.Messages, m => m.StartsWith("警告") && m.Contains("PD24000002行0009不存在"));
            Assert.Equal(24m, Stock("08-01-02", "100002", "G2406"));
        }

        [Fact]
        public void DateRangeWithoutDocumentSaysSo()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var query = new InventoryVoucherQuery { userInfo = StandInServer.User() };
            query.Show();
            // A January 2000 range matches no voucher, so the query warns and leaves modelView
            // null.
            Get<DateTimePicker>(query, "startDate").Value = new DateTime(2000, 1, 1);
            Get<DateTimePicker>(query, "endDate").Value = new DateTime(2000, 1, 31);
            Click(query, "QueryBtn");
            Assert.Contains(Dialogs.Messages, m => m.Contains("没有未完成的盘点凭证"));
            Assert.Null(query.modelView);
            query.Close();
        }

        [Fact]
        public void CountWithoutAReplyIsNotPosted()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            StandInServer.WithSap(StandInServer.NoServer(), () => Assert.False(Comm.Inventory(CountRows("0001", RowStatus.Change), StandInServer.User())));
            Assert.Contains(Dialogs.Messages, m => m.Contains("未能从SAP接收到数据"));
        }
    }
}
