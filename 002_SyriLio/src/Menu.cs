/*
 * Shows the main job menu after login, listing only the device menu rows whose code has a handler
 * in jobs and opening that handler's form as a modal dialog when the user picks one. The same
 * UserInfo object is handed by reference to every job form, to the settings form and to the
 * stock-location switch, and ShowUser rereads it to refresh the label. Menu_Load reads the menu
 * and the user's stock locations once, so jobs must be filled in the constructor before the form
 * loads. Closing with DialogResult.OK or Cancel tells the caller whether to exit or log out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity.Base;
using SyriLio.Utill;
using static SyriLio.Entity.Base.PDASettings;

namespace SyriLio
{
    /// <summary>
    /// 主菜单：返回 OK 退出程序，其他结果回到登录（注销）
    /// </summary>
    public class Menu : Form
    {
        /// <summary>
        /// Passed to each job form and to Comm.changeUserStockLocationInfo, then read back by
        /// ShowUser.
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 菜单编码 → 作业界面
        /// </summary>
        private Dictionary<string, Action> jobs;

        /// <summary>
        /// Static, so one adapter is shared by every Menu instance; only Menu_Load uses it.
        /// </summary>
        private static DataSet.DeviceMenuTableAdapters.DeviceMenuTableAdapter deviceAdapter
            = new DataSet.DeviceMenuTableAdapters.DeviceMenuTableAdapter();

        public Menu(UserInfo userInfo)
        {
            this.userInfo = userInfo;
            // The keys must match DeviceMenuEntity.code values, because Menu_Load drops rows with
            // any other code, and that filter is what lets OpenBtn_Click index the dictionary
            // directly.
            jobs = new Dictionary<string, Action>
            {
                { "stock_checking", OpenStockChecking },
                { "off_the_shelf", OpenStockOut },
                { "no_reserved_outbound", OpenNoReserveStockOut },
                { "stock_query", OpenStockQuery },
                { "reserved_outbound", OpenReserveStockOut },
                { "reserved_outbound_return", OpenReservedOutBoundReturn },
                { "production_approval", OpenProductionApproval },
                { "on_the_shelf", OpenStockIn },
            };
            InitializeComponent();
        }

        private void Menu_Load(object sender, EventArgs e)
        {
            // A null result from FillModel becomes an empty list, so the menu shows empty instead
            // of throwing.
            List<DeviceMenuEntity> menus = ModelHandler<DeviceMenuEntity>.FillModel(deviceAdapter.GetAll()) ?? new List<DeviceMenuEntity>();
            // sort is a string: parsable values sort ascending and anything else goes last as
            // int.MaxValue, so sorts "10", "x", "2" show in the order 2, 10, x, where a string
            // sort would put "10" before "2"; OrderBy is stable, so ties keep table order.
            menuList.DataSource = menus.Where(x => jobs.ContainsKey(x.code))
                .OrderBy(x => { int sort; return int.TryParse(x.sort, out sort) ? sort : int.MaxValue; })
                .ToList();
            menuList.DisplayMember = "name";

            // With no storageLocation the combo gets an empty list; SelectedItem becomes the entry
            // whose code equals the current stockLocation, or null when none matches.
            List<StockLocationEntity> stocks = userInfo.storageLocation == null ? new List<StockLocationEntity>() : CommonHandles.GetStockLocation(userInfo);
            stockCombo.DataSource = stocks;
            stockCombo.DisplayMember = "displayName";
            stockCombo.SelectedItem = stocks.FirstOrDefault(x => x.stockLocationCode == userInfo.stockLocation);
            ShowUser();
        }

        private void ShowUser()
        {
            userLabel.Text = string.Format("{0}  库存地：{1}  仓库：{2}", userInfo.userName, userInfo.stockLocation, userInfo.stockCode);
        }

        /// <summary>
        /// 打开所选作业
        /// </summary>
        private void OpenBtn_Click(object sender, EventArgs e)
        {
            DeviceMenuEntity menu = menuList.SelectedItem as DeviceMenuEntity;
            if (menu == null)
            {
                CommonHandles.Warn("请选择作业。");
                return;
            }
            // Every listed item passed the jobs.ContainsKey filter in Menu_Load, so the key is
            // present.
            jobs[menu.code]();
        }

        private void menuList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the list acts like the open button; DoubleClick is wired to the same
                // handler in InitializeComponent.
                OpenBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// 切换库存地，并记住以便下次登录
        /// </summary>
        private void ChangeStockBtn_Click(object sender, EventArgs e)
        {
            StockLocationEntity stock = stockCombo.SelectedItem as StockLocationEntity;
            if (stock == null)
            {
                CommonHandles.Warn("请选择库存地。");
                return;
            }
            // The user object is updated first, then the code is stored under the loginStoreCode
            // setting, and ShowUser runs last so the label shows the values after the change.
            Comm.changeUserStockLocationInfo(userInfo, stock);
            systemInfoTableAdapter.UpdateByName(stock.stockLocationCode, PDASettingEnum.loginStoreCode.ToString());
            ShowUser();
            CommonHandles.Msg("已切换到库存地 " + stock.displayName);
        }

        private void SettingBtn_Click(object sender, EventArgs e)
        {
            SettingForm settingForm = new SettingForm();
            settingForm.userInfo = this.userInfo;
            settingForm.ShowDialog();
        }

        private void LogoutBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            if (CommonHandles.Ask("确认退出程序？") == DialogResult.Yes)
            {
                // OK is set only after a Yes answer; any other answer leaves the menu open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void OpenStockOut()
        {
            new StockOut { userInfo = userInfo }.ShowDialog();
        }

        /// <summary>
        /// 仓库盘点：选盘点凭证，逐个盘点其未完成的仓位行，取消即停止
        /// </summary>
        private void OpenStockChecking()
        {
            InventoryVoucherQuery query = new InventoryVoucherQuery { userInfo = userInfo };
            if (query.ShowDialog() != DialogResult.OK) return;
            // Only lines still in RowStatus.Nothing are offered, and a line becomes Commit only
            // after its dialog returns OK, so the cancelled line and all lines after it stay
            // Nothing.
            foreach (Entity.InventoryQueryRespnoseItem line in query.CurrentModelView.lines.Where(x => x.status == RowStatus.Nothing))
            {
                if (new InventoryBrightDisk(line, userInfo).ShowDialog() != DialogResult.OK) break;
                line.status = RowStatus.Commit;
            }
        }

        /// <summary>
        /// 库存查询：当前库存地的库存
        /// </summary>
        private void OpenStockQuery()
        {
            Entity.StockQueryRequestEntity request = Entity.StockQueryRequestEntity.Instance;
            // HEAD is replaced on every call, so the query always carries the current factory,
            // warehouse and stock location, including after a stock-location switch.
            request.HEAD = new Entity.StockQueryRequestItem { WERKS = userInfo.factoryCode, LGNUM = userInfo.stockCode, LGORT = userInfo.stockLocation };
            new StockList(request, null, null) { userInfo = userInfo }.ShowDialog();
        }

        private void OpenReserveStockOut()
        {
            new ReserveStockOut { userInfo = userInfo }.ShowDialog();
        }

        /// <summary>
        /// 无预留出库
        /// </summary>
        private void OpenNoReserveStockOut()
        {
            new NoReserveStockOut { userInfo = userInfo }.ShowDialog();
        }

        /// <summary>
        /// 预留退库
        /// </summary>
        private void OpenReservedOutBoundReturn()
        {
            new ReservedOutBoundReturn { userInfo = userInfo }.ShowDialog();
        }

        /// <summary>
        /// 无码入库
        /// </summary>
        private void OpenProductionApproval()
        {
            new ProductionApproval { userInfo = userInfo }.ShowDialog();
        }

        /// <summary>
        /// 入库上架：查询上架凭证，确认后逐行上架
        /// </summary>
        private void OpenStockIn()
        {
            StockInQuery query = new StockInQuery { userInfo = userInfo };
            // The details form opens only for an OK result with a non-null modelView; its tag
            // reuses the on_the_shelf menu code.
            if (query.ShowDialog() == DialogResult.OK && query.modelView != null)
            {
                new StockInDetails { userInfo = userInfo, tag = "on_the_shelf", bindingSource = new BindingSource { DataSource = query.modelView.lines } }.ShowDialog();
            }
        }

        #region 数据库对象
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter;
        #endregion

        #region 窗体设计
        private IContainer components = null;
        private Label userLabel;
        private ListBox menuList;
        private Button OpenBtn;
        private ComboBox stockCombo;
        private Button ChangeStockBtn;
        private Button SettingBtn;
        private Button LogoutBtn;
        private Button ExitBtn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is on, so the form-level KeyUp handler from KeysHandle sees keys before the
        /// focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.userLabel = new Label();
            this.menuList = new ListBox();
            this.OpenBtn = new Button();
            this.stockCombo = new ComboBox();
            this.ChangeStockBtn = new Button();
            this.SettingBtn = new Button();
            this.LogoutBtn = new Button();
            this.ExitBtn = new Button();
            this.systemInfoTableAdapter = new DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.SuspendLayout();
            // 
            // userLabel
            // 
            this.userLabel.Location = new Point(3, 3);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new Size(234, 18);
            // 
            // menuList
            // 
            this.menuList.Location = new Point(3, 24);
            this.menuList.Name = "menuList";
            this.menuList.Size = new Size(234, 180);
            this.menuList.TabIndex = 0;
            this.menuList.DoubleClick += new EventHandler(this.OpenBtn_Click);
            this.menuList.KeyDown += new KeyEventHandler(this.menuList_KeyDown);
            // 
            // OpenBtn
            // 
            this.OpenBtn.Location = new Point(3, 208);
            this.OpenBtn.Name = "OpenBtn";
            this.OpenBtn.Size = new Size(234, 25);
            this.OpenBtn.TabIndex = 1;
            this.OpenBtn.Text = "进入";
            this.OpenBtn.Click += new EventHandler(this.OpenBtn_Click);
            // 
            // stockCombo
            // 
            this.stockCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stockCombo.Location = new Point(3, 238);
            this.stockCombo.Name = "stockCombo";
            this.stockCombo.Size = new Size(150, 23);
            this.stockCombo.TabIndex = 2;
            // 
            // ChangeStockBtn
            // 
            this.ChangeStockBtn.Location = new Point(157, 237);
            this.ChangeStockBtn.Name = "ChangeStockBtn";
            this.ChangeStockBtn.Size = new Size(80, 25);
            this.ChangeStockBtn.TabIndex = 3;
            this.ChangeStockBtn.Text = "切换库存地";
            this.ChangeStockBtn.Click += new EventHandler(this.ChangeStockBtn_Click);
            // 
            // SettingBtn
            // 
            this.SettingBtn.Location = new Point(3, 267);
            this.SettingBtn.Name = "SettingBtn";
            this.SettingBtn.Size = new Size(75, 25);
            this.SettingBtn.TabIndex = 4;
            this.SettingBtn.Text = "系统设置";
            this.SettingBtn.Click += new EventHandler(this.SettingBtn_Click);
            // 
            // LogoutBtn
            // 
            this.LogoutBtn.Location = new Point(82, 267);
            this.LogoutBtn.Name = "LogoutBtn";
            this.LogoutBtn.Size = new Size(75, 25);
            this.LogoutBtn.TabIndex = 5;
            this.LogoutBtn.Text = "注销";
            this.LogoutBtn.Click += new EventHandler(this.LogoutBtn_Click);
            // 
            // ExitBtn
            // 
            this.ExitBtn.Location = new Point(161, 267);
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new Size(76, 25);
            this.ExitBtn.TabIndex = 6;
            this.ExitBtn.Text = "退出";
            this.ExitBtn.Click += new EventHandler(this.ExitBtn_Click);
            // 
            // Menu
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(240, 296);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.menuList);
            this.Controls.Add(this.OpenBtn);
            this.Controls.Add(this.stockCombo);
            this.Controls.Add(this.ChangeStockBtn);
            this.Controls.Add(this.SettingBtn);
            this.Controls.Add(this.LogoutBtn);
            this.Controls.Add(this.ExitBtn);
            this.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Menu";
            this.Text = "主菜单";
            this.Load += new EventHandler(this.Menu_Load);
            this.KeyUp += new KeyEventHandler(KeysHandle.HandleKeyUp);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
