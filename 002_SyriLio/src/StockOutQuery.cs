/*
 * Queries SAP shelf tasks by task number and an optional date range, showing one grid row per task
 * and returning the chosen task through modelView when the dialog closes with OK. QueryOrder
 * builds the request from userInfo.stockCode, the task-number box and the dates, then posts it as
 * JSON to a host read from the SystemInfo table. It groups the returned lines by TANUM. userInfo
 * must be set before any query runs, because QueryOrder reads its stockCode. Double-clicking the
 * grid and the confirm button share one handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SyriLio.Common;
using SyriLio.Entity;
using SyriLio.ModelView;

namespace SyriLio
{
    /// <summary>
    /// 下架任务查询：按任务号/日期查询 SAP 下架任务，按任务号分组，确认后返回选中的任务
    /// </summary>
    public class StockOutQuery : Form
    {
        private DateTimePicker dateTimePickerStart;
        private DateTimePicker dateTimePickerEnd;
        private Label label2;
        private Panel queryPanel;
        private Button QueryBtn;
        private TextBox OrderNo;
        private Panel panel1;
        private Button confirmBtn;
        private Button CancelBtn;
        private Panel panel2;
        private DataGrid dataGrid;
        private DataGridTableStyle dataGridTableStyle;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private BindingSource bindingSource;
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private IContainer components = null;

        /// <summary>
        /// 选中的下架任务
        /// </summary>
        public StockOutModelView modelView { get; set; }

        /// <summary>
        /// 当前登录人信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        public StockOutQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The query runs inside the constructor, before Load sets the date pickers, so this first
        /// search is limited by task number only.
        /// </summary>
        public StockOutQuery(string taskNo, UserInfo user)
        {
            InitializeComponent();
            OrderNo.Text = taskNo;
            userInfo = user;
            //按任务号查询，不限日期
            QueryOrder(string.Empty, string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.queryPanel = new System.Windows.Forms.Panel();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.OrderNo = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.confirmBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.queryPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(4, 4);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(100, 22);
            this.dateTimePickerStart.TabIndex = 2;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(134, 4);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(100, 22);
            this.dateTimePickerEnd.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(110, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 20);
            this.label2.Text = "至";
            // 
            // queryPanel
            // 
            this.queryPanel.BackColor = System.Drawing.SystemColors.Window;
            this.queryPanel.Controls.Add(this.QueryBtn);
            this.queryPanel.Controls.Add(this.OrderNo);
            this.queryPanel.Controls.Add(this.dateTimePickerEnd);
            this.queryPanel.Controls.Add(this.label2);
            this.queryPanel.Controls.Add(this.dateTimePickerStart);
            this.queryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.queryPanel.Location = new System.Drawing.Point(0, 0);
            this.queryPanel.Name = "queryPanel";
            this.queryPanel.Size = new System.Drawing.Size(640, 50);
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(197, 27);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(37, 20);
            this.QueryBtn.TabIndex = 1;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
            // 
            // OrderNo
            // 
            this.OrderNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.OrderNo.Location = new System.Drawing.Point(4, 27);
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Size = new System.Drawing.Size(190, 21);
            this.OrderNo.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Controls.Add(this.confirmBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 25);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(128, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(54, 20);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // confirmBtn
            // 
            this.confirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.confirmBtn.Location = new System.Drawing.Point(56, 2);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(54, 20);
            this.confirmBtn.TabIndex = 4;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 405);
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dataGrid.HeaderBackColor = System.Drawing.SystemColors.Window;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(640, 405);
            this.dataGrid.TabIndex = 6;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.confirmBtn_Click);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_GotFocus);
            this.dataGrid.GotFocus += new System.EventHandler(this.dataGrid_GotFocus);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle.MappingName = "StockOutModelView";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "任务号";
            this.dataGridTextBoxColumn1.MappingName = "orderNo";
            this.dataGridTextBoxColumn1.Width = 80;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "领用部门";
            this.dataGridTextBoxColumn2.MappingName = "Customer";
            this.dataGridTextBoxColumn2.Width = 80;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "yyyy-MM-dd";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "日期";
            this.dataGridTextBoxColumn3.MappingName = "orderDate";
            this.dataGridTextBoxColumn3.Width = 80;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "创建人";
            this.dataGridTextBoxColumn4.MappingName = "creater";
            this.dataGridTextBoxColumn4.Width = 80;
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // StockOutQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.queryPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockOutQuery";
            this.Text = "下架任务查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StockOutQuery_Load);
            this.queryPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private void StockOutQuery_Load(object sender, EventArgs e)
        {
            // Both pickers default to today, and they only take effect when the query button is
            // pressed.
            dateTimePickerStart.Value = DateTime.Now;
            dateTimePickerEnd.Value = DateTime.Now;
        }

        /// <summary>
        /// 查询下架任务
        /// </summary>
        private void QueryBtn_Click(object sender, EventArgs e)
        {
            // Dates are sent as eight-digit year, month, day strings, and the end date is taken
            // from the second picker.
            QueryOrder(dateTimePickerStart.Value.ToString("yyyyMMdd"), dateTimePickerEnd.Value.ToString("yyyyMMdd"));
        }

        private void QueryOrder(string startDate, string endDate)
        {
            // Old rows are cleared first, so an error response or an empty reply leaves the grid
            // empty.
            bindingSource.Clear();
            CommonHandles.ShowLoading();
            string ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/Shelf_Task_Query", ip);
            StockOutQueryRequestEntity queryBean = new StockOutQueryRequestEntity();
            queryBean.ControlInfo = CommonHandles.getControlInfo(null);
            StockOutQueryHead head = new StockOutQueryHead();
            head.LGNUM = userInfo.stockCode;
            head.TANUM = OrderNo.Text.Trim();
            head.SBDATU = startDate;
            head.EBDATU = endDate;
            queryBean.HEAD = head;

            string result = HttpClient.sendPostWithJson(url, JsonConvert.SerializeObject(queryBean));
            CommonHandles.HideLoading();
            if (!string.IsNullOrEmpty(result))
            {
                var resultBean = JsonConvert.DeserializeObject<StockOutQueryRespnoseEntity>(result);
                // "E" shows the server's message and "S" fills the grid; any other type leaves the
                // grid empty without a warning.
                if (resultBean.MT_PDA_Shelf_Task_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                {
                    CommonHandles.Warn(resultBean.MT_PDA_Shelf_Task_Query_Resp.RETURN.MSGTXT);
                }
                else if (resultBean.MT_PDA_Shelf_Task_Query_Resp.RETURN.MSGTYPE.Equals("S"))
                {
                    //按任务号分组，一个任务一行
                    var views = new List<StockOutModelView>();
                    // For example, lines with TANUM 1, 1 and 2 give two rows. The row for task 1
                    // keeps both lines, and its header fields come from the first of them.
                    foreach (var group in resultBean.MT_PDA_Shelf_Task_Query_Resp.ITEM.GroupBy(x => x.TANUM))
                    {
                        StockOutLine first = group.First();
                        StockOutModelView viewItem = new StockOutModelView();
                        viewItem.orderNo = first.TANUM;
                        // The document date BLDAT is turned into a DateTime here so the date
                        // column can format it as yyyy-MM-dd.
                        viewItem.orderDate = CommonHandles.ConventStrToDateTime(first.BLDAT);
                        viewItem.Customer = first.ORGTX;
                        viewItem.creater = first.USNAM;
                        viewItem.lines = group.ToList();
                        views.Add(viewItem);
                    }
                    bindingSource.DataSource = views;
                }
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 确认：返回选中的任务（双击表格同）
        /// </summary>
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // -1 means there is no current row, for example when the grid is empty, so nothing is
            // returned and the form stays open.
            if (dataGrid.CurrentRowIndex == -1) return;
            modelView = bindingSource.Current as StockOutModelView;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGrid_GotFocus(object sender, EventArgs e)
        {
            // This runs both on focus and on cell change, so the whole current row is highlighted;
            // it is skipped when there are no rows.
            if (bindingSource.Count > 0)
            {
                dataGrid.Select(dataGrid.CurrentRowIndex);
            }
        }
    }
}
