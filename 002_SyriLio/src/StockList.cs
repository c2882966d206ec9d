/*
 * Shows stock rows for a request and returns the rows the user picks. The constructor stores the
 * request, quality types and cargo pattern, sets the grid columns and runs the first query.
 * QueryStock fills bindingSource from Comm.StockQuery. The grid is attached to bindingSource only
 * once its handle exists, so Load does the first attach and starts the scanner. A scan, or the
 * query form, changes request.HEAD in place and then runs QueryStock again. The scanner is shut
 * down before the query form opens and restarted after it closes. It is also shut down when this
 * form closes. Confirm copies the highlighted rows into stockQueryList and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using SalesPoint.Device.Scan;
using SalesPoint.Device.Core;

namespace SyriLio
{
    /// <summary>
    /// 库存列表：构造时按请求查询库存，确认时返回选中的库存行
    /// </summary>
    public class StockList : Form
    {
        #region 属性
        /// <summary>
        /// 用户信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 确认时选中的库存行
        /// </summary>
        public List<StockQueryRespnoseItem> stockQueryList { get; set; }

        /// <summary>
        /// The same HEAD object is handed to the query form as modelAndView, so edits made there
        /// and by scans go straight into the next QueryStock call.
        /// </summary>
        private StockQueryRequestEntity request;
        private List<string> qualityTypes;
        private string cargoPattern;
        /// <summary>
        /// 调用方请求中的货位（盘点货位、下架货位），扫描查询时保留
        /// </summary>
        private string cargo;
        #endregion

        #region 初始化
        public StockList(StockQueryRequestEntity request, List<string> qualityTypes, string cargoPattern)
        {
            InitializeComponent();
            this.request = request;
            this.qualityTypes = qualityTypes;
            this.cargoPattern = cargoPattern;
            // The caller's location is saved here so that a scan can put it back, even after the
            // query form has changed LGPLA.
            this.cargo = request.HEAD.LGPLA;
            // The mapping name must match the list element type, or the grid will not apply these
            // column styles.
            CommonHandles.SetDataGridStyles(dataGrid, new SyriLio.Entity.ColumnStyle[] {
                new SyriLio.Entity.ColumnStyle("MATNR", "物料编码", 70),
                new SyriLio.Entity.ColumnStyle("MAKTX", "物料描述", 100),
                new SyriLio.Entity.ColumnStyle("CHARG", "批次", 70),
                new SyriLio.Entity.ColumnStyle("LGPLA", "仓位", 70),
                new SyriLio.Entity.ColumnStyle("GESME", "总库存", 60),
                new SyriLio.Entity.ColumnStyle("VERME", "可用库存", 60),
                new SyriLio.Entity.ColumnStyle("MEINS_TXT", "单位", 40) }, "StockQueryRespnoseItem");
            // The form has no handle yet at this point, so QueryStock only fills bindingSource,
            // and Load attaches it to the grid later.
            QueryStock();
        }
        #endregion

        #region 扫描设备
        public void initSupoinScan()
        {
            Sys.Initilize();
            Scanner.Initilize();
        }

        public void DeinitSupoinScan()
        {
            Scanner.Deinitilize();
            // Shutdown runs in the reverse order of initSupoinScan, with a 500 ms pause between
            // the two calls.
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }

        /// <summary>
        /// 扫描物料条码（物料编码或 物料编码-批次）重新查询
        /// </summary>
        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // Only keys listed in Comm.keys start a scan; all other keys are ignored here.
            if (!Comm.keys.Contains(e.KeyValue)) return;
            string codes = Scanner.StartScanDim2(ScanType.All);
            // A blank or whitespace-only scan leaves the current query and rows unchanged.
            if (string.IsNullOrEmpty(codes.Trim())) return;
            // For example, "A100-B7" gives MATNR "A100" and CHARG "B7". "A100" alone clears CHARG.
            // In "A100-B7-X" everything after the second part is ignored.
            string[] sArray = codes.Split(new char[1] { '-' }, StringSplitOptions.None);
            request.HEAD.MATNR = sArray[0];
            request.HEAD.CHARG = sArray.Length > 1 ? sArray[1] : string.Empty;
            // 扫描按物料和批次及调用方给定的货位查询：清空查询窗体设置的其他条件
            request.HEAD.LGPLA = cargo;
            request.HEAD.MAKTX = request.HEAD.ZZCOMMONNAME = request.HEAD.ZZDRUGSPEC = string.Empty;
            QueryStock();
        }
        #endregion

        /// <summary>
        /// 查询库存并绑定
        /// </summary>
        private void QueryStock()
        {
            // A null result is treated as an empty list, so the Count checks below still hold.
            List<StockQueryRespnoseItem> list = Comm.StockQuery(request, qualityTypes, cargoPattern) ?? new List<StockQueryRespnoseItem>();
            // Mono 的 DataGrid 随数据源变化设置当前行会出错：先解除表格绑定，换数据后再绑定（窗体句柄创建前由 Load 绑定）
            dataGrid.DataSource = null;
            bindingSource.DataSource = list;
            if (IsHandleCreated) dataGrid.DataSource = bindingSource;
            // Mono 的 DataGrid 没有行时获得焦点或按键会越界出错：空列表时表格不可用
            dataGrid.Enabled = list.Count > 0;
            if (list.Count == 0)
            {
                CommonHandles.Warn("未查询到库存信息。");
            }
        }

        #region 事件
        private void StockList_Load(object sender, EventArgs e)
        {
            dataGrid.DataSource = bindingSource;
            initSupoinScan();
        }

        private void StockList_Closing(object sender, CancelEventArgs e)
        {
            DeinitSupoinScan();
        }

        private void StockList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            // Because KeyPreview is on, the form sees every key before the grid does; every key
            // except Escape is passed on to the scan filter.
            ScanEventHandler(sender, e);
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private void queryBtn_Click(object sender, EventArgs e)
        {
            // 查询窗体有扫描功能，打开前先注销
            DeinitSupoinScan();
            // The query form writes its conditions into request.HEAD, so only OK needs a new
            // query, and the scanner is restarted whether the user presses OK or cancel.
            StockQuery query = new StockQuery();
            query.userInfo = userInfo;
            query.modelAndView = request.HEAD;
            if (DialogResult.OK == query.ShowDialog())
            {
                QueryStock();
            }
            initSupoinScan();
        }

        /// <summary>
        /// 库存详情
        /// </summary>
        private void detailsBtn_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, so nothing opens.
            StockQueryRespnoseItem item = bindingSource.Current as StockQueryRespnoseItem;
            if (item == null) return;
            StockListDetails details = new StockListDetails();
            details.Record = item;
            details.ShowDialog();
        }

        private void selectAllBtn_Click(object sender, EventArgs e)
        {
            // This highlights every row. Clicking a cell afterwards fires CurrentCellChanged,
            // which reduces the highlight to one row again.
            for (int i = 0; i < bindingSource.Count; i++)
            {
                dataGrid.Select(i);
            }
        }

        /// <summary>
        /// 选中当前行
        /// </summary>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            // This clears every highlight and then marks only the current row, so plain navigation
            // always gives a single-row selection.
            for (int i = 0; i < bindingSource.Count; i++)
            {
                dataGrid.UnSelect(i);
            }
            if (dataGrid.CurrentRowIndex >= 0 && bindingSource.Count > 0)
            {
                dataGrid.Select(dataGrid.CurrentRowIndex);
            }
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            stockQueryList = new List<StockQueryRespnoseItem>();
            // For example, if rows 0 and 2 of 3 are highlighted, the list gets those two items in
            // row order. If none are highlighted, the current row is used instead.
            for (int i = 0; i < bindingSource.Count; i++)
            {
                if (dataGrid.IsSelected(i))
                {
                    stockQueryList.Add((StockQueryRespnoseItem)bindingSource[i]);
                }
            }
            if (stockQueryList.Count == 0 && bindingSource.Current != null)
            {
                stockQueryList.Add((StockQueryRespnoseItem)bindingSource.Current);
            }
            if (stockQueryList.Count == 0)
            {
                CommonHandles.Warn("请选择库存记录。");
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
        #endregion

        #region 窗体设计
        private IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private DataGrid dataGrid;
        public BindingSource bindingSource;
        private Button queryBtn;
        private Button detailsBtn;
        public Button selectAllBtn;
        private Button confirmBtn;
        private Button cancelBtn;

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
            this.panel2 = new Panel();
            this.dataGrid = new DataGrid();
            this.bindingSource = new BindingSource(this.components);
            this.queryBtn = new Button();
            this.detailsBtn = new Button();
            this.selectAllBtn = new Button();
            this.confirmBtn = new Button();
            this.cancelBtn = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(640, 452);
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
            this.dataGrid.Size = new Size(640, 452);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.CurrentCellChanged += new EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.queryBtn);
            this.panel1.Controls.Add(this.detailsBtn);
            this.panel1.Controls.Add(this.selectAllBtn);
            this.panel1.Controls.Add(this.confirmBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 452);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 28);
            // 
            // queryBtn
            // 
            this.queryBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.queryBtn.Location = new Point(2, 2);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new Size(44, 23);
            this.queryBtn.TabIndex = 1;
            this.queryBtn.Text = "查询";
            this.queryBtn.Click += new EventHandler(this.queryBtn_Click);
            // 
            // detailsBtn
            // 
            this.detailsBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.detailsBtn.Location = new Point(49, 2);
            this.detailsBtn.Name = "detailsBtn";
            this.detailsBtn.Size = new Size(44, 23);
            this.detailsBtn.TabIndex = 2;
            this.detailsBtn.Text = "详情";
            this.detailsBtn.Click += new EventHandler(this.detailsBtn_Click);
            // 
            // selectAllBtn
            // 
            this.selectAllBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.selectAllBtn.Location = new Point(96, 2);
            this.selectAllBtn.Name = "selectAllBtn";
            this.selectAllBtn.Size = new Size(44, 23);
            this.selectAllBtn.TabIndex = 3;
            this.selectAllBtn.Text = "全选";
            this.selectAllBtn.Click += new EventHandler(this.selectAllBtn_Click);
            // 
            // confirmBtn
            // 
            this.confirmBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.confirmBtn.Location = new Point(143, 2);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new Size(44, 23);
            this.confirmBtn.TabIndex = 4;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new EventHandler(this.confirmBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.cancelBtn.Location = new Point(190, 2);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(44, 23);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
            // 
            // StockList
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "StockList";
            this.Text = "库存列表";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.StockList_Load);
            this.Closing += new CancelEventHandler(this.StockList_Closing);
            this.KeyDown += new KeyEventHandler(this.StockList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
