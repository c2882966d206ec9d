/*
 * Runs the stock-removal confirmation screen (下架确认). A task number, typed or scanned, goes to a
 * StockOutQuery dialog, which fills a StockOutModelView; the view's header fields fill the
 * read-only text boxes, and its lines are bound to the grid through one BindingSource. Editing a
 * row opens StockOutDetails on that same BindingSource, and a confirmed edit clears the screen.
 * Before each modal dialog the scanner and system layer are shut down with DeinitSupoinScan, and
 * after the dialog returns they are re-initialized, whatever its result. They are also shut down
 * when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyriLio.Entity;
using SyriLio.DataSet;
using SyriLio.DataSet.SystemInfoTableAdapters;
using SalesPoint.Device;
using SalesPoint.Device.Core;
using SalesPoint.Device.Scan;
using SyriLio.Common;
using SyriLio.ModelView;
using Newtonsoft.Json;

namespace SyriLio
{
    public class StockOut : System.Windows.Forms.Form
    {
        public StockOut()
        {
            InitializeComponent();
            initSupoinScan();
        }
        private DataGrid dataGrid;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button EditBtn;
        private System.Windows.Forms.TextBox TxtBillDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtCustomer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTaskNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button queryBtn;
        private System.Windows.Forms.Panel panel2;
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        /// <summary>
        /// Backing field for userInfo. The caller must set it before the form loads, because
        /// StockOut_Load reads its showMouldAssembling flag and every dialog opened here receives
        /// it.
        /// </summary>
        private UserInfo _userInfo;
        /// <summary>
        /// Replaced on every query: first with a fresh StockOutModelView that is handed to the
        /// query dialog, then with the dialog's modelView if the dialog returns OK.
        /// </summary>
        private SyriLio.ModelView.StockOutModelView _modelView;
        private Panel panelTop;
        /// <summary>
        /// The single list source behind the grid. EditLine passes this same instance to the
        /// details form, so the row that is current here is also current there.
        /// </summary>
        private BindingSource bindingSource;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's table style maps to "StockOutLine" with eight columns in
        /// the order they are added, and both CurrentCellChanged and GotFocus go to the
        /// row-selecting handler. The form's KeyDown gets StockOut_KeyDown here and
        /// ScanEventHandler later in initSupoinScan, so both run on every key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EditBtn = new System.Windows.Forms.Button();
            this.TxtBillDate = new System.Windows.Forms.TextBox();
            this.queryBtn = new System.Windows.Forms.Button();
            this.TxtCustomer = new System.Windows.Forms.TextBox();
            this.TxtTaskNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panelTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.Filter = "Status != \'Nothing\'";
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
            this.dataGrid.Size = new System.Drawing.Size(640, 386);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            this.dataGrid.GotFocus += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dataGridTableStyle.MappingName = "StockOutLine";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "物料编码";
            this.dataGridTextBoxColumn1.MappingName = "MATNR";
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "物料名称";
            this.dataGridTextBoxColumn2.MappingName = "ZZCOMMONNAME";
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "规格";
            this.dataGridTextBoxColumn7.MappingName = "ZZDRUGSPEC";
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "基本单位";
            this.dataGridTextBoxColumn4.MappingName = "MEINS_TXT";
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "批号";
            this.dataGridTextBoxColumn3.MappingName = "CHARG";
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "下架仓位";
            this.dataGridTextBoxColumn5.MappingName = "VLPLA";
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "供应商批次";
            this.dataGridTextBoxColumn8.MappingName = "ZZLICHA";
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "应下";
            this.dataGridTextBoxColumn9.MappingName = "VSOLM";
            // 
            // CloseBtn
            // 
            this.CloseBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CloseBtn.Location = new System.Drawing.Point(132, 2);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(51, 20);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.Text = "退出";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.EditBtn);
            this.panel1.Controls.Add(this.CloseBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 25);
            // 
            // EditBtn
            // 
            this.EditBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.EditBtn.Location = new System.Drawing.Point(56, 2);
            this.EditBtn.Name = "EditBtn";
            this.EditBtn.Size = new System.Drawing.Size(51, 20);
            this.EditBtn.TabIndex = 1;
            this.EditBtn.Text = "编辑";
            this.EditBtn.Click += new System.EventHandler(this.EditBtn_Click);
            // 
            // TxtBillDate
            // 
            this.TxtBillDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtBillDate.Location = new System.Drawing.Point(56, 47);
            this.TxtBillDate.Name = "TxtBillDate";
            this.TxtBillDate.ReadOnly = true;
            this.TxtBillDate.Size = new System.Drawing.Size(179, 21);
            this.TxtBillDate.TabIndex = 5;
            // 
            // queryBtn
            // 
            this.queryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.queryBtn.Location = new System.Drawing.Point(199, 3);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(36, 20);
            this.queryBtn.TabIndex = 1;
            this.queryBtn.Text = "查";
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // TxtCustomer
            // 
            this.TxtCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtCustomer.Location = new System.Drawing.Point(56, 25);
            this.TxtCustomer.Name = "TxtCustomer";
            this.TxtCustomer.ReadOnly = true;
            this.TxtCustomer.Size = new System.Drawing.Size(179, 21);
            this.TxtCustomer.TabIndex = 5;
            // 
            // TxtTaskNo
            // 
            this.TxtTaskNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtTaskNo.Location = new System.Drawing.Point(56, 3);
            this.TxtTaskNo.Name = "TxtTaskNo";
            this.TxtTaskNo.Size = new System.Drawing.Size(141, 21);
            this.TxtTaskNo.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-26, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 15);
            this.label4.Text = "领用部门";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-26, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.Text = "任务号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-26, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.Text = "单据日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 386);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.TxtBillDate);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.queryBtn);
            this.panelTop.Controls.Add(this.label5);
            this.panelTop.Controls.Add(this.TxtCustomer);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.TxtTaskNo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 69);
            // 
            // StockOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockOut";
            this.Text = "下架确认";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StockOut_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.StockOut_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockOut_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Must be assigned before the form is shown; see the _userInfo field.
        /// </summary>
        public UserInfo userInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }

        public SyriLio.ModelView.StockOutModelView modelView
        {
            get { return _modelView; }
            set { _modelView = value; }
        }

        /// <summary>
        /// Runs on every form key press because KeyPreview is true, alongside StockOut_KeyDown.
        /// </summary>
        private void ScanEventHandler(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            #region 处理扫描枪逻辑
            // The scanner is read only for keys listed in Comm.keys, and the result is used only
            // while the task-number box has focus.
            if (SyriLio.Common.Comm.keys.Contains(e.KeyValue))
            {
                //设置扫描类型
                string resu = Scanner.StartScanDim2((ScanType)(-1), Encoding.UTF8);
                if (TxtTaskNo.Focused)
                {
                    // A blank or whitespace-only scan is ignored, so the task box keeps its
                    // previous text and no query runs.
                    if (!string.IsNullOrEmpty(resu.Trim()))//处理扫描枪逻辑
                    {
                        byte[] b = Encoding.UTF8.GetBytes(resu);
                        resu = Encoding.UTF8.GetString(b, 0, b.Length);
                        TxtTaskNo.Text = resu;
                        // The query handler ignores its sender and event arguments, so passing
                        // nulls is enough to run the same query as the button.
                        queryBtn_Click(null,null);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Called once, from the constructor. Later re-initializations call Sys.Initilize and
        /// Scanner.Initilize directly, so the KeyDown handler is attached only this one time.
        /// </summary>
        public void initSupoinScan()
        {
            Sys.Initilize(); // 初始化系统
            Scanner.Initilize();
            this.KeyPreview = true;  //设置窗体的KeyPress事件有效
            this.KeyDown += new KeyEventHandler(this.ScanEventHandler);
        }
        private void CloseBtn_Click(object sender, System.EventArgs e)
        {
            // Closing goes through StockOut_Closing, which releases the scanner.
            if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
            {
                this.Close();
            }
        }

        private void EditBtn_Click(object sender, System.EventArgs e)
        {
            EditLine();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void EditLine()
        {
            // CurrentRowIndex is -1 when the grid has no current row, for example after the screen
            // has been cleared, so nothing opens.
            if (dataGrid.CurrentRowIndex == -1)
                return;
            // The scanner is released before the modal dialog opens and restored after it closes,
            // whether the dialog returned OK or not.
            DeinitSupoinScan();
            StockOutDetails frmEdit = new StockOutDetails();
            frmEdit.bindingSource = bindingSource;
            frmEdit.userInfo = this.userInfo;
            if (DialogResult.OK == frmEdit.ShowDialog())
            {
                // Task number, department, date and lines are cleared only when both the details
                // dialog and the completion message return OK.
                if (DialogResult.OK == CommonHandles.Msg("下架完成"))
                {
                    TxtTaskNo.Text = string.Empty;
                    TxtCustomer.Text = string.Empty;
                    TxtBillDate.Text = string.Empty;
                    bindingSource.Clear();
                }
            }
            Sys.Initilize(); // 初始化系统
            Scanner.Initilize();
        }

        /// <summary>
        /// Returns null when there is no current item or the current item is not a StockOutLine.
        /// </summary>
        private StockOutLine getCurrentRow()
        {
            return (dataGrid.DataSource as BindingSource).Current as StockOutLine;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void queryBtn_Click(object sender, System.EventArgs e)
        {
            // Old lines are cleared before the dialog opens, so a cancelled query leaves an empty
            // grid while the header text boxes keep their previous values.
            bindingSource.Clear();
            DeinitSupoinScan();
            modelView = new StockOutModelView();
            StockOutQuery frm;
            // With a task number the dialog is created with that number and the user; with an
            // empty box it is opened without them.
            if (!string.IsNullOrEmpty(TxtTaskNo.Text))
            {
                frm = new StockOutQuery(TxtTaskNo.Text, userInfo);
            }
            else
            {
                frm = new StockOutQuery();
            }
            frm.userInfo = userInfo;
            frm.modelView = modelView;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's modelView is taken back rather than the instance passed in, in case
                // the dialog replaced it.
                modelView = frm.modelView;
                this.TxtTaskNo.Text = modelView.orderNo;
                this.TxtBillDate.Text = modelView.orderDate.ToString("yyyy-MM-dd");
                this.TxtCustomer.Text = modelView.Customer;
                bindingSource.DataSource = modelView.lines;
            }
            Sys.Initilize(); // 初始化系统
            Scanner.Initilize();
        }
        /// <summary>
        /// Runs for every way of closing the form, including Escape and the exit button, so the
        /// scanner is always released.
        /// </summary>
        private void StockOut_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DeinitSupoinScan();
        }

        /// <summary>
        /// Shuts down in reverse order of initialization: the scanner first, a half-second pause,
        /// then the system layer.
        /// </summary>
        private static void DeinitSupoinScan()
        {
            Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }

        /// <summary>
        /// Highlights the whole current row. The handler skips an empty or unbound list, where
        /// there is no row to select.
        /// </summary>
        private void dataGrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            var grid = sender as System.Windows.Forms.DataGrid;
            if (grid.DataSource != null && (grid.DataSource as System.Windows.Forms.BindingSource).Count > 0)
            {
                grid.Select(grid.CurrentRowIndex);
            }
        }

        private void dataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            EditLine();
        }

        private void SubmitBtn_Click(object sender, System.EventArgs e)
        {
            if (dataGrid.CurrentRowIndex == -1)
                return;
            StockOutLine line = getCurrentRow();
            if (string.IsNullOrEmpty(line.Cargo) || string.IsNullOrEmpty(line.Num.ToString()) || string.IsNullOrEmpty(line.BatchCode))
            {
                MessageBox.Show("下架信息未完善，请检查重试。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                var ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
                string urlAddress = string.Format(@"http://{0}/RESTAdapter/PDA/Off_The_Shelf", ip);
                StockOutRequestEntity request = new StockOutRequestEntity();
                request.ControlInfo = CommonHandles.getControlInfo(null);
                StockOutRequestHead head = new StockOutRequestHead();
                head.LGNUM = line.LGNUM;
                head.TANUM = line.TANUM;
                request.HEAD = head;
                StockOutRequestItem item = new StockOutRequestItem();
                item.TAPOS = line.TAPOS;
                item.MATNR = line.MATNR;
                item.MAKTX = line.MAKTX;
                item.WERKS = line.WERKS;
                item.CHARG = line.BatchCode;
                item.MEINS = line.MEINS;
                item.VSOLM = line.Num.ToString();
                item.ALTME = line.ALTME;
                item.VSOLA = line.VSOLA.ToString();
                item.VLTYP = line.VLTYP;
                item.VLPLA = line.Cargo;
                item.ZOPERC = userInfo.account;
                item.ZOPERN = userInfo.userName;
                item.ZHXFLAG = string.Empty;
                item.MAINBATCH = string.Empty;
                item.MENGE1 = string.Empty;
                item.OPTBATCH = string.Empty;
                item.MENGE1 = string.Empty;
                item.MENGE2 = string.Empty;
                Additional additional = new Additional();
                additional.ADDIT1 = string.Empty;
                additional.ADDIT2 = string.Empty;
                additional.ADDIT3 = string.Empty;
                additional.ADDIT4 = string.Empty;
                additional.ADDIT5 = string.Empty;
                item.ADDITIONAL = additional;
                request.ITEM = item;
                string json = JsonConvert.SerializeObject(request);
                string result = HttpClient.sendPostWithJson(urlAddress, json);
                if (!string.IsNullOrEmpty(result))
                {
                    StockOutRespnoseEntity response = JsonConvert.DeserializeObject<StockOutRespnoseEntity>(result);
                    if (response.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("E"))
                    {
                        MessageBox.Show(response.MT_Common_SAP_2_PDA_Response.MSGTXT, "警告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    else if (response.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S"))
                    {
                        string newinfo = string.Format("{0}, 单号{1}", response.MT_Common_SAP_2_PDA_Response.MSGTXT, response.MT_Common_SAP_2_PDA_Response.TANUM);
                        MessageBox.Show(newinfo, "提示");
                    }
                }
            }
        }

        /// <summary>
        /// Column styles for the grid. Their on-screen order follows the Add calls in
        /// InitializeComponent (1, 2, 7, 4, 3, 5, 8, 9), not the numeric suffixes.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private DataGridTextBoxColumn dataGridTextBoxColumn7;
        private DataGridTextBoxColumn dataGridTextBoxColumn8;
        private DataGridTextBoxColumn dataGridTextBoxColumn9;

        /// <summary>
        /// When userInfo.showMouldAssembling is set, five columns are appended after the eight
        /// designer columns: 合箱, 主批次, 主批数量, 辅批次 and 辅批数量. Each has empty NullText so missing values
        /// show as blank cells.
        /// </summary>
        private void StockOut_Load(object sender, EventArgs e)
        {
            if (userInfo.showMouldAssembling)
            {
                var gridTableStyles = dataGrid.TableStyles[0].GridColumnStyles;
                // Layout is suspended while the five columns are added and resumed once at the
                // end, so the grid lays out a single time.
                dataGrid.SuspendLayout();
                System.Windows.Forms.DataGridColumnStyle style1 = new System.Windows.Forms.DataGridTextBoxColumn();
                style1.HeaderText = "合箱";
                style1.MappingName = "ZZPACKAGING";
                style1.Width = 40;
                style1.NullText = string.Empty;
                gridTableStyles.Add(style1);
                System.Windows.Forms.DataGridColumnStyle style2 = new System.Windows.Forms.DataGridTextBoxColumn();
                style2.HeaderText = "主批次";
                style2.MappingName = "ZZLICHA_MAIN";
                style2.Width = 100;
                style2.NullText = string.Empty;
                gridTableStyles.Add(style2);
                System.Windows.Forms.DataGridColumnStyle style3 = new System.Windows.Forms.DataGridTextBoxColumn();
                style3.HeaderText = "主批数量";
                style3.MappingName = "ZZMENGE_MAIN";
                style3.Width = 70;
                style3.NullText = string.Empty;
                gridTableStyles.Add(style3);
                System.Windows.Forms.DataGridColumnStyle style4 = new System.Windows.Forms.DataGridTextBoxColumn();
                style4.HeaderText = "辅批次";
                style4.MappingName = "ZZLICHA_AUXILIARY";
                style4.Width = 100;
                style4.NullText = string.Empty;
                gridTableStyles.Add(style4);
                System.Windows.Forms.DataGridColumnStyle style5 = new System.Windows.Forms.DataGridTextBoxColumn();
                style5.HeaderText = "辅批数量";
                style5.MappingName = "ZZMENGE_AUXILIARY";
                style5.Width = 70;
                style5.NullText = string.Empty;
                gridTableStyles.Add(style5);
                dataGrid.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Escape asks for confirmation like the exit button does. DialogResult is set to Cancel
        /// before Close so that a caller using ShowDialog receives Cancel.
        /// </summary>
        private void StockOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }
    }
}
