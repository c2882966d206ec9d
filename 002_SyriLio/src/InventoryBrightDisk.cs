/*
 * A stock-count entry form opened for one count document, bin and item. It fills a grid with
 * matching stock lines from a StockList query dialog, both on load and on demand, and lets the
 * user edit, delete and submit those lines. Each loaded line becomes an InventoryModelView stamped
 * with this form's document number and item, with a counted quantity of zero. The scanner is
 * started in the constructor and shut down before the dialogs opened by the query and edit
 * actions, then restarted once they return, and shut down when the form closes.
 */
using System.Data;
using SyriLio.Common;
using SyriLio.ModelView;
using SyriLio.Entity;
using SyriLio.ModelView;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SyriLio.Common;
using System.Linq;
using SyriLio.Entity;
using SyriLio.ModelView;
using SalesPoint.Device.Scan;
using SalesPoint.Device.Core;
using System.Threading;

namespace SyriLio
{
    /// <summary>
    /// 查询库存信息
    /// </summary>
    public class InventoryBrightDisk : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button EditBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button QueryBtn;
        private System.Windows.Forms.Panel queryPanel;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox LGPLA;
        private System.Windows.Forms.TextBox IVNUM;
        private System.Windows.Forms.DataGrid dataGrid;
        private System.Windows.Forms.Button submitBtn;
        private System.Windows.Forms.Button deleteBtn;
        /// <summary>
        /// Holds the InventoryModelView lines shown in the grid; the same instance is handed to the
        /// details dialog and to Comm.Inventory on submit.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.TextBox MATNR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private UserInfo _userInfo;
        public UserInfo userInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
        #region 初始化扫描头
        /// <summary>
        /// Runs on every key down: it reads from the scanner first, then writes the code into MATNR
        /// only when the key is in Comm.keys, MATNR has focus and the code is not blank.
        /// </summary>
        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            var barCode = Scanner.StartScanDim2((ScanType)(-1), Encoding.UTF8);
            if (Common.Comm.keys.Contains(e.KeyValue)
            && (MATNR.Focused) && !string.IsNullOrEmpty(barCode.Trim()))
            {
                byte[] buf = Encoding.UTF8.GetBytes(barCode);
                barCode = Encoding.UTF8.GetString(buf, 0, buf.Length);
                MATNR.Text = barCode;

            }
        }

        /// <summary>
        /// Sys must start before Scanner, and DeinitSupoinScan stops them in the reverse order;
        /// KeyPreview lets the form see keys pressed in child text boxes. Each call adds another
        /// KeyDown subscription, so it is only called once per instance, from a constructor.
        /// </summary>
        public void initSupoinScan()
        {
            Sys.Initilize();
            Scanner.Initilize();
            KeyPreview = true;
            KeyDown += new KeyEventHandler(this.ScanEventHandler);
        }
        #endregion
     

        public bool isSubmit = false;
        /// <summary>
        /// 盘点项（盘点凭证行），随盘点行一起提交
        /// </summary>
        private string ivpos;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves userInfo unset, so it must be assigned before the form is shown, because Load
        /// runs a query that reads it.
        /// </summary>
        public InventoryBrightDisk()
        {
            InitializeComponent();

            initSupoinScan();
        }


        /// <summary>
        /// IVNUM and LGPLA are read-only boxes, so the values copied here stay fixed. LGPLA scopes
        /// every query, and IVNUM with ivpos is stamped on every loaded line.
        /// </summary>
        public InventoryBrightDisk(InventoryQueryRespnoseItem details, UserInfo user)
        {
            InitializeComponent();

            initSupoinScan();
            this.isSubmit = false;
            this.IVNUM.Text = details.IVNUM;
            this.LGPLA.Text = details.LGPLA;
            this.ivpos = details.IVPOS;
            userInfo = user;
        }

        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
            {
                // Setting Cancel before Close lets the caller tell an abandoned count from a
                // submitted one.
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void QueryBtn_Click(object sender, System.EventArgs e)
        {
            // Releases the scanner before the modal query dialog opens, then restarts it
            // afterwards in the same Sys-then-Scanner order as initSupoinScan.
            DeinitSupoinScan();

            StockList frmList = new StockList(QueryParameter(), null, null);
            frmList.userInfo = userInfo;
            if (frmList.ShowDialog() == DialogResult.OK)
            {
                foreach (StockQueryRespnoseItem item in frmList.stockQueryList)
                {
                    // Results are appended rather than replacing the list, so running the same
                    // query twice adds the same stock lines again.
                    bindingSource.Add(getInventoryModelview(item));
                }
            }

            Sys.Initilize();
            Scanner.Initilize();
        }

        /// <summary>
        /// Same query as QueryBtn_Click but without releasing or restarting the scanner; used once
        /// from Load.
        /// </summary>
        private void queryLoad()
        {
            StockList frmList = new StockList(QueryParameter(), null, null);
            frmList.userInfo = userInfo;
            if (frmList.ShowDialog() == DialogResult.OK)
            {
                foreach (StockQueryRespnoseItem item in frmList.stockQueryList)
                {
                    bindingSource.Add(getInventoryModelview(item));
                }
            }
        }

        /// <summary>
        /// 查詢參數
        /// </summary>
        /// <returns></returns>
        private StockQueryRequestEntity QueryParameter()
        {
            // HEAD starts empty on each call, so no field keeps a value from an earlier query.
            StockQueryRequestEntity requestEntity = StockQueryRequestEntity.Instance;
            requestEntity.HEAD = new StockQueryRequestItem();
            // Limits the query to the user's warehouse, storage location and plant. MATNR may be
            // empty, and LGPLA comes from the read-only bin box.
            requestEntity.HEAD.LGNUM = userInfo.stockCode;
            requestEntity.HEAD.LGORT = userInfo.stockLocation;
            requestEntity.HEAD.WERKS = userInfo.factoryCode;
            requestEntity.HEAD.MATNR = MATNR.Text;//物料编码
            requestEntity.HEAD.LGPLA = LGPLA.Text;
            return requestEntity;
        }

        /// <summary>
        /// 获取盘点行
        /// </summary>
        /// <returns></returns>
        private InventoryModelView getInventoryModelview(StockQueryRespnoseItem x)
        {
            // NUMBER takes the on-hand stock VERME and shows under 现存量, while MENGA, shown under
            // 盘点数, starts at 0 until the user enters a count.
            InventoryModelView view = new InventoryModelView();
            view.LGNUM = x.LGNUM;
            // The document number and item come from this form, not from the stock line, so every
            // row belongs to the document the form was opened with.
            view.IVNUM = this.IVNUM.Text;          
            view.IVPOS = this.ivpos;
            view.MATNR = x.MATNR;
            view.MAKTX = x.MAKTX;
            view.WERKS = x.WERKS;
            view.CHARG = x.CHARG;
            view.MEINS = x.MEINS;
            view.LGPLA = x.LGPLA;
            view.MENGA = 0;
            view.ADDFLAG = string.Empty;
            view.NUMBER = x.VERME;
            view.MEINS_TXT = x.MEINS_TXT;
            view.ZZCOMMONNAME = x.ZZCOMMONNAME;

            view.ZZLICHA = x.ZZLICHA;
            view.BESTQ = x.BESTQ;
            view.ZZPACKAGING = x.ZZPACKAGING;
            view.ZZLICHA_MAIN = x.ZZLICHA_MAIN;
            view.ZZMENGE_MAIN = x.ZZMENGE_MAIN;
            view.ZZLICHA_AUXILIARY = x.ZZLICHA_AUXILIARY;
            view.ZZMENGE_AUXILIARY = x.ZZMENGE_AUXILIARY;

            // Every line gets its own Additional with all five fields set to empty strings.
            Additional additional = new Additional();
            additional.ADDIT1 = string.Empty;
            additional.ADDIT2 = string.Empty;
            additional.ADDIT3 = string.Empty;
            additional.ADDIT4 = string.Empty;
            additional.ADDIT5 = string.Empty;

            view.ADDITIONAL = additional;
            return view;
        }

        private void InventoryBrightDisk_Load(object sender, System.EventArgs e)
        {
            this.IVNUM.Focus();
            List<InventoryModelView> list = new List<InventoryModelView>();
            // The empty list must be bound before queryLoad, because its results are added to this
            // binding source.
            this.bindingSource.DataSource = list;

            queryLoad();
        }

        private void EditBtn_Click(object sender, System.EventArgs e)
        {
            EditLine();
        }

        private void EditLine()
        {
            // With no lines there is nothing to edit, so the details dialog is not opened.
            if (this.bindingSource.Count == 0)
            {
                CommonHandles.Warn("请先扫描需要盘点的货位");
                return;
            }

            DeinitSupoinScan();

            InventoryDetails details = new InventoryDetails();
            details.userInfo = userInfo;
            // Passes this form's binding source itself, so whatever the details dialog changes in
            // it shows in this grid; the dialog's result is not used.
            details.bindingSource = this.bindingSource;

            if (DialogResult.OK == details.ShowDialog())
            {
            }

            Sys.Initilize();
            Scanner.Initilize();
        }

        private void deleteBtn_Click(object sender, System.EventArgs e)
        {
            // -1 means the grid has no current row.
            if (this.dataGrid.CurrentRowIndex == -1) return;

            if (MessageBox.Show("确定删除物料[" + getCurrentRow().MAKTX + "]批次[" + getCurrentRow().CHARG + "]行吗？", "",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.bindingSource.Remove(getCurrentRow());
            }
        }

        private InventoryModelView getCurrentRow()
        {
            // Relies on dataGrid.DataSource being the BindingSource set in InitializeComponent;
            // the row is BindingSource.Current.
            return ((this.dataGrid.DataSource as System.Windows.Forms.BindingSource).Current as InventoryModelView);
        }

        /// <summary>
        /// 当前行改变事件
        /// </summary>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid grdGrid = sender as DataGrid;

            if (grdGrid.DataSource != null && (grdGrid.DataSource as BindingSource).Count > 0)
            {
                // Highlights the whole current row whenever the cell moves; skipped when the list
                // is empty.
                grdGrid.Select(grdGrid.CurrentRowIndex);

            }
        }

        private void submitBtn_Click(object sender, System.EventArgs e)
        {
            // If Comm.Inventory returns false, the form stays open with its lines intact so the
            // user can retry.
            if (Comm.Inventory(this.bindingSource, userInfo))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            EditLine();
        }

        private void InventoryBrightDisk_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close path (cancel, Escape and submit), so the scanner is released
            // however the form ends.
            DeinitSupoinScan();
        }

        private static void DeinitSupoinScan()
        {
            // Stops Scanner before Sys, the reverse of start-up, with a 500 ms pause between the
            // two.
            Scanner.Deinitilize();
            Thread.Sleep(500);
            Sys.Deinitilize();
        }

        #region 生成的代码
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table style's MappingName matches the list item type InventoryModelView, and each
        /// column's MappingName is a property of it; renaming those properties blanks the columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.EditBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.submitBtn = new System.Windows.Forms.Button();
            this.deleteBtn = new System.Windows.Forms.Button();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.queryPanel = new System.Windows.Forms.Panel();
            this.MATNR = new System.Windows.Forms.TextBox();
            this.IVNUM = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LGPLA = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.queryPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 410);
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(640, 410);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.MappingName = "InventoryModelView";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "物料编码";
            this.dataGridTextBoxColumn2.MappingName = "MATNR";
            this.dataGridTextBoxColumn2.Width = 80;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "物料描述";
            this.dataGridTextBoxColumn3.MappingName = "ZZCOMMONNAME";
            this.dataGridTextBoxColumn3.Width = 80;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "批号";
            this.dataGridTextBoxColumn1.MappingName = "CHARG";
            this.dataGridTextBoxColumn1.Width = 70;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "仓位";
            this.dataGridTextBoxColumn6.MappingName = "LGPLA";
            this.dataGridTextBoxColumn6.Width = 80;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "供应商批号";
            this.dataGridTextBoxColumn8.MappingName = "ZZLICHA";
            this.dataGridTextBoxColumn8.Width = 80;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "单位";
            this.dataGridTextBoxColumn5.MappingName = "MEINS_TXT";
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "现存量";
            this.dataGridTextBoxColumn7.MappingName = "NUMBER";
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "盘点数";
            this.dataGridTextBoxColumn4.MappingName = "MENGA";
            // 
            // EditBtn
            // 
            this.EditBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.EditBtn.Location = new System.Drawing.Point(14, 2);
            this.EditBtn.Name = "EditBtn";
            this.EditBtn.Size = new System.Drawing.Size(41, 20);
            this.EditBtn.TabIndex = 4;
            this.EditBtn.Text = "编辑";
            this.EditBtn.Click += new System.EventHandler(this.EditBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Controls.Add(this.submitBtn);
            this.panel1.Controls.Add(this.deleteBtn);
            this.panel1.Controls.Add(this.EditBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 25);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(185, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(41, 20);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // submitBtn
            // 
            this.submitBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.submitBtn.Location = new System.Drawing.Point(128, 2);
            this.submitBtn.Name = "submitBtn";
            this.submitBtn.Size = new System.Drawing.Size(41, 20);
            this.submitBtn.TabIndex = 4;
            this.submitBtn.Text = "提交";
            this.submitBtn.Click += new System.EventHandler(this.submitBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.deleteBtn.Location = new System.Drawing.Point(71, 2);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(41, 20);
            this.deleteBtn.TabIndex = 4;
            this.deleteBtn.Text = "删除";
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(191, 23);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(44, 20);
            this.QueryBtn.TabIndex = 4;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
            // 
            // queryPanel
            // 
            this.queryPanel.BackColor = System.Drawing.SystemColors.Window;
            this.queryPanel.Controls.Add(this.MATNR);
            this.queryPanel.Controls.Add(this.IVNUM);
            this.queryPanel.Controls.Add(this.label3);
            this.queryPanel.Controls.Add(this.label1);
            this.queryPanel.Controls.Add(this.QueryBtn);
            this.queryPanel.Controls.Add(this.LGPLA);
            this.queryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.queryPanel.Location = new System.Drawing.Point(0, 0);
            this.queryPanel.Name = "queryPanel";
            this.queryPanel.Size = new System.Drawing.Size(640, 45);
            // 
            // MATNR
            // 
            this.MATNR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.MATNR.Location = new System.Drawing.Point(63, 23);
            this.MATNR.Name = "MATNR";
            this.MATNR.Size = new System.Drawing.Size(126, 20);
            this.MATNR.TabIndex = 1;
            // 
            // IVNUM
            // 
            this.IVNUM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.IVNUM.Location = new System.Drawing.Point(63, 2);
            this.IVNUM.Name = "IVNUM";
            this.IVNUM.ReadOnly = true;
            this.IVNUM.Size = new System.Drawing.Size(98, 20);
            this.IVNUM.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-9, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.Text = "物料编码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-9, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.Text = "凭证/仓位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LGPLA
            // 
            this.LGPLA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.LGPLA.Location = new System.Drawing.Point(163, 2);
            this.LGPLA.Name = "LGPLA";
            this.LGPLA.ReadOnly = true;
            this.LGPLA.Size = new System.Drawing.Size(72, 20);
            this.LGPLA.TabIndex = 1;
            // 
            // InventoryBrightDisk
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
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryBrightDisk";
            this.Text = "盘点";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InventoryBrightDisk_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.InventoryBrightDisk_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InventoryBrightDisk_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.queryPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Registered alongside ScanEventHandler, so both run on each key down; Escape asks the
        /// same question as the cancel button and closes with Cancel.
        /// </summary>
        private void InventoryBrightDisk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }
    }
}
