/*
 * Looks up production orders for the user's factory by material, batch and movement type, and lets
 * the user pick one to hand back to the caller. The constructor runs the first query at once with
 * the values it was given, and the query button reruns it with the trimmed text boxes. Each query
 * posts JSON to the AUFK_Query REST endpoint, groups the returned rows by order number into
 * ProductionApprovalHead items and binds them to the grid. Confirming stores the current row in
 * headView and closes with OK; cancel or a confirmed Esc closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SyriLio.Common;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;

namespace SyriLio
{
    /// <summary>
    /// 生产订单查询列表（无码入库）
    /// </summary>
    public class ProductionApprovalQueryList : Form
    {
        private Panel queryPanel;
        private TextBox materialTxt;
        private TextBox batchTxt;
        private Button QueryBtn;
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
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private IContainer components = null;

        private UserInfo _userInfo;
        private ProductionApprovalHead _headView;
        /// <summary>
        /// Sent as BWART in every query; the one-argument constructor leaves it empty.
        /// </summary>
        private string moveType;

        /// <summary>
        /// 当前登录人信息
        /// </summary>
        public UserInfo userInfo { get => _userInfo; set => _userInfo = value; }
        /// <summary>
        /// 选中的生产订单
        /// </summary>
        public ProductionApprovalHead headView { get => _headView; set => _headView = value; }

        public ProductionApprovalQueryList(UserInfo user)
            : this(user, string.Empty, string.Empty, string.Empty)
        {
        }

        public ProductionApprovalQueryList(UserInfo user, string materialCode, string batch, string moveType)
        {
            // Must run first, because QueryOrder and the text boxes need the controls and
            // systemInfoTableAdapter1 it creates.
            InitializeComponent();
            userInfo = user;
            this.moveType = moveType;
            materialTxt.Text = materialCode;
            batchTxt.Text = batch;
            QueryOrder(materialCode, batch);
        }

        private void QueryBtn_Click(object sender, EventArgs e)
        {
            QueryOrder(materialTxt.Text.Trim(), batchTxt.Text.Trim());
        }

        /// <summary>
        /// 查询本工厂的生产订单，按订单号分组
        /// </summary>
        private void QueryOrder(string materialCode, string batch)
        {
            // Cleared first, so a failed or empty query leaves the grid blank instead of showing
            // older results.
            bindingSource.Clear();
            CommonHandles.ShowLoading();
            string ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/AUFK_Query", ip);
            ProductionApprovalQueryRequest request = new ProductionApprovalQueryRequest();
            request.ControlInfo = CommonHandles.getControlInfo(null);
            ProductionApprovalQueryHead head = new ProductionApprovalQueryHead();
            head.WERKS = userInfo.factoryCode;
            head.MATNR = materialCode;
            head.CHARG = batch;
            head.BWART = moveType;
            request.HEAD = head;

            string result = HttpClient.sendPostWithJson(url, JsonConvert.SerializeObject(request));
            CommonHandles.HideLoading();
            // An empty reply returns with no message; the loading indicator is already hidden.
            if (string.IsNullOrEmpty(result)) return;

            ProductionApprovalQueryReturn response = JsonConvert.DeserializeObject<ProductionApprovalQueryResponse>(result).MT_PDA_AUFK_Query_Resp;
            // Only MSGTYPE "S" counts as success; any other type shows the server's MSGTXT and
            // binds nothing.
            if (!"S".Equals(response.RETURN.MSGTYPE))
            {
                CommonHandles.Warn(response.RETURN.MSGTXT);
                return;
            }
            if (null == response.ITEM || response.ITEM.Count == 0)
            {
                CommonHandles.Warn("没有检索到数据");
                return;
            }

            // 一张生产订单一行，行数据挂在 lines 下
            List<ProductionApprovalHead> list = new List<ProductionApprovalHead>();
            // GroupBy keeps the order in which each AUFNR first appears, and header fields come
            // from each group's first row, so rows (A, 1), (B, 1), (A, 2) give head A with two
            // lines, then head B with one.
            foreach (IGrouping<string, ProductionApprovalLine> order in response.ITEM.GroupBy(x => x.AUFNR))
            {
                ProductionApprovalLine first = order.First();
                ProductionApprovalHead item = new ProductionApprovalHead();
                item.orderNumber = order.Key;
                item.materialCode = first.MATNR;
                item.mainBatchNumber = first.CHARG;
                item.basicFinishDate = first.GLTRP;
                item.lines = order.ToList();
                list.Add(item);
            }
            bindingSource.DataSource = list;
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // -1 means no current row, which also covers a double-click on an empty grid.
            if (this.dataGrid.CurrentRowIndex == -1) return;
            // headView is set before closing, so the caller can read it once ShowDialog returns
            // OK.
            headView = bindingSource.Current as ProductionApprovalHead;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid grid = sender as DataGrid;
            // The count check skips selection when the binding source is empty.
            if (grid.DataSource != null && (grid.DataSource as BindingSource).Count > 0)
            {
                grid.Select(grid.CurrentRowIndex);
            }
        }

        private void ProductionApprovalQueryList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Esc closes only after a Yes; KeyPreview lets the form see Esc while the grid or
                // a text box has focus.
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The table style's MappingName and the column MappingNames match ProductionApprovalHead
        /// and its properties, which is how the grid shows the grouped orders.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.queryPanel = new System.Windows.Forms.Panel();
            this.materialTxt = new System.Windows.Forms.TextBox();
            this.batchTxt = new System.Windows.Forms.TextBox();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.confirmBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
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
            // queryPanel
            // 
            this.queryPanel.Controls.Add(this.QueryBtn);
            this.queryPanel.Controls.Add(this.batchTxt);
            this.queryPanel.Controls.Add(this.materialTxt);
            this.queryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.queryPanel.Location = new System.Drawing.Point(0, 0);
            this.queryPanel.Name = "queryPanel";
            this.queryPanel.Size = new System.Drawing.Size(640, 27);
            // 
            // materialTxt
            // 
            this.materialTxt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.materialTxt.Location = new System.Drawing.Point(4, 3);
            this.materialTxt.Name = "materialTxt";
            this.materialTxt.Size = new System.Drawing.Size(90, 21);
            this.materialTxt.TabIndex = 0;
            // 
            // batchTxt
            // 
            this.batchTxt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.batchTxt.Location = new System.Drawing.Point(98, 3);
            this.batchTxt.Name = "batchTxt";
            this.batchTxt.Size = new System.Drawing.Size(90, 21);
            this.batchTxt.TabIndex = 1;
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(192, 2);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(42, 23);
            this.QueryBtn.TabIndex = 2;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Controls.Add(this.confirmBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 453);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 27);
            // 
            // confirmBtn
            // 
            this.confirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.confirmBtn.Location = new System.Drawing.Point(56, 2);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(54, 23);
            this.confirmBtn.TabIndex = 4;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(128, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(54, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 426);
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(640, 426);
            this.dataGrid.TabIndex = 3;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.confirmBtn_Click);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle.MappingName = "ProductionApprovalHead";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "生产订单";
            this.dataGridTextBoxColumn1.MappingName = "orderNumber";
            this.dataGridTextBoxColumn1.Width = 90;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "物料编码";
            this.dataGridTextBoxColumn2.MappingName = "materialCode";
            this.dataGridTextBoxColumn2.Width = 60;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "主批次";
            this.dataGridTextBoxColumn3.MappingName = "mainBatchNumber";
            this.dataGridTextBoxColumn3.Width = 60;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "完成日期";
            this.dataGridTextBoxColumn4.MappingName = "basicFinishDate";
            this.dataGridTextBoxColumn4.Width = 70;
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // ProductionApprovalQueryList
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
            this.Name = "ProductionApprovalQueryList";
            this.Text = "生产订单查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductionApprovalQueryList_KeyDown);
            this.queryPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
