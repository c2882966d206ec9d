/*
 * Runs the login screen of a handheld client. On load it fills any empty local server, tenant,
 * stock-location and device-menu tables from the PDA server, binds tenants and servers into two
 * combo boxes, and restores remembered options from the local system-info settings. Logging in
 * checks the input, saves or clears the remembered options, and posts the credentials. It then
 * writes the chosen server's SAP connection settings back, copies feature flags from local
 * settings onto the returned UserInfo, picks a stock location and shows the menu modally. The
 * settings adapter is built in InitializeComponent, so every handler depends on the constructor
 * having run it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Entity.Base;
using SyriLio.Common;
using SyriLio.Utill;
using Newtonsoft.Json;
using static SyriLio.Entity.Base.PDASettings;

namespace SyriLio
{
    public class Login : Form
    {
        #region 初始化配置
        /// <summary>
        /// Starts null, is handed to SettingForm as is, and is replaced by the server's response on
        /// each login attempt that gets a non-empty reply.
        /// </summary>
        public UserInfo userInfo { get; set; }
        /// <summary>
        /// Parsed from the loginRemember setting in Login_Load; false whenever that text is not a
        /// boolean.
        /// </summary>
        private bool rememberFlag { get; set; }
        /// <summary>
        /// The four data-table adapters are static, so every Login instance shares the same adapter
        /// objects, created once when the type is first used.
        /// </summary>
        private static DataSet.ServerTableAdapters.ServerTableAdapter serverAdapter
            = new DataSet.ServerTableAdapters.ServerTableAdapter();
        private static DataSet.TenantTableAdapters.TenantTableAdapter tenantAdapter
            = new DataSet.TenantTableAdapters.TenantTableAdapter();

        private static DataSet.StockLocationTableAdapters.StockLocationTableAdapter stockLocationAdapter
            = new DataSet.StockLocationTableAdapters.StockLocationTableAdapter();

        private static DataSet.DeviceMenuTableAdapters.DeviceMenuTableAdapter deviceAdapter
            = new DataSet.DeviceMenuTableAdapters.DeviceMenuTableAdapter();
        public Login()
        {
            // Comm.Update runs before InitializeComponent, so no control or systemInfoTableAdapter
            // exists yet while it executes.
            Comm.Update();//系统升级模块
            InitializeComponent();
        }
        #endregion 初始化配置

        #region 主要方法
        /// <summary>
        /// The dialog result is ignored; the settings form is disposed once it closes, whichever
        /// button ended it.
        /// </summary>
        private void Setting_Btn_Click(object sender, EventArgs e)
        {
            SettingForm settingForm = new SettingForm();
            settingForm.userInfo = this.userInfo;
            if (DialogResult.OK == settingForm.ShowDialog())
            {
            }
            settingForm.Dispose();
        }

        /// <summary>
        /// Reference data is downloaded before the remember flag is read, so bindLoginData has rows
        /// to bind when they could be fetched.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            UserNameTxt.Focus();
            CommonHandles.ShowLoading();
            InitializeLoginData();

            string remember = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginRemember.ToString());
            string stockCode = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginStoreCode.ToString());
            string tenantCode = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginFactoryCode.ToString());
            string sapUrl = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipSap.ToString());
            string pdaSever = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipPda.ToString());
            // Convert.ToBoolean accepts "True"/"False" in any case; null gives false, while empty
            // or other text throws FormatException and falls back to false here.
            try
            {
                rememberFlag = Convert.ToBoolean(remember);
            }
            catch (FormatException)
            {
                rememberFlag = false;
            }
            Remember.Checked = rememberFlag;

            // Name and password are refilled only when remembering is on and both the tenant and
            // the server tables hold rows.
            if (rememberFlag && tenantAdapter.GetAll().Rows.Count > 0 && serverAdapter.GetAll().Rows.Count > 0)
            {
                UserNameTxt.Text = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginName.ToString());
                UserPasswordTxt.Text = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginPassword.ToString());
            }
            CommonHandles.HideLoading();
        }

        #region 下载必须基础信息

        /// <summary>
        /// //初始化登陆相关数据
        /// </summary>
        private void InitializeLoginData()
        {
            // Each table is downloaded only when it is empty, in the order server, tenant, stock
            // location, device menu; an exception from one loader skips all later loaders.
            try
            {
                if (serverAdapter.GetAll().Rows.Count == 0)
                {
                    LoadServer();
                }
                if (tenantAdapter.GetAll().Rows.Count == 0)
                {
                    LoadTenant();
                }
                if (stockLocationAdapter.GetAll().Rows.Count == 0)
                {
                    loadStockLocation();
                }
                if (deviceAdapter.GetAll().Rows.Count == 0)
                {
                    LoadDeviceMen();
                }


            }
            catch (Exception e)
            {
                // The error is shown, but binding still runs with whatever the tables hold, so the
                // combos may be empty.
                CommonHandles.Error(e.Message);
            }
            //此时绑定数据
            bindLoginData();
            // Loading is hidden here, and again by Login_Load; the loaders may also hide it before
            // asking about a retry.
            CommonHandles.HideLoading();
        }

        //工厂列表数据绑定
        private void bindLoginData()
        {
            // The saved tenant id and server name are only used to preselect combo items; empty
            // values leave the selection chosen by data binding.
            string loginFactoryCode = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginFactoryCode.ToString());
            string loginServer = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginServer.ToString());

            DataSet.Tenant.TenantDataTable dt = tenantAdapter.GetAll();
            List<TenantEntity> list = ModelHandler<TenantEntity>.FillModel(dt);
            tenantCombo.DataSource = list;
            tenantCombo.DisplayMember = "displayName";
            if (!string.IsNullOrEmpty(loginFactoryCode) && list != null)
            {
                // Tenants are matched on tenantId by exact, case-sensitive equality; with no match
                // the selection is left as binding set it.
                TenantEntity selectedTenant = list.Where((x) => x.tenantId.Equals(loginFactoryCode)).FirstOrDefault();
                if (selectedTenant != null)
                {
                    tenantCombo.SelectedItem = selectedTenant;
                }
            }


            DataSet.Server.ServerDataTable server = serverAdapter.GetAll();
            List<ServerEntity> serverList = ModelHandler<ServerEntity>.FillModel(server);
            serverCombo.DataSource = serverList;
            serverCombo.DisplayMember = "serverName";
            if (!string.IsNullOrEmpty(loginServer) && serverList != null)
            {
                // Servers are matched on serverName rather than an id; if several share the name,
                // the first one is selected.
                List<ServerEntity> serverS = serverList.Where((x) => x.serverName.Equals(loginServer)).ToList();
                if (serverS.Count > 0)
                {
                    serverCombo.SelectedItem = serverS.First();
                }
            }
        }

        //获取所有工厂
        private void LoadTenant()
        {
            // The host comes from the ipPda setting, and the request is plain HTTP.
            string pda = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipPda.ToString());
            string url = string.Format(@"http://{0}/blade-system/tenant/sync", pda);
            string result = HttpClient.sendGet(url);
            if (!string.IsNullOrEmpty(result))
            {
                // A parsed reply whose data is null throws with the server's msg text, which the
                // calling handler's catch then shows.
                PDAResponseMessage<List<TenantEntity>> res = JsonConvert.DeserializeObject<PDAResponseMessage<List<TenantEntity>>>(result);
                if (res.data == null)
                {
                    throw new Exception(res.msg);
                }
                DataSet.Tenant.TenantDataTable table = tenantAdapter.GetAll();
                if (table.Rows.Count > 0)
                {
                    // Stored rows are deleted before inserting, so after a good download the table
                    // holds exactly the downloaded list.
                    tenantAdapter.DeleteData();
                }
                // table.Clone copies only the schema, so every filled row is new and Update
                // inserts them all.
                DataSet.Tenant.TenantDataTable newTable = (DataSet.Tenant.TenantDataTable)ModelHandler<TenantEntity>.FillDataTable(res.data, table.Clone());
                tenantAdapter.Update(newTable);
            }
            else
            {
                CommonHandles.HideLoading();
                // An empty reply offers a retry that calls this method again; Cancel returns
                // without touching the table, so a first run leaves it empty.
                DialogResult res = MessageBox.Show("未能正确获取库工厂信息，是否重试？", "提示", MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.Retry)
                {
                    LoadTenant();
                }
            }

        }

        //获取四大工厂
        private void LoadServer()
        {
            string pda = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipPda.ToString());
            // Same download, replace and retry pattern as LoadTenant, applied to the server list
            // that fills serverCombo.
            string url = string.Format(@"http://{0}/blade-data/api/serverlist/list", pda);
            string result = HttpClient.sendGet(url);
            if (!string.IsNullOrEmpty(result))
            {
                PDAResponseMessage<List<ServerEntity>> res = JsonConvert.DeserializeObject<PDAResponseMessage<List<ServerEntity>>>(result);
                if (res.data == null)
                {
                    throw new Exception(res.msg);
                }
                DataSet.Server.ServerDataTable table = serverAdapter.GetAll();
                if (table.Rows.Count > 0)
                {
                    serverAdapter.DeleteData();
                }
                // Server rows carry sapUrl, sapUser and sapPassword, which LoginBtn_Click later
                // copies into the settings.
                DataSet.Server.ServerDataTable newTable = (DataSet.Server.ServerDataTable)ModelHandler<ServerEntity>.FillDataTable(res.data, table.Clone());
                serverAdapter.Update(newTable);

            }
            else
            {
                CommonHandles.HideLoading();
                DialogResult res = MessageBox.Show("未能正确获取系统环境信息，是否重试？", "提示", MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.Retry)
                {
                    LoadServer();
                }
            }
        }

        //获取库存点
        private void loadStockLocation()
        {
            string pda = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipPda.ToString());
            // Same pattern again for stock locations, which LoginBtn_Click later looks up by
            // tenant and store code.
            string url = string.Format(@"http://{0}/blade-data/api/store/sync", pda);
            string result = HttpClient.sendGet(url);
            if (!string.IsNullOrEmpty(result))
            {
                PDAResponseMessage<List<StockLocationEntity>> res = JsonConvert.DeserializeObject<PDAResponseMessage<List<StockLocationEntity>>>(result);
                if (res.data == null)
                {
                    throw new Exception(res.msg);
                }
                DataSet.StockLocation.StockLocationDataTable table = stockLocationAdapter.GetAll();
                if (table.Rows.Count > 0)
                {
                    stockLocationAdapter.DeleteData();
                }
                DataSet.StockLocation.StockLocationDataTable newTable = (DataSet.StockLocation.StockLocationDataTable)ModelHandler<StockLocationEntity>.FillDataTable(res.data, table.Clone());
                stockLocationAdapter.Update(newTable);
            }
            else
            {
                CommonHandles.HideLoading();
                DialogResult res = MessageBox.Show("未能正确获取库存地点信息信息，是否重试？", "提示", MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.Retry)
                {
                    loadStockLocation();
                }
            }
        }

        //获取菜单信息
        private void LoadDeviceMen()
        {
            string pda = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipPda.ToString());
            // Same retry pattern for the device menu, except that the reply is filtered before it
            // is stored.
            string url = string.Format(@"http://{0}/blade-data/api/pdamenu/sync", pda);
            string result = HttpClient.sendGet(url);
            if (!string.IsNullOrEmpty(result))
            {
                PDAResponseMessage<List<DeviceMenuEntity>> res = JsonConvert.DeserializeObject<PDAResponseMessage<List<DeviceMenuEntity>>>(result);
                // Only menu entries whose parentId equals this fixed id are kept and stored; every
                // other entry in the reply is dropped.
                List<DeviceMenuEntity> all = res.data.Where((x) => x.parentId.Equals("1277501168334934018")).ToList();

                DataSet.DeviceMenu.DeviceMenuDataTable table = deviceAdapter.GetAll();
                if (table.Rows.Count > 0)
                {
                    deviceAdapter.DeleteData();
                }
                DataSet.DeviceMenu.DeviceMenuDataTable newTable = (DataSet.DeviceMenu.DeviceMenuDataTable)ModelHandler<DeviceMenuEntity>.FillDataTable(all, table.Clone());
                deviceAdapter.Update(newTable);

            }
            else
            {
                CommonHandles.HideLoading();
                DialogResult res = MessageBox.Show("未能正确获取菜单信息信息，是否重试？", "提示", MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.Retry)
                {
                    LoadDeviceMen();
                }
            }
        }

        #endregion
        /// <summary>
        /// Loads every setting row whose name matches the pattern login% and edits only rows that
        /// already exist; no new setting row is ever added. When checked, it saves name, remember
        /// flag, factory code and server name. When unchecked, it blanks store code, factory code
        /// and server name, leaving the other login rows unchanged.
        /// </summary>
        private void RememberStateChanged()
        {
            DataSet.SystemInfo.SystemInfoDataTable systemInfo = systemInfoTableAdapter.GetDataByName("login%");
            if (Remember.Checked)
            {
                foreach (DataRow row in systemInfo.Rows)
                {
                    #region 赋值
                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginName.ToString()))
                    {
                        row[systemInfo.valueColumn] = UserNameTxt.Text;
                    }

                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginRemember.ToString()))
                    {
                        row[systemInfo.valueColumn] = Convert.ToString(Remember.Checked);
                    }
                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginFactoryCode.ToString()))
                    {
                        // These casts assume both combos have a selection, which LoginBtn_Click
                        // checks before calling this method.
                        row[systemInfo.valueColumn] = (tenantCombo.SelectedItem as TenantEntity).tenantId;
                    }
                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginServer.ToString()))
                    {
                        row[systemInfo.valueColumn] = (serverCombo.SelectedItem as ServerEntity).serverName;
                    }

                    #endregion
                }

            }
            else
            {
                foreach (DataRow row in systemInfo.Rows)
                {
                    #region 赋值
                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginStoreCode.ToString()))
                    {
                        row[systemInfo.valueColumn] = string.Empty;
                    }
                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginFactoryCode.ToString()))
                    {
                        row[systemInfo.valueColumn] = string.Empty;
                    }
                    if (((string)row[systemInfo.nameColumn]).Equals(PDASettingEnum.loginServer.ToString()))
                    {
                        row[systemInfo.valueColumn] = string.Empty;
                    }
                    #endregion
                }
            }
            // All edited rows are written back in one Update call.
            systemInfoTableAdapter.Update(systemInfo);

        }
        private void LoginBtn_Click(object sender, EventArgs e)
        {
            // The checks run in order (credentials, tenant, server); the first that fails shows
            // its warning and stops the login.
            if (string.IsNullOrEmpty(UserNameTxt.Text) || string.IsNullOrEmpty(UserPasswordTxt.Text))
            {
                CommonHandles.Warn("请输入登陆用户及密码。");
                return;
            }
            else if (tenantCombo.SelectedItem == null)
            {
                CommonHandles.Warn("请选择登陆工厂。");
                return;
            }
            else if (serverCombo.SelectedItem == null)
            {
                CommonHandles.Warn("请选择登录系统环境。");
                return;
            }

            CommonHandles.ShowLoading();
            // The remember choices are saved before the request, so they persist even if the login
            // then fails.
            RememberStateChanged();
            try
            {
                string pda = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.ipPda.ToString());
                string tenantId = (tenantCombo.SelectedItem as TenantEntity).tenantId;

                string postUrl = string.Format(@"http://{0}/blade-data/login", pda);
                // Builds a form-encoded body; account and password are percent-escaped, while
                // tenantId is inserted unchanged.
                string postData = string.Format("account={0}&password={1}&tenantId={2}", Uri.EscapeDataString(UserNameTxt.Text), Uri.EscapeDataString(UserPasswordTxt.Text), tenantId);
                string data = HttpClient.sendPost(postUrl, postData);
                CommonHandles.HideLoading();
                if (!string.IsNullOrEmpty(data))
                {
                    PDAResponseMessage<UserInfo> res = JsonConvert.DeserializeObject<PDAResponseMessage<UserInfo>>(data);
                    // A reply without data yields an empty UserInfo whose account is empty, so the
                    // success check below fails.
                    this.userInfo = res.data ?? new UserInfo();

                    //需要重新设置下环境连接
                    var serverVal = serverCombo.SelectedItem as ServerEntity;
                    // The chosen server's SAP url, user and password are written to the settings
                    // before success is known, so a failed login still switches them.
                    systemInfoTableAdapter.UpdateByName(serverVal.sapUrl, PDASettingEnum.ipSap.ToString());
                    systemInfoTableAdapter.UpdateByName(serverVal.sapUser, PDASettingEnum.sapUser.ToString());
                    systemInfoTableAdapter.UpdateByName(serverVal.sapPassword, PDASettingEnum.sapPassword.ToString());

                    //模具装配标识
                    string assembling = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.mouldAssembling.ToString());
                    // Each flag comes from local settings; a value such as "true" parses, while
                    // text that is not a boolean throws FormatException and ends up in the catch
                    // below.
                    userInfo.showMouldAssembling = Convert.ToBoolean(assembling);

                    string safetyInventory = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.safetyInventory.ToString());
                    userInfo.safetyInventory = Convert.ToBoolean(safetyInventory);
                    string businessMode = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.businessType.ToString());
                    // Enum.Parse ignores case here but throws on null or unknown names, aborting
                    // the login through the catch.
                    BusinessEnum businessEnum = (BusinessEnum)Enum.Parse(typeof(BusinessEnum), businessMode, true);
                    userInfo.businessType = businessEnum;
                    //盘点方式
                    string inventoryStorage = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.InventoryMethod.ToString());
                    InventoryEnum inventory = (InventoryEnum)Enum.Parse(typeof(InventoryEnum), inventoryStorage, true);
                    userInfo.inventoryMethod = inventory;

                    //混批管理
                    string mixedBatch = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.HybridStorage.ToString());
                    userInfo.mixedBatchInspection = Convert.ToBoolean(mixedBatch);

                    //混批管理策略
                    string mixedBatchInspectionType = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.HybridStorageStrategy.ToString());
                    userInfo.hybridStorage = (HybridStorageEnum)Enum.Parse(typeof(HybridStorageEnum), mixedBatchInspectionType, true);

                    //超收管控
                    string exceedControl = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.exceedStorage.ToString());
                    userInfo.exceedControl = Convert.ToBoolean(exceedControl);

                    //超收策略
                    string exceedControlType = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.exceedStoragey.ToString());
                    userInfo.exceedStorage = (ExceedStorageEnum)Enum.Parse(typeof(ExceedStorageEnum), exceedControlType, true);
                    // Success needs both the reply's success flag and a non-empty account.
                    if (res.success && !string.IsNullOrEmpty(userInfo.account))
                    {
                        // With a saved store code, the location is looked up by tenant and that
                        // code; otherwise the first location of the tenant is used. Either way it
                        // may be null when nothing matches.
                        string locationCode = systemInfoTableAdapter.ScalarQuery(PDASettingEnum.loginStoreCode.ToString());
                        StockLocationEntity stockLocationEntity;
                        if (!string.IsNullOrEmpty(locationCode))
                        {
                            DataSet.StockLocation.StockLocationDataTable dt = stockLocationAdapter.GetByStock(tenantId, locationCode);

                            stockLocationEntity = ModelHandler<StockLocationEntity>.FillModel(dt)
                                .FirstOrDefault();
                        }
                        else
                        {
                            DataSet.StockLocation.StockLocationDataTable dt = stockLocationAdapter.GetByFactoryCode(tenantId);
                            stockLocationEntity = ModelHandler<StockLocationEntity>.FillModel(dt).FirstOrDefault();
                        }
                        //维护库存仓库信息
                        Comm.changeUserStockLocationInfo(userInfo, stockLocationEntity);

                        // Both factoryCode and companyCode take the tenant id.
                        userInfo.factoryCode = tenantId;
                        userInfo.companyCode = tenantId;

                        //更新时间
                        CoreUnitl.SetTime(userInfo.dateTime);

                        // Since account is non-empty here, res.data is the same object as
                        // userInfo, so the menu receives the fully filled instance.
                        Menu menu = new Menu(res.data);
                        if (menu.ShowDialog() == DialogResult.OK)
                        {
                            // Closing after the menu returns OK uses DialogResult.No, the same
                            // result CloseBtn gives.
                            this.DialogResult = DialogResult.No;
                            this.Close();
                        }
                    }
                    else
                    {
                        CommonHandles.Warn("登陆失败，请检查账号密码及登陆工厂信息。");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHandles.HideLoading();
                // Exceptions with an empty message are swallowed without a dialog.
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    CommonHandles.Error(ex.Message);
                }
                return;
            }
            finally
            {
                // Runs on every path, including the early return after a failed login.
                CommonHandles.HideLoading();
            }
        }
        /// <summary>
        /// After confirmation, all four tables are re-downloaded whether or not they hold rows; the
        /// first exception skips the remaining loaders, and the combos are rebound either way.
        /// </summary>
        private void updateBtn_Click(object sender, EventArgs e)
        {
            DialogResult yesno = MessageBox.Show("确认是否更新配置", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (yesno == DialogResult.Yes)
            {
                CommonHandles.ShowLoading();
                try
                {
                    //获取工厂
                    LoadTenant();
                    //获取四大工厂
                    LoadServer();

                    loadStockLocation();

                    //获取菜单信息
                    LoadDeviceMen();

                }
                catch (Exception ex)
                {
                    CommonHandles.Error(ex.Message);
                }
                bindLoginData();
                CommonHandles.HideLoading();
            }
        }


        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // The form's only close path besides a finished menu session, since the control box is
            // off.
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        #endregion

        #region 数据库对象
        /// <summary>
        /// 系统基础信息
        /// </summary>
        public DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter;
        #endregion

        #region 窗体设计
        /// <summary>
        /// Never assigned in this class, so Dispose's check skips it and only the base disposal
        /// runs.
        /// </summary>
        private IContainer components = null;

        private TextBox UserNameTxt;
        private Panel panel1;
        private TextBox UserPasswordTxt;
        private Label label2;
        private Label label1;
        private Label label4;
        private ComboBox tenantCombo;
        private Button LoginBtn;
        private CheckBox Remember;
        private Button CloseBtn;
        private Button Setting_Btn;
        private Button updateBtn;
        private ComboBox serverCombo;
        private Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the controls, this creates systemInfoTableAdapter, which the Load and click
        /// handlers read. Remember is hidden, so its state comes only from Login_Load, and the form
        /// is borderless and maximized with DPI scaling from 96.
        /// </summary>
        private void InitializeComponent()
        {
            this.UserNameTxt = new TextBox();
            this.panel1 = new Panel();
            this.CloseBtn = new Button();
            this.LoginBtn = new Button();
            this.updateBtn = new Button();
            this.Setting_Btn = new Button();
            this.Remember = new CheckBox();
            this.tenantCombo = new ComboBox();
            this.label4 = new Label();
            this.serverCombo = new ComboBox();
            this.label3 = new Label();
            this.UserPasswordTxt = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.systemInfoTableAdapter = new DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserNameTxt
            // 
            this.UserNameTxt.Location = new Point(62, 34);
            this.UserNameTxt.Name = "UserNameTxt";
            this.UserNameTxt.Size = new Size(160, 23);
            this.UserNameTxt.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Desktop;
            this.panel1.Controls.Add(this.CloseBtn);
            this.panel1.Controls.Add(this.LoginBtn);
            this.panel1.Controls.Add(this.updateBtn);
            this.panel1.Controls.Add(this.Setting_Btn);
            this.panel1.Controls.Add(this.Remember);
            this.panel1.Controls.Add(this.tenantCombo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.serverCombo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.UserPasswordTxt);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.UserNameTxt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 480);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new Point(133, 192);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new Size(65, 25);
            this.CloseBtn.TabIndex = 6;
            this.CloseBtn.Text = "关闭";
            this.CloseBtn.Click += new EventHandler(this.CloseBtn_Click);
            // 
            // LoginBtn
            // 
            this.LoginBtn.Location = new Point(42, 192);
            this.LoginBtn.Name = "LoginBtn";
            this.LoginBtn.Size = new Size(65, 25);
            this.LoginBtn.TabIndex = 5;
            this.LoginBtn.Text = "登录";
            this.LoginBtn.Click += new EventHandler(this.LoginBtn_Click);
            // 
            // updateBtn
            // 
            this.updateBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.updateBtn.Location = new Point(133, 223);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new Size(65, 25);
            this.updateBtn.TabIndex = 8;
            this.updateBtn.Text = "更新配置";
            this.updateBtn.Click += new EventHandler(this.updateBtn_Click);
            // 
            // Setting_Btn
            // 
            this.Setting_Btn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.Setting_Btn.Location = new Point(42, 223);
            this.Setting_Btn.Name = "Setting_Btn";
            this.Setting_Btn.Size = new Size(65, 25);
            this.Setting_Btn.TabIndex = 7;
            this.Setting_Btn.Text = "系统设置";
            this.Setting_Btn.Click += new EventHandler(this.Setting_Btn_Click);
            // 
            // Remember
            // 
            this.Remember.Location = new Point(73, 148);
            this.Remember.Name = "Remember";
            this.Remember.Size = new Size(100, 20);
            this.Remember.TabIndex = 8;
            this.Remember.Text = "记住选项";
            this.Remember.Visible = false;
            // 
            // tenantCombo
            // 
            this.tenantCombo.Location = new Point(62, 94);
            this.tenantCombo.Name = "tenantCombo";
            this.tenantCombo.Size = new Size(160, 23);
            this.tenantCombo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new Point(10, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 16);
            this.label4.Text = "工\u3000厂";
            this.label4.TextAlign = ContentAlignment.TopRight;
            // 
            // serverCombo
            // 
            this.serverCombo.Location = new Point(62, 120);
            this.serverCombo.Name = "serverCombo";
            this.serverCombo.Size = new Size(160, 23);
            this.serverCombo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new Point(-10, 123);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 16);
            this.label3.Text = "系统环境";
            this.label3.TextAlign = ContentAlignment.TopRight;
            // 
            // UserPasswordTxt
            // 
            this.UserPasswordTxt.Location = new Point(62, 60);
            this.UserPasswordTxt.Name = "UserPasswordTxt";
            this.UserPasswordTxt.PasswordChar = '*';
            this.UserPasswordTxt.Size = new Size(160, 23);
            this.UserPasswordTxt.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new Point(10, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 16);
            this.label2.Text = "密\u3000码";
            this.label2.TextAlign = ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new Point(10, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 16);
            this.label1.Text = "账\u3000户";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // systemInfoTableAdapter
            // 
            this.systemInfoTableAdapter.ClearBeforeFill = true;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.Text = "登录";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Login_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
