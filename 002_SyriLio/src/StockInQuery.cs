/*
 * Shows a full-screen picker for put-away vouchers: it posts a JSON query to an SAP REST endpoint,
 * groups the returned items by voucher number, and shows one grid row per voucher. The caller
 * reads the chosen row from modelView after a DialogResult of OK. The two-argument constructor
 * runs a query at once with no date range, before the form loads. The query button repeats it with
 * the picker dates. userInfo must be set before loading or querying, because both read its fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using SyriLio.Common;
using Newtonsoft.Json;
using SyriLio.DataSet.SystemInfoTableAdapters;
using SyriLio.Entity;
using SyriLio.ModelView;

namespace SyriLio
{
    public class StockInQuery : Form
    {
        private DateTimePicker dateTimePickerStart;
        private DateTimePicker dateTimePickerEnd;
        private Label label2;
        private Panel queryPanel;
        private Panel panel1;
        private Button confirmBtn;
        private Panel panel2;
        private DataGrid dataGrid;
        private Button CancelBtn;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private DataGridTableStyle dataGridTableStyle1;
        private Button QueryBtn;
        private TextBox OrderNo;
        private DataGridTableStyle dataGridTableStyle;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private string orderNum;
        /// <summary>
        /// Set only when confirm or double-click closes the form with OK; after Cancel it keeps
        /// whatever value it had before.
        /// </summary>
        private StockInModelView selectedModelView;
        private UserInfo currentUser;

        /// <summary>
        /// 查询的物料凭证
        /// </summary>
        public string OrderNum
        {
            get
            {
                return this.orderNum;
            }
            set
            {
                this.orderNum = value;
            }
        }

        /// <summary>
        /// 上架凭证选中行对象
        /// </summary>
        public StockInModelView modelView
        {
            get
            {
                return this.selectedModelView;
            }
            set
            {
                this.selectedModelView = value;
            }
        }

        /// <summary>
        /// 当前登录人信息
        /// </summary>
        public UserInfo userInfo
        {
            get
            {
                return this.currentUser;
            }
            set
            {
                this.currentUser = value;
            }
        }

        private IContainer components = null;
        private BindingSource bindingSource;
        private DataGridTextBoxColumn dataGridTextBoxColumnzzlichamain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the query panel at the top, the buttons at the bottom and the grid in between. The
        /// grid columns are added in a fixed order (voucher, main batch, date, creator), and
        /// StockInQuery_Load removes them by position, so reordering them here changes which column
        /// it drops.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateTimePickerStart = new DateTimePicker();
            this.dateTimePickerEnd = new DateTimePicker();
            this.label2 = new Label();
            this.queryPanel = new Panel();
            this.QueryBtn = new Button();
            this.OrderNo = new TextBox();
            this.panel1 = new Panel();
            this.CancelBtn = new Button();
            this.confirmBtn = new Button();
            this.panel2 = new Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new DataGrid();
            this.dataGridTableStyle = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumnzzlichamain = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new DataGridTextBoxColumn();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.queryPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            this.dateTimePickerStart.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.dateTimePickerStart.Format = DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new Point(4, 4);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new Size(100, 22);
            this.dateTimePickerStart.TabIndex = 2;
            this.dateTimePickerEnd.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.dateTimePickerEnd.Format = DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new Point(134, 4);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new Size(100, 22);
            this.dateTimePickerEnd.TabIndex = 2;
            this.label2.Location = new Point(110, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 20);
            this.label2.Text = "至";
            this.queryPanel.BackColor = SystemColors.Window;
            this.queryPanel.Controls.Add(this.QueryBtn);
            this.queryPanel.Controls.Add(this.OrderNo);
            this.queryPanel.Controls.Add(this.dateTimePickerEnd);
            this.queryPanel.Controls.Add(this.label2);
            this.queryPanel.Controls.Add(this.dateTimePickerStart);
            this.queryPanel.Dock = DockStyle.Top;
            this.queryPanel.Location = new Point(0, 0);
            this.queryPanel.Name = "queryPanel";
            this.queryPanel.Size = new Size(640, 50);
            this.QueryBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.QueryBtn.Location = new Point(197, 27);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new Size(37, 20);
            this.QueryBtn.TabIndex = 7;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new EventHandler(this.QueryBtn_Click);
            this.OrderNo.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.OrderNo.Location = new Point(4, 27);
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Size = new Size(190, 21);
            this.OrderNo.TabIndex = 6;
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Controls.Add(this.confirmBtn);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 25);
            this.CancelBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.CancelBtn.Location = new Point(128, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(54, 20);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            this.confirmBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.confirmBtn.Location = new Point(56, 2);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new Size(54, 20);
            this.confirmBtn.TabIndex = 4;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new EventHandler(this.confirmBtn_Click);
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(640, 405);
            this.dataGrid.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.dataGrid.HeaderBackColor = SystemColors.Window;
            this.dataGrid.Location = new Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new Size(640, 405);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new EventHandler(this.dataGrid_GotFocus);
            this.dataGrid.GotFocus += new EventHandler(this.dataGrid_GotFocus);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumnzzlichamain);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle.MappingName = "StockInModelView";
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "物料凭证";
            this.dataGridTextBoxColumn1.MappingName = "orderNo";
            this.dataGridTextBoxColumn1.Width = 80;
            this.dataGridTextBoxColumnzzlichamain.Format = "";
            this.dataGridTextBoxColumnzzlichamain.FormatInfo = null;
            this.dataGridTextBoxColumnzzlichamain.HeaderText = "主批次";
            this.dataGridTextBoxColumnzzlichamain.MappingName = "ZZLICHA_MAIN";
            this.dataGridTextBoxColumnzzlichamain.Width = 80;
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "日期";
            this.dataGridTextBoxColumn2.MappingName = "orderDate";
            this.dataGridTextBoxColumn2.Width = 80;
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "创建人";
            this.dataGridTextBoxColumn3.MappingName = "creater";
            this.dataGridTextBoxColumn3.Width = 80;
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            this.dataGridTableStyle1.MappingName = "StockInQuery";
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.queryPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockInQuery";
            this.Text = "上架任务查询";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.StockInQuery_Load);
            this.queryPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        public StockInQuery()
        {
            this.InitializeComponent();
        }

        public StockInQuery(string orderNumStr, UserInfo user)
        {
            this.InitializeComponent();
            OrderNo.Text = orderNumStr;
            userInfo = user;
            // Empty strings go out as the start and end dates, so this first query is filtered
            // only by voucher number, warehouse and year.
            this.QueryOrder(orderNumStr,string.Empty,string.Empty);
        }

        /// <summary>
        /// 窗体初始加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StockInQuery_Load(object sender, EventArgs e)
        {
            dateTimePickerStart.Value = DateTime.Now;
            dateTimePickerEnd.Value = DateTime.Now;

            // When the business type is anything other than finished product, the main-batch
            // column is hidden; index 1 is that column because of the order set in
            // InitializeComponent.
            if (!userInfo.businessType.Equals(BusinessEnum.FinishedProduct))
            {
                var styles =dataGrid.TableStyles[0].GridColumnStyles;
                dataGrid.SuspendLayout();
                styles.RemoveAt(1);
                dataGrid.ResumeLayout(true);
            }
        }

        /// <summary>
        /// 查询上架凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryBtn_Click(object sender, EventArgs e)
        {
            // Both dates are sent as eight-digit year-month-day strings. The voucher number is
            // read from the text box again inside QueryOrder.
            QueryOrder(OrderNo.Text,dateTimePickerStart.Value.ToString("yyyyMMdd"), dateTimePickerEnd.Value.ToString("yyyyMMdd"));
        }

        private void QueryOrder(string OrderNum,string startDate,string endDate)
        {
            // Clearing first means old rows disappear even when the request returns nothing or an
            // error.
            bindingSource.Clear();
            CommonHandles.ShowLoading();
            // The endpoint host comes from the SystemInfo table entry keyed "ipSap".
            String ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            String url = String.Format("http://{0}/RESTAdapter/PDA/On_The_Shelf_Task_Query_Sender", ip);
            StockInQueryRequestEntity queryBean = new StockInQueryRequestEntity();
            queryBean.ControlInfo = CommonHandles.getControlInfo(null);

            StockInQueryHead head = new StockInQueryHead();
            head.LGNUM = userInfo.stockCode;
            head.LGORT = userInfo.stockLocation;
            // The voucher number comes from the text box, not the OrderNum parameter; the
            // constructor fills the text box before calling, so both match on that path.
            head.MBLNR =OrderNo.Text;
            // The document year is always the current year, so a voucher from an earlier year is
            // not requested.
            head.MJAHR =Convert.ToString(DateTime.Now.Year);
            head.SBDATU = startDate;
            head.EBDATU = endDate;


            queryBean.HEAD = head;

            var jsonContext = JsonConvert.SerializeObject(queryBean);
            var result = HttpClient.sendPostWithJson(url, jsonContext);
            // The loading indicator is hidden before the result is checked. An empty response
            // leaves the grid empty and shows no message.
            CommonHandles.HideLoading();
            if (!string.IsNullOrEmpty(result))
            {
                var resultBean=  JsonConvert.DeserializeObject<StockInQueryRespnoseEntity>(result);
                // "E" shows the server text as a warning and "S" fills the grid. Any other message
                // type leaves the grid cleared.
                if (resultBean.MT_PDA_On_The_Shelf_Task_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                {
                     MessageBox.Show(resultBean.MT_PDA_On_The_Shelf_Task_Query_Resp.RETURN.MSGTXT, "警告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
                }
                else if (resultBean.MT_PDA_On_The_Shelf_Task_Query_Resp.RETURN.MSGTYPE.Equals("S"))
                {
                    var items = resultBean.MT_PDA_On_The_Shelf_Task_Query_Resp.ITEM;
                    var views = new List<StockInModelView>();

                    // Each voucher number becomes one group; items A, A, B give two rows, with A
                    // holding two lines.
                    var groups = from item in items
                                group item by item.MBLNR into grouping
                                select grouping;

                    foreach (var  item in groups)
                    {
                        StockInModelView viewItem = new StockInModelView();
                        var first =item.First();
                        viewItem.orderNo = first.MBLNR;
                        viewItem.orderDate=CommonHandles.ConventStrToDateTime(first.BLDAT);
                        viewItem.ZZLICHA_MAIN = first.ZZLICHA_MAIN;
                        viewItem.creater = first.USNAM;
                        viewItem.supplier = first.VENDORNAME;
                        var ls = item.ToList();
                        viewItem.lines = ls;
                        // This replaces the first item's batch with every distinct batch in the
                        // group joined by commas; batches X, Y, X become "X,Y".
                        viewItem.ZZLICHA_MAIN = String.Join(",", ls.Select(y => y.ZZLICHA_MAIN).ToList().Distinct().ToArray());
                        views.Add(viewItem);
                    }
                    // The grid columns map to orderNo, ZZLICHA_MAIN, orderDate and creater, so
                    // supplier and lines are carried on each row without being shown.
                    bindingSource.DataSource = views;
                }
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // -1 means the grid has no current row; the click then does nothing and the form stays
            // open.
            if (this.dataGrid.CurrentRowIndex == -1) return;
            this.modelView = this.getCurrentRow();
            base.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 表格获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_GotFocus(object sender, EventArgs e)
        {
            DataGrid grid = sender as DataGrid;
            // This runs both on focus and on cell change, so the whole current row stays
            // highlighted while the user moves between cells.
            if (grid.DataSource != null && (grid.DataSource as BindingSource).Count > 0)
            {
                grid.Select(this.dataGrid.CurrentRowIndex);
            }
        }

        /// <summary>
        /// 表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRowIndex == -1) return;
            this.modelView = this.getCurrentRow();
            base.DialogResult = DialogResult.OK;
            this.Close();
        }
        
       
        /// <summary>
        /// 获取表格中选中行
        /// </summary>
        /// <returns></returns>
        private StockInModelView getCurrentRow()
        {
            // The grid is bound to this BindingSource, so Current follows the grid's current row.
            return (this.dataGrid.DataSource as BindingSource).Current as StockInModelView;
        }
    }
}
