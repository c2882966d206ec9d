/*
 * Shows a full-screen picker that asks an SAP REST service for reservation lines, groups them into
 * one row per reservation number and returns the row the user picks. Filters come either from the
 * six-argument constructor, which queries at once, or from the Query button, which uses only order
 * number and move type. Query clears the grid, posts a JSON request, checks the reply and binds
 * the grouped headers. Confirm or a double-click puts the current row in headView and closes with
 * OK; Cancel, or Escape after confirmation, closes with Cancel. userInfo must be set before any
 * query, because Query reads its factory and stock location.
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
    /// 预留退库--预留单查询
    /// </summary>
    public class ReservedOutBoundReturnQuerylist : Form
    {
        private Panel queryPanel;
        private Label label1;
        private TextBox TxtOrderNo;
        private Label label2;
        private TextBox TxtMoveType;
        private Button QueryBtn;
        private Panel panel2;
        private DataGrid dataGrid;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private Panel panel1;
        private Button ConfirmBtn;
        private Button CancelBtn;
        private BindingSource bindingSource;
        /// <summary>
        /// Used only to read the "ipSap" setting, which supplies the host part of the query URL.
        /// </summary>
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private IContainer components = null;

        /// <summary>
        /// 当前登录人信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 选中的预留单
        /// </summary>
        public ReservedOutBoundReturnHead headView { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column MappingNames must match the ReservedOutBoundReturnHead properties filled in
        /// Query, or those columns stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.queryPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtOrderNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtMoveType = new System.Windows.Forms.TextBox();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.queryPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // queryPanel
            // 
            this.queryPanel.BackColor = System.Drawing.SystemColors.Window;
            this.queryPanel.Controls.Add(this.label1);
            this.queryPanel.Controls.Add(this.TxtOrderNo);
            this.queryPanel.Controls.Add(this.label2);
            this.queryPanel.Controls.Add(this.TxtMoveType);
            this.queryPanel.Controls.Add(this.QueryBtn);
            this.queryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.queryPanel.Location = new System.Drawing.Point(0, 0);
            this.queryPanel.Name = "queryPanel";
            this.queryPanel.Size = new System.Drawing.Size(640, 50);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-11, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.Text = "预留单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtOrderNo
            // 
            this.TxtOrderNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtOrderNo.Location = new System.Drawing.Point(54, 3);
            this.TxtOrderNo.Name = "TxtOrderNo";
            this.TxtOrderNo.Size = new System.Drawing.Size(181, 21);
            this.TxtOrderNo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-11, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 15);
            this.label2.Text = "移动类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMoveType
            // 
            this.TxtMoveType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtMoveType.Location = new System.Drawing.Point(54, 25);
            this.TxtMoveType.Name = "TxtMoveType";
            this.TxtMoveType.Size = new System.Drawing.Size(142, 21);
            this.TxtMoveType.TabIndex = 1;
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(197, 25);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(38, 21);
            this.QueryBtn.TabIndex = 2;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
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
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(640, 405);
            this.dataGrid.TabIndex = 3;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.MappingName = "ReservedOutBoundReturnHead";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "预留单号";
            this.dataGridTextBoxColumn1.MappingName = "orderNumber";
            this.dataGridTextBoxColumn1.Width = 80;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "移动类型";
            this.dataGridTextBoxColumn2.MappingName = "moveType";
            this.dataGridTextBoxColumn2.Width = 60;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "成本中心";
            this.dataGridTextBoxColumn3.MappingName = "costCenterDescription";
            this.dataGridTextBoxColumn3.Width = 80;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "领料人";
            this.dataGridTextBoxColumn4.MappingName = "employeeName";
            this.dataGridTextBoxColumn4.Width = 60;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ConfirmBtn);
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 25);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(57, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(52, 20);
            this.ConfirmBtn.TabIndex = 4;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(130, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(52, 20);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "退出";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // ReservedOutBoundReturnQuerylist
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
            this.Name = "ReservedOutBoundReturnQuerylist";
            this.Text = "预留单查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReservedOutBoundReturnQuerylist_KeyDown);
            this.queryPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Leaves userInfo unset and the grid empty, so the caller must assign userInfo before the
        /// user presses Query.
        /// </summary>
        public ReservedOutBoundReturnQuerylist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按预留单号直接查询
        /// </summary>
        /// <param name="user">当前登录人</param>
        /// <param name="rsnum">预留单号</param>
        /// <param name="bwart">移动类型</param>
        /// <param name="kostl">成本中心</param>
        /// <param name="sbdter">开始日期 yyyyMMdd</param>
        /// <param name="ebdter">结束日期 yyyyMMdd</param>
        public ReservedOutBoundReturnQuerylist(UserInfo user, string rsnum, string bwart, string kostl, string sbdter, string ebdter)
        {
            InitializeComponent();
            userInfo = user;
            TxtOrderNo.Text = rsnum;
            TxtMoveType.Text = bwart;
            // The SAP call and any warning happen during construction, before the form is shown;
            // this is the only path that sends a cost center and date range.
            Query(rsnum, bwart, kostl, sbdter, ebdter);
        }

        private void QueryBtn_Click(object sender, EventArgs e)
        {
            // Cost center and dates go out empty, so only order number and move type narrow the
            // search.
            Query(TxtOrderNo.Text.Trim(), TxtMoveType.Text.Trim(), string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// 查询可退库的预留单行，按预留单号分组
        /// </summary>
        private void Query(string rsnum, string bwart, string kostl, string sbdter, string ebdter)
        {
            // Clearing first means a failed or empty query leaves an empty grid rather than the
            // previous results.
            bindingSource.Clear();
            CommonHandles.ShowLoading();
            string ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/ReservationDoc_Query", ip);
            ReservedOutBoundReturnQueryRequest request = new ReservedOutBoundReturnQueryRequest();
            request.ControlInfo = CommonHandles.getControlInfo(null);
            ReservedOutBoundReturnQueryRequestDetail head = new ReservedOutBoundReturnQueryRequestDetail();
            head.RSNUM = rsnum;
            head.WERKS = userInfo.factoryCode;
            head.LGORT = userInfo.stockLocation;
            // The receiving location UMLGO and the ADDITIONAL fields are always sent empty.
            head.UMLGO = string.Empty;
            head.KOSTL = kostl;
            head.BWART = bwart;
            head.SBDTER = sbdter;
            head.EBDTER = ebdter;
            head.ADDITIONAL1 = string.Empty;
            head.ADDITIONAL2 = string.Empty;
            head.ADDITIONAL3 = string.Empty;
            head.ADDITIONAL4 = string.Empty;
            head.ADDITIONAL5 = string.Empty;
            request.HEAD = head;
            string result = HttpClient.sendPostWithJson(url, JsonConvert.SerializeObject(request));
            // Hidden before any message box so the loading indicator does not cover the warning.
            CommonHandles.HideLoading();
            if (string.IsNullOrEmpty(result))
            {
                CommonHandles.Warn("未能从SAP获取到数据，请联系系统管理员。");
                return;
            }
            ReservedOutBoundReturnQueryResponse response = JsonConvert.DeserializeObject<ReservedOutBoundReturnQueryResponse>(result);
            // A MSGTYPE of "E" means SAP rejected the query, and its MSGTXT is shown; any other
            // type goes on to read ITEM.
            if (response.MT_PDA_ReservationDoc_Query_Resp.RETURN.MSGTYPE.Equals("E"))
            {
                MessageBox.Show(response.MT_PDA_ReservationDoc_Query_Resp.RETURN.MSGTXT, "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (null == response.MT_PDA_ReservationDoc_Query_Resp.ITEM || response.MT_PDA_ReservationDoc_Query_Resp.ITEM.Count == 0)
            {
                CommonHandles.Warn("没有检索到数据");
                return;
            }
            // 每个预留单一行，抬头取自该单第一行
            List<ReservedOutBoundReturnHead> list = new List<ReservedOutBoundReturnHead>();
            // GroupBy keeps first-seen order: lines with RSNUM A, B, A give two rows, A holding
            // two items and B holding one.
            foreach (var group in response.MT_PDA_ReservationDoc_Query_Resp.ITEM.GroupBy(x => x.RSNUM))
            {
                ReservedOutBoundReturnLine first = group.First();
                ReservedOutBoundReturnHead head1 = new ReservedOutBoundReturnHead();
                head1.orderNumber = first.RSNUM;
                head1.moveType = first.BWART;
                head1.costCenterDescription = first.LTEXT;
                head1.orderDescription = first.KTEXT;
                head1.creator = first.USNAM;
                head1.employeeName = first.USNAMTXT;
                head1.stockLocationCode = first.LGORT;
                // Every line of the reservation is kept on the header, so the caller gets the full
                // item list with the selection.
                head1.items = group.ToList();
                list.Add(head1);
            }
            bindingSource.DataSource = list;
        }

        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            SelectRow();
        }

        /// <summary>
        /// 返回选中的预留单
        /// </summary>
        private void SelectRow()
        {
            // CurrentRowIndex is -1 when the grid has no rows; returning here keeps an empty grid
            // from closing with OK and a null headView.
            if (dataGrid.CurrentRowIndex == -1) return;
            // The grid is bound to bindingSource, so Current is the header on the grid's current
            // row.
            headView = bindingSource.Current as ReservedOutBoundReturnHead;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid dg = sender as DataGrid;
            // Only selects when rows exist, because an empty list has no valid current row to
            // highlight.
            if (dg.DataSource != null && (dg.DataSource as BindingSource).Count > 0)
            {
                // Highlights the whole current row, not just the clicked cell.
                dg.Select(dg.CurrentRowIndex);
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // headView is not touched, so it keeps whatever value it had before.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ReservedOutBoundReturnQuerylist_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape even while a text box or the grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }
    }
}
