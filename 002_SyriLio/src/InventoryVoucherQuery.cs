/*
 * A full-screen form that queries inventory-count records from a back-end REST service and lets
 * the user pick one. Query reads the server address from a local table adapter, posts the request
 * as JSON, and groups the returned items by IVNUM into InventoryQueryModelView rows bound to the
 * grid. A request passed to the constructor runs at once; otherwise the Query button builds one
 * from the date range, voucher number and the user's stock code. Choosing a row with Edit or a
 * double-click stores it in CurrentModelView and closes with DialogResult.OK, while Exit or Escape
 * closes with Cancel after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using Newtonsoft.Json;
using System.Linq;
using SyriLio.ModelView;

namespace SyriLio
{
    /// <summary>
    /// 盘点凭证查询页面
    /// </summary>
    public class InventoryVoucherQuery : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panelTop;
        private TextBox OrderNo;
        private Button QueryBtn;
        private Panel panel2;
        private Button CloseBtn;
        private Panel panel1;
        private Button ScanBtn;
        private DataGrid dataGrid;
        private BindingSource bindingSource;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DateTimePicker endDate;
        private Label label2;
        private DateTimePicker startDate;
        private Label label1;

        /// <summary>
        /// Reads settings from the local SystemInfo table; Query asks it for the server address
        /// stored under the "ipSap" key.
        /// </summary>
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();

        private UserInfo _userInfo;
        /// <summary>
        /// 用户信息
        /// </summary>
        public UserInfo userInfo
        {
            get
            {
                return _userInfo;
            }
            set
            {
                _userInfo = value;
            }
        }

        /// <summary>
        /// Replaced by a new list on each successful query that returns items, with one entry per
        /// distinct IVNUM.
        /// </summary>
        private List<SyriLio.ModelView.InventoryQueryModelView> _modelView;
        /// <summary>
        /// 视图模型
        /// </summary>
        public List<SyriLio.ModelView.InventoryQueryModelView> modelView
        {
            set
            {
                _modelView = value;
            }
            get
            {
                return _modelView;
            }
        }

        /// <summary>
        /// Set only by EditLine just before the form closes with OK; after Exit or Escape it keeps
        /// its previous value, null on a fresh form.
        /// </summary>
        private InventoryQueryModelView _currentModelView;
        /// <summary>
        /// 当前对象
        /// </summary>
        public InventoryQueryModelView CurrentModelView
        {
            get
            {
                return _currentModelView;
            }
            set
            {
                _currentModelView = value;
            }
        }

        /// <summary>
        /// Runs the given request during construction, so the grid is filled before the form is
        /// shown, and any loading indicator or message box appears before the form does.
        /// </summary>
        public InventoryVoucherQuery(InventoryQueryRequestEntity request, UserInfo user)
        {
            InitializeComponent();
            userInfo = user;
            Query(request);
        }

        /// <summary>
        /// Leaves userInfo unset; it must be assigned before the Query button is clicked, since
        /// QueryBtn_Click reads its stockCode.
        /// </summary>
        public InventoryVoucherQuery()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the date range, voucher box and Query button; a grid
        /// bound through bindingSource filling the middle, whose only column shows IVNUM under the
        /// record-number header; and a bottom bar with Edit and Exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new Panel();
            this.OrderNo = new TextBox();
            this.label1 = new Label();
            this.endDate = new DateTimePicker();
            this.label2 = new Label();
            this.startDate = new DateTimePicker();
            this.QueryBtn = new Button();
            this.panel2 = new Panel();
            this.bindingSource = new BindingSource(this.components);
            this.dataGrid = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.CloseBtn = new Button();
            this.panel1 = new Panel();
            this.ScanBtn = new Button();
            this.panelTop.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = SystemColors.Window;
            this.panelTop.Controls.Add(this.OrderNo);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.endDate);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.startDate);
            this.panelTop.Controls.Add(this.QueryBtn);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(640, 48);
            // 
            // OrderNo
            // 
            this.OrderNo.Font = new Font("Arial", 9F, FontStyle.Regular);
            this.OrderNo.Location = new Point(59, 25);
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Size = new Size(130, 20);
            this.OrderNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.label1.Location = new Point(4, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 15);
            this.label1.Text = "盘点凭证";
            // 
            // endDate
            // 
            this.endDate.Font = new Font("Arial", 9F, FontStyle.Regular);
            this.endDate.Format = DateTimePickerFormat.Short;
            this.endDate.Location = new Point(135, 3);
            this.endDate.Name = "endDate";
            this.endDate.Size = new Size(100, 21);
            this.endDate.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new Point(111, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 15);
            this.label2.Text = "至";
            // 
            // startDate
            // 
            this.startDate.Font = new Font("Arial", 9F, FontStyle.Regular);
            this.startDate.Format = DateTimePickerFormat.Short;
            this.startDate.Location = new Point(6, 3);
            this.startDate.Name = "startDate";
            this.startDate.Size = new Size(100, 21);
            this.startDate.TabIndex = 10;
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.QueryBtn.Location = new Point(195, 25);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new Size(40, 20);
            this.QueryBtn.TabIndex = 1;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new EventHandler(this.QueryBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(640, 407);
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.dataGrid.Location = new Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new Size(640, 407);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGrid.DoubleClick += new EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.MappingName = "InventoryQueryModelView";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "盘点记录号";
            this.dataGridTextBoxColumn1.MappingName = "IVNUM";
            this.dataGridTextBoxColumn1.Width = 235;
            // 
            // CloseBtn
            // 
            this.CloseBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.CloseBtn.Location = new Point(131, 2);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new Size(51, 20);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.Text = "退出";
            this.CloseBtn.Click += new EventHandler(this.CloseBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ScanBtn);
            this.panel1.Controls.Add(this.CloseBtn);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 25);
            // 
            // ScanBtn
            // 
            this.ScanBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.ScanBtn.Location = new Point(57, 2);
            this.ScanBtn.Name = "ScanBtn";
            this.ScanBtn.Size = new Size(51, 20);
            this.ScanBtn.TabIndex = 1;
            this.ScanBtn.Text = "编辑";
            this.ScanBtn.Click += new EventHandler(this.ScanBtn_Click);
            // 
            // InventoryVoucherQuery
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryVoucherQuery";
            this.Text = "盘点";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.InventoryVoucherQuery_Load);
            this.KeyDown += new KeyEventHandler(this.InventoryVoucherQuery_KeyDown);
            this.panelTop.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryBtn_Click(object sender, EventArgs e)
        {
            InventoryQueryRequestEntity request = new InventoryQueryRequestEntity();
            InventoryQueryRequestItem head = new InventoryQueryRequestItem();
            // Both dates are sent as eight digits, year then month then day, and the pickers' time
            // of day is dropped.
            head.SPDATU = this.startDate.Value.ToString("yyyyMMdd");
            head.EPDATU = this.endDate.Value.ToString("yyyyMMdd");
            head.LGNUM = userInfo.stockCode;
            // An empty box is sent as an empty string, not left out of the request.
            head.IVNUM = this.OrderNo.Text;
            request.HEAD = head;
            Additional additional = new Additional();
            // The five additional fields are set to empty strings so Json.NET writes "" for them
            // instead of null.
            additional.ADDIT1 = string.Empty;
            additional.ADDIT2 = string.Empty;
            additional.ADDIT3 = string.Empty;
            additional.ADDIT4 = string.Empty;
            additional.ADDIT5 = string.Empty;
            request.ADDITIONAL = additional;
            request.ControlInfo = CommonHandles.getControlInfo(null);
            Query(request);
        }
        /// <summary>
        ///  查询
        /// </summary>
        /// <param name="request"></param>
        private void Query(InventoryQueryRequestEntity request)
        {
            // The loading indicator covers only the blocking post and is hidden before any message
            // box appears.
            CommonHandles.ShowLoading();
            // The host is read on every query, so a changed setting takes effect on the next
            // search without reopening the form.
            string sapip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            //请求后台接口
            string url = string.Format(@"http://{0}/RESTAdapter/PDA/Stock_Checking_Query", sapip);
            string requestJson = JsonConvert.SerializeObject(request);
            string json = HttpClient.sendPostWithJson(url, requestJson);
            CommonHandles.HideLoading();
            // A null or empty reply falls through with no message and leaves the grid as it was.
            if (!string.IsNullOrEmpty(json))
            {
                InventoryQueryRespnoseEntity responseResult = JsonConvert.DeserializeObject<InventoryQueryRespnoseEntity>(json);
                // MSGTYPE "E" shows the server's message text, "S" goes on to load items, and any
                // other type is ignored without a message.
                if (responseResult.MT_PDA_Stock_Checking_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                {
                    MessageBox.Show(responseResult.MT_PDA_Stock_Checking_Query_Resp.RETURN.MSGTXT, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else if ((responseResult.MT_PDA_Stock_Checking_Query_Resp.RETURN.MSGTYPE.Equals("S")))
                {
                    // A success with no ITEM array only shows the message and keeps the previous
                    // grid contents and modelView.
                    if (responseResult.MT_PDA_Stock_Checking_Query_Resp.ITEM == null)
                    {
                        MessageBox.Show(responseResult.MT_PDA_Stock_Checking_Query_Resp.RETURN.MSGTXT, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    //Row数据转换
                    var collection = responseResult.MT_PDA_Stock_Checking_Query_Resp.ITEM;
                    this.modelView = new List<InventoryQueryModelView>();
                    // Collapses item lines into one row per voucher, e.g. five items with IVNUM A,
                    // A, B, A, C give three rows: A with 3 lines, B with 1 and C with 1, in order
                    // of first appearance.
                    var groups = from x in collection group x by x.IVNUM;
                    foreach (var curList in groups)
                    {
                        //当前的视图模型
                        InventoryQueryModelView currentModel = new InventoryQueryModelView();
                        //取分组中的第一条数据
                        var first = curList.First();
                        currentModel.IVNUM = first.IVNUM;
                        //所有的curList集合都装进去
                        currentModel.lines = curList.ToList();
                        modelView.Add(currentModel);
                    }
                    //显示数据
                    bindingSource.DataSource = modelView;
                    
                }
            }
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // Exit closes only after a Yes, and DialogResult.Cancel tells the caller no voucher
            // was chosen.
            if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        /// <summary>
        /// 编辑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanBtn_Click(object sender, EventArgs e)
        {
            EditLine();
        }
        private void EditLine()
        {
            //查找当前行
            if (getCurrentRow() == null) return;

            // Reached only when the grid has a current row; an empty grid (Current null) returns
            // above without closing. OK then tells the caller to read CurrentModelView.
            CurrentModelView = getCurrentRow();
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private InventoryQueryModelView getCurrentRow()
        {
            // The grid's DataSource is the BindingSource set in InitializeComponent; Current is
            // null when the list is empty, and the as-cast gives null for any other item type.
            BindingSource source = this.dataGrid.DataSource as BindingSource;
            InventoryQueryModelView currentModel = source.Current as InventoryQueryModelView;
            return currentModel;
        }
        /// <summary>
        /// 当前单元格改变时触发的事件，选中当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid dg = (sender as DataGrid);
            // Selects only when rows are bound, highlighting the whole row of the current cell so
            // the user sees which voucher Edit or a double-click will return.
            if (dg.DataSource != null && (dg.DataSource as BindingSource).Count > 0)
            {
                dg.Select(dg.CurrentRowIndex);
            }
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {

            // Does the same as the Edit button.
            EditLine();
        }
        private void InventoryVoucherQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Follows the Exit button's confirm-then-Cancel path; KeyPreview is on, so the form
            // sees the key even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }
        private void InventoryVoucherQuery_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the voucher number box so typing goes there once the form loads.
            OrderNo.Focus();
        }

    }
}
