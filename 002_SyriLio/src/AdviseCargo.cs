/*
 * Asks a remote REST service for suggested storage bins for one material at one stock location in
 * the operator's factory, shows them in a read-only grid, and hands the chosen row back through
 * adviseCargoInfo. The constructor stores the operator, material and location and sets up the grid
 * columns. Load runs the query and only then binds the grid to the binding source. Confirm closes
 * with OK only when a row is current, while the cancel button and Escape close with Cancel, so
 * callers should read adviseCargoInfo only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using SyriLio.Common;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;

namespace SyriLio
{
    /// <summary>
    /// 建议货位：按物料与库存地点向 SAP 查询建议货位，确认时返回选中的货位
    /// </summary>
    public class AdviseCargo : Form
    {
        #region 属性
        /// <summary>
        /// Must be set before Load, because the query reads its factoryCode for the WERKS field.
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 选中的建议货位
        /// </summary>
        public AdviseCargoSpaceResponseItem adviseCargoInfo { get; set; }

        /// <summary>
        /// Both values are fixed at construction and sent as MATNR and LGORT on every query.
        /// </summary>
        private string materialCode;
        private string stockLocation;
        #endregion

        public AdviseCargo(UserInfo user, string materialCode, string stockLocation)
        {
            InitializeComponent();
            this.userInfo = user;
            this.materialCode = materialCode;
            this.stockLocation = stockLocation;
            // Maps the LGPLA, LGTYP and LGNUM properties to titled columns with pixel widths; the
            // last argument names the item type that Load later binds.
            CommonHandles.SetDataGridStyles(dataGrid, new SyriLio.Entity.ColumnStyle[] {
                new SyriLio.Entity.ColumnStyle("LGPLA", "货位", 80),
                new SyriLio.Entity.ColumnStyle("LGTYP", "仓位类型", 60),
                new SyriLio.Entity.ColumnStyle("LGNUM", "仓库号", 60) }, "AdviseCargoSpaceResponseItem");
        }

        /// <summary>
        /// 查询建议货位
        /// </summary>
        private void QueryCargo()
        {
            AdviseCargoSpaceRequest request = new AdviseCargoSpaceRequest();
            request.ControlInfo = CommonHandles.getControlInfo(null);
            // Exactly one item is sent: the material, the operator's factory and the stock
            // location.
            request.ITEM = new List<AdviseCargoSpaceRequestItem> {
                new AdviseCargoSpaceRequestItem { MATNR = materialCode, WERKS = userInfo.factoryCode, LGORT = stockLocation } };

            CommonHandles.ShowLoading("正在查询建议货位……");
            // The host is read from the local SystemInfo row named ipSap on each query, so a
            // changed setting takes effect without reopening the form.
            string url = string.Format("http://{0}/RESTAdapter/PDA/Advise_Cargo_Space", systemInfoTableAdapter.ScalarQuery("ipSap"));
            string result = HttpClient.sendPostWithJson(url, JsonConvert.SerializeObject(request));
            // Hiding the indicator before any check means every early return below leaves it
            // closed.
            CommonHandles.HideLoading();
            // An empty reply returns silently, the grid stays empty, and confirm will then warn.
            if (string.IsNullOrEmpty(result)) return;

            AdviseCargoSpaceResponse response = JsonConvert.DeserializeObject<AdviseCargoSpaceResponse>(result);
            // MSGTYPE "E" marks an error reply; its text is shown and nothing is bound.
            if (response.RETURN.MSGTYPE.Equals("E"))
            {
                CommonHandles.Warn(response.RETURN.MSGTXT);
                return;
            }
            if (response.ITEM == null || response.ITEM.Count == 0)
            {
                CommonHandles.Warn("没有可建议的货位。");
                return;
            }
            // Binding a non-empty list makes the first item Current, so confirming without
            // touching the grid returns the first bin.
            bindingSource.DataSource = response.ITEM;
        }

        #region 事件
        private void AdviseCargo_Load(object sender, EventArgs e)
        {
            QueryCargo();
            // 窗体句柄创建后再绑定表格（Mono 的 DataGrid 在句柄创建前不能设置当前行）
            dataGrid.DataSource = bindingSource;
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // Current is null when nothing was bound, which keeps the dialog open with a warning.
            adviseCargoInfo = bindingSource.Current as AdviseCargoSpaceResponseItem;
            if (adviseCargoInfo == null)
            {
                CommonHandles.Warn("请选择货位。");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even while the grid has
        /// focus.
        /// </summary>
        private void AdviseCargo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion

        #region 数据库对象
        /// <summary>
        /// Used here only to read the ipSap host.
        /// </summary>
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter;
        #endregion

        #region 窗体设计
        private IContainer components = null;
        private Panel panel1;
        private DataGrid dataGrid;
        private BindingSource bindingSource;
        private Button confirmBtn;
        private Button cancelBtn;

        /// <summary>
        /// components owns bindingSource, so it is disposed together with the form.
        /// </summary>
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
            this.panel1 = new Panel();
            this.dataGrid = new DataGrid();
            this.bindingSource = new BindingSource(this.components);
            this.confirmBtn = new Button();
            this.cancelBtn = new Button();
            this.systemInfoTableAdapter = new DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.dataGrid.HeaderBackColor = SystemColors.Window;
            this.dataGrid.Location = new Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new Size(240, 172);
            this.dataGrid.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.confirmBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 28);
            // 
            // confirmBtn
            // 
            this.confirmBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.confirmBtn.Location = new Point(56, 2);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new Size(54, 23);
            this.confirmBtn.TabIndex = 1;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new EventHandler(this.confirmBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.cancelBtn.Location = new Point(128, 2);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(54, 23);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
            // 
            // AdviseCargo
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(240, 200);
            this.ControlBox = false;
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "AdviseCargo";
            this.Text = "建议货位";
            this.TopMost = true;
            this.Load += new EventHandler(this.AdviseCargo_Load);
            this.KeyDown += new KeyEventHandler(this.AdviseCargo_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
