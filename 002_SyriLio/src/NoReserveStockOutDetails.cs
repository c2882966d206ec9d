/*
 * Lets a user enter or edit one line of a stock-out made without a delivery note: they scan or
 * type a material, batch or storage bin, pick stock from a query dialog, enter a quantity and
 * confirm. Whether the line is new or edited depends on status. For Add, values go into the model
 * property and the form closes with OK. For Change, they go into bindingSource.Current, and the
 * buttons page through the caller's rows. The caller must set userInfo, bwart, status, deptCode
 * and, for Add, model before the form loads, because Load, InitValues and QueryBtn_Click read them
 * directly. The handheld scanner is started in the constructor, released before each stock query
 * dialog, started again after it, and released on Closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using SyriLio.ModelView;
using System.Linq;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;
using SalesPoint.Device.Scan.CodeMenu.CodeType;
using SalesPoint.Device.Scan;
using SalesPoint.Device.Core;
using SyriLio.Entity.Base;

namespace SyriLio
{
    /// <summary>
    /// 无交货单出库-拣货详情添加表单.
    /// </summary>
    public partial class NoReserveStockOutDetails : Form
    {
        /// <summary>
        /// Keeps the empty BindingSource created by the designer, so Change mode and the paging
        /// buttons, which read bindingSource.Current, have no caller rows to work on.
        /// </summary>
        public NoReserveStockOutDetails()
        {
            InitializeComponent();
            initSupoinScan();// 手持机扫描枪............................
        }

        /// <summary>
        /// Uses the caller's BindingSource. Current, MoveNext and MovePrevious then act on the
        /// caller's list, and Change-mode edits are written into those row objects.
        /// </summary>
        public NoReserveStockOutDetails(BindingSource bs)
        {
            InitializeComponent();
            // Must come after InitializeComponent, which assigns a new BindingSource to this
            // field; in the other order the caller's source would be overwritten.
            this.bindingSource = bs;
            initSupoinScan();// 手持机扫描枪............................
        }

        #region 代码生成器自动生成的

        /// <summary>
        /// 部门代码
        /// </summary>
        public string deptCode { get; set; }

        /// <summary>
        /// 业务员代码
        /// </summary>
        public string psnCode { get; set; }

        /// <summary>
        /// 移动类型
        /// </summary>
        public MoveTypeEntity bwart { get; set; }

        /// <summary>
        /// 当前操作员基本信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 明细行数据Model
        /// </summary>
        public NoReserveStockOutLineModelView model { get; set; }

        /// <summary>
        /// 委托加工数据
        /// </summary>
        public List<PrincipalTrusteeEntity> trustreeEntity { get; set; }

        /// <summary>
        /// 行状态：添加／修改
        /// </summary>
        public RowStatus status { get; set; }

        #endregion 代码生成器自动生成的

        /// <summary>
        /// 扫描枪初始化

        /// </summary>
        public void initSupoinScan()
        {
            // Starts Sys before Scanner; DeinitSupoinScan stops them in the reverse order.
            // KeyPreview lets the form see key presses before the focused control does.
            Sys.Initilize();
            Scanner.Initilize();
            this.KeyPreview = true;
            // The designer also attaches NoReserveStockOutDetails_KeyDown, so both handlers run on
            // every key press. Each call to this method adds one more ScanEventHandler
            // subscription; the constructors call it once each.
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        /// <summary>
        /// 扫描事件，和键盘按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanEventHandler(Object sender, KeyEventArgs e)
        {
            // The scanner is read on every KeyDown, before the key is checked. The result is used
            // only when the key is in Comm.keys and the trimmed barcode is not empty.
            string barcode = Scanner.StartScanDim2(ScanType.All);
            if (Comm.keys.Contains(e.KeyValue) && !string.IsNullOrEmpty(barcode.Trim()))
            {
                // Where a scan goes depends on which input has focus. The bin field comes first;
                // material and batch are handled only when it does not have focus.
                if (this.txtCargo.Focused)
                {
                    // 码垛验证
                    if (CommonHandles.CargoVerification(userInfo, barcode))
                    {
                        // 手动扫描
                        if (string.IsNullOrEmpty(model.ReferenceCargo))
                        {
                            // No reference bin is stored on the model yet, so the scanned bin is
                            // taken as the search bin and the stock query runs at once.
                            // ReferenceCargo is read from model even in Change mode.
                            this.txtCargo.Text = barcode;
                            // 查询库存
                            this.QueryBtn_Click(null, null);
                        }
                        else
                        {
                            // 验证下架货位是否相等
                            if (!barcode.Equals(model.ReferenceCargo))
                            {
                                // 重新查询
                                if (CommonHandles.Ask(string.Format("重新查询 {0} 仓位的库存吗？", barcode)) == DialogResult.Yes)
                                {
                                    // The scan differs from the bin of the stock picked earlier.
                                    // It replaces the bin and re-runs the query only if the user
                                    // agrees. A scan equal to ReferenceCargo does nothing.
                                    this.txtCargo.Text = barcode;
                                    // 查询库存
                                    this.QueryBtn_Click(null, null);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A scan while material or batch has focus always ends in a stock query,
                    // whichever field was filled.
                    if (this.txtMaterialCode.Focused || this.txtBatchNo.Focused)
                    {
                        // A scan containing '-' fills both fields. For example "M100-B7" gives
                        // material "M100" and batch "B7"; with "A-B-C" only "A" and "B" are used.
                        if (barcode.Contains('-'))
                        {
                            var arr = barcode.Split('-');
                            this.txtMaterialCode.Text = arr[0];
                            this.txtBatchNo.Text = arr[1];
                        }
                        else
                        {
                            // Without '-', only the focused field is filled and the other keeps
                            // its text.
                            if (this.txtMaterialCode.Focused)
                            {
                                this.txtMaterialCode.Text = barcode;
                            }
                            else if (this.txtBatchNo.Focused)
                            {
                                this.txtBatchNo.Text = barcode;
                            }
                        }
                        // 查询库存
                        this.QueryBtn_Click(null, null);
                    }
                }
            }
        }

        #region 初始方法

        /// <summary>
        /// 页面关闭事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void NoReserveStockOutDetails_Closing(object sender, CancelEventArgs e)
        {
            // Releases the scanner so it is not left started after the form is gone.
            DeinitSupoinScan();
        }

        /// <summary>
        /// 无交货出库(源代码)详情 -- 载入
        /// </summary>
        private void NoReserveStockOutDetails_Load(object sender, EventArgs e)
        {
            // 获取委托加工数据
            trustreeEntity = Comm.GetTrusteeData(userInfo);
            // trustreeEntity is fetched above, before any query, because QueryBtn_Click uses it to
            // match trustee factories for special stock.
            this.txtCargo.Focus();
            // Add shows the passed model with the inputs unlocked. Change shows the current caller
            // row locked until Modify is pressed. Any other status leaves the designer defaults.
            if (status == RowStatus.Add)
            {
                InitValues(model);
                // 行项目是打开的状态
                ChangeControlsStatus(true);
            }
            else if (status == RowStatus.Change)
            {
                NoReserveStockOutLineModelView modelview = this.bindingSource.Current as NoReserveStockOutLineModelView;
                InitValues(modelview);
                // 行项目是关闭的状态
                ChangeControlsStatus(false);
            }
        }

        /// <summary>
        /// 初始化下体数据显示
        /// </summary>
        /// <param name="modelAndView">The model and view.</param>
        private void InitValues(NoReserveStockOutLineModelView modelAndView)
        {
                // Copies a row into the controls and sets which controls are shown. PreviousRecord
                // and NextRecord also call it when paging.
                this.txtMaterialCode.Focus();
                this.txtBatchNo.Text = modelAndView.CHARG;
                this.VERME.Text = modelAndView.VERME.ToString();
                this.txtMaterialCode.Text = modelAndView.MATNR;
                this.labelMaterialName.Text = modelAndView.MAKTX;
                this.labelSpec.Text = modelAndView.ZZDRUGSPEC;
                this.labelSupplierBatch.Text = modelAndView.ZZLICHA;
                this.txtCargo.Text = modelAndView.LGPLA;
                this.txtMEMO.Text = modelAndView.MEMO;
                this.customer.Text = modelAndView.customer;
                this.labelUnit.Text = modelAndView.MEINS_TXT;
                // A quantity of 0 leaves the box empty instead of showing "0"; for example BDMNG
                // 12.5 shows "12.5".
                if (modelAndView != null && modelAndView.BDMNG != 0)
                {
                    this.txtMainNum.Text = Convert.ToString(modelAndView.BDMNG);
                }
                else
                {
                    this.txtMainNum.Text = string.Empty;
                }
                // 码垛界面作业位置不显示【库存调拨】【生产领用】
                if (userInfo.storageType.Equals(StorTypeEnum.WM.ToString()))
                {
                    // With the WM storage type the reason row is hidden. With IM the bin row is
                    // hidden instead, because the IM query has no bin.
                    moveCase.Visible = false;
                    moveResult.Visible = false;
                    
                }
                else if(userInfo.storageType.Equals(StorTypeEnum.IM.ToString()))
                {
                    txtCargoLbel.Visible = false;
                    txtCargo.Visible = false;
                }
                // 原因只在非码垛（IM）且移动类型为 311/312 时显示，其余情况隐藏
                if (("311".Equals(bwart.moveCode) || "312".Equals(bwart.moveCode)) && moveResult.Visible)
                {
                    moveCase.Visible = true;
                    moveResult.Visible = true;
                }
                else if (moveResult.Visible)
                {
                    moveCase.Visible = false;
                    moveResult.Visible = false;
                }
                // 原因按行的 moveCause 选中：库存调拨 "2"，生产领用 "1"
                this.radioButtonAllot.Checked = "2".Equals(modelAndView.moveCause);
                this.radioButtonPro.Checked = "1".Equals(modelAndView.moveCause);
                // Special stock and customer controls are shown only for the Materiel business
                // type and hidden for every other type.
                if (userInfo.businessType != BusinessEnum.Materiel)
                {
                    SpecialStockLabel.Visible = false;
                    specialradio1.Visible = false;
                    specialradio2.Visible = false;
                    partnerLabel.Visible = false;
                    customer.Visible = false;
                }
                else
                {
                    // Only "B" switches the radio to special stock. Any other value clears it, so
                    // a special line does not carry over to the next one while paging.
                    if ("B".Equals(modelAndView.special))
                    {
                        this.specialradio2.Checked = true;
                        this.specialradio1.Checked = false;
                    }
                    else
                    {
                        // Only specialradio2 is cleared here; specialradio1 is left as it was.
                        this.specialradio2.Checked = false;
                    }
                }
        }

        #endregion 初始方法

        #region 事件

        #region 顶部按钮

        /// <summary>
        /// 返回按钮事件.
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was confirmed. ConfirmBtn_Click in Add mode
            // closes with OK instead.
            if (DialogResult.Yes == CommonHandles.Ask("确认关闭？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion 顶部按钮

        #region 单据信息

        /// <summary>
        /// 确认按钮事件.
        /// </summary>
        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            //数据验证,保证各个参数都不为空
            if (!Verification())
            {
                // Checks run in this order: required fields, number format, available quantity,
                // then safety stock. Each failure returns before any row field is written.
                CommonHandles.Warn("您还有未填写的数据信息，请维护。");
                return;
            }
            // A malformed quantity is cleared and focused so it can be typed again.
            if (!CommonHandles.isDecimal(this.txtMainNum.Text.Trim()))
            {
                CommonHandles.Warn("数量格式不正确，请重新输入");
                this.txtMainNum.Text = string.Empty;
                this.txtMainNum.Focus();
                return;
            }

            // Picks the row being edited: the model for Add, the caller's current row for Change.
            NoReserveStockOutLineModelView modelview = null;
            if (status == RowStatus.Add)
            {
                modelview = this.model;
            }
            else if (status == RowStatus.Change)
            {
                modelview = this.bindingSource.Current as NoReserveStockOutLineModelView;
            }
            var quantity = decimal.Parse(txtMainNum.Text.Trim());
            // Compares against the row's VERME from the last stock query, not the label text. For
            // example VERME 10 rejects 12 and accepts 10.
            if (quantity > modelview.VERME)
            {
                CommonHandles.Warn("发货数量不能超出可用库存量");
                return;
            }
            // Runs only when the user's settings enable safety inventory. The check returns a
            // dictionary. Flag "Y" asks the user with the message under "str", and declining
            // aborts; any other flag passes.
            if (userInfo.safetyInventory)
            {
                /** 检测物料库存安全是否满足，该方法与物料主数据基本是公用调用,该方法还判断是否维护了安全库存参数，若未维护默认放行. **/
                Dictionary<string, string> results = Comm.CheckInventoryBalance(userInfo, this.txtMaterialCode.Text, userInfo.stockLocation, Convert.ToDecimal(txtMainNum.Text));
                if (results["flag"].Equals("Y"))
                {
                    if (!(DialogResult.Yes == CommonHandles.Ask(results["str"])))
                    {
                        return;
                    }
                }
            }
            // 原因：库存调拨 "2"，生产领用 "1"，无则为空（随行作为 GRUND 提交）
            modelview.moveCause = radioButtonAllot.Checked ? "2" : (radioButtonPro.Checked ? "1" : string.Empty);
            // In Change mode the edited values go straight into the caller's row object. The row
            // is marked Change and the form moves to the next row instead of closing.
            if (status == RowStatus.Change)
            {
                (this.bindingSource.Current as NoReserveStockOutLineModelView).BDMNG = decimal.Parse(this.txtMainNum.Text.Trim());
                (this.bindingSource.Current as NoReserveStockOutLineModelView).MATNR = this.txtMaterialCode.Text.Trim();
                (this.bindingSource.Current as NoReserveStockOutLineModelView).MAKTX = this.labelMaterialName.Text;
                (this.bindingSource.Current as NoReserveStockOutLineModelView).MEMO = this.txtMEMO.Text.Trim();
                (this.bindingSource.Current as NoReserveStockOutLineModelView).CHARG = this.txtBatchNo.Text.Trim();
                (this.bindingSource.Current as NoReserveStockOutLineModelView).LGPLA = this.txtCargo.Text.Trim();
                (this.bindingSource.Current as NoReserveStockOutLineModelView).status = RowStatus.Change;
                // Special stock is stored as "B" together with the customer text. Otherwise both
                // are cleared, so a row that was special before loses the flag.
                if (this.specialradio2.Checked)
                {
                    (this.bindingSource.Current as NoReserveStockOutLineModelView).special = "B";
                    (this.bindingSource.Current as NoReserveStockOutLineModelView).customer = this.customer.Text.Trim();
                }
                else
                {
                    (this.bindingSource.Current as NoReserveStockOutLineModelView).special = string.Empty;
                    (this.bindingSource.Current as NoReserveStockOutLineModelView).customer = string.Empty;
                }
                // NextRecord clears the fields, advances, reloads and locks the inputs, so each
                // confirmed row is followed by a view of the next one.
                this.NextRecord();
            }
            else if (status == RowStatus.Add)
            {
                // In Add mode the form fills the model and closes with OK; the caller then reads
                // the model.
                model.BDMNG = decimal.Parse(this.txtMainNum.Text.Trim());
                model.MATNR = this.txtMaterialCode.Text.Trim();
                model.MAKTX = this.labelMaterialName.Text;
                model.MEMO = this.txtMEMO.Text.Trim();
                model.CHARG = this.txtBatchNo.Text.Trim();
                model.LGPLA = this.txtCargo.Text.Trim();
                model.status = RowStatus.Add;
                if (this.specialradio2.Checked)
                {
                    model.special = "B";
                    model.customer = this.customer.Text.Trim();
                }
                else
                {
                    model.special = string.Empty;
                    model.customer = string.Empty;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            
            // Runs after both branches, including after Close in Add mode, and leaves the inputs
            // locked.
            this.ChangeControlsStatus(false);
        }

        /// <summary>
        /// 校验物料编码、批次和数量是否都已填写
        /// </summary>
        /// <returns><c>true</c> if all required fields are filled.</returns>
        private bool Verification()
        {
            // Text is not trimmed, so a field with only spaces counts as filled. The quantity's
            // format is checked separately with isDecimal.
            if (!string.IsNullOrEmpty(this.txtMaterialCode.Text) && !string.IsNullOrEmpty(this.txtBatchNo.Text) && !string.IsNullOrEmpty(this.txtMainNum.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void QueryBtn_Click(object sender, EventArgs e)
        {
            // Either a material or a bin is needed to query; a batch alone is rejected.
            if (string.IsNullOrEmpty(this.txtMaterialCode.Text) && string.IsNullOrEmpty(this.txtCargo.Text))
            {
                CommonHandles.Warn("请扫描物料编号条码或货位条码。");
                return;
            }
            //业务类型为码垛
            if (userInfo.storageType.Equals(StorTypeEnum.WM.ToString()))
            {
                // Instance is a shared request object. HEAD is replaced on every call, so values
                // from an earlier query are not carried over.
                StockQueryRequestEntity entity = StockQueryRequestEntity.Instance;
                entity.HEAD = new StockQueryRequestItem();
                //仓库号
                entity.HEAD.LGNUM = this.userInfo.stockCode;
                entity.HEAD.LGORT = userInfo.stockLocation;
                //工厂
                entity.HEAD.WERKS = userInfo.factoryCode;
                //物料
                entity.HEAD.MATNR = this.txtMaterialCode.Text;
                //货位
                entity.HEAD.LGPLA = this.txtCargo.Text.Trim();
                //批次
                entity.HEAD.CHARG = this.txtBatchNo.Text.Trim();
                // StockList receives a list with one empty string and a pattern. The pattern
                // matches a 9 followed by one or more digits: "9123" matches, while "9" and "8123"
                // do not.
                var scanClsList = new List<string> { string.Empty };
                var patern = "^9[\\d]+$";
                // The scanner must be released before StockList is built, because that dialog does
                // its own active scanning. It is re-initialised once the query has finished.
                DeinitSupoinScan();// 由于数据窗体有主动扫描的功能要先添加到数据窗体前注销
                StockList stockList = new StockList(entity, scanClsList, patern);
                // StockList runs its query when it is constructed. An empty result clears the
                // inputs and skips the dialog; the scanner is re-initialised after either path.
                if (stockList.bindingSource.Count == 0)
                {
                    // On an empty result the material, batch and bin are cleared, and focus
                    // returns to the material field for a new scan.
                    this.txtMaterialCode.Text = string.Empty;
                    this.txtMaterialCode.Focus();
                    this.txtBatchNo.Text = string.Empty;
                    this.txtCargo.Text = string.Empty;
                }
                else
                {
                    // Every entry in stockQueryList is still processed in turn. Each one
                    // overwrites the row and the controls, so the last entry processed decides
                    // what is shown.
                    stockList.selectAllBtn.Enabled = false;// 码垛不允许全选
                    stockList.userInfo = this.userInfo;
                    if (DialogResult.OK == stockList.ShowDialog())
                    {
                        foreach (StockQueryRespnoseItem respEntity in stockList.stockQueryList)
                        {
                            // The cost centre is looked up only when the move type requires one.
                            // Valuation data comes from factory and material, and its "KOSTL"
                            // entry, together with company, department and move code, selects the
                            // cost centre.
                            if (this.bwart.costCenter)
                            {
                                try
                                {
                                    CommonHandles.ShowLoading("正在获取物料评估类……");
                                    Dictionary<string, string> AssessmentCategories = Comm.QueryAssessmentCategories(userInfo.factoryCode, respEntity.MATNR);// 获取物料评估类
                                    // An empty valuation result skips this row only; the scanner is
                                    // still re-initialised at the end of this method.
                                    if (AssessmentCategories.Count == 0) { continue; }
                                    CommonHandles.ShowLoading("正在获取成本中心……");
                                    // A continue inside the try still runs the finally, so the
                                    // loading indicator is hidden. An exception, in contrast, is
                                    // shown and the loop goes on to copy this entry's stock data.
                                    CostCenterInfo costCenter = Comm.QueryCostCenter(userInfo.companyCode, deptCode, bwart.moveCode, AssessmentCategories["KOSTL"]);
                                    if (null == costCenter)
                                    {
                                        // A null cost centre also skips just this row.
                                        continue;
                                    }
                                    // 成本中心
                                    if (status == RowStatus.Add)
                                    {
                                        this.model.KOSTL = costCenter.KOSTL;
                                        this.model.KOSTL_TXT = costCenter.KTEXT;
                                    }
                                    else if (status == RowStatus.Change)
                                    {
                                        (this.bindingSource.Current as NoReserveStockOutLineModelView).KOSTL = costCenter.KOSTL;
                                        (this.bindingSource.Current as NoReserveStockOutLineModelView).KOSTL_TXT = costCenter.KTEXT;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    CommonHandles.HideLoading();
                                    CommonHandles.Error(ex.Message);
                                }
                                finally
                                {
                                    // Hides the loading indicator after a normal pass, after a
                                    // continue and after an exception.
                                    CommonHandles.HideLoading();
                                }
                            }
                            // This indicator stays up for the rest of the loop and is hidden once,
                            // after the last entry.
                            CommonHandles.ShowLoading("正在处理数据……");
                            if (userInfo.businessType == BusinessEnum.Materiel)
                            {
                                // For Materiel stock with special indicator "B", the special radio
                                // is set. The trustee list is searched for a customer. A non-"B"
                                // entry does not clear a special radio set by an earlier one.
                                if ("B".Equals(respEntity.SOBKZ))
                                {
                                    this.specialradio2.Checked = true;
                                    this.specialradio1.Checked = false;
                                    if (null != trustreeEntity)
                                    {
                                        // The first two characters of the batch are used. A letter
                                        // O becomes a zero and the result is compared with
                                        // characters 2–3 of each trustee code. For example batch
                                        // "O5A1" gives "05", which matches code "X05…". The first
                                        // match's full code fills the customer box; without a
                                        // match the box keeps its text.
                                        var materialBatch = respEntity.CHARG.Substring(0, 2);
                                        // 通过委托加工信息匹配，成功回写账户类型为假名账户，生产厂家
                                        PrincipalTrusteeEntity trusteeEntity = trustreeEntity.Where(x => x.entrustingFactoryCode.Substring(1, 2).Equals(materialBatch.Contains("O") ? materialBatch.Replace("O", "0") : materialBatch)).FirstOrDefault();
                                        if (null != trusteeEntity)
                                        {
                                            this.customer.Text = trusteeEntity.entrustingFactoryCode;
                                        }
                                    }
                                }
                            }
                            // In Add mode the stock data goes into the model, in Change mode into
                            // the current caller row. ReferenceCargo stores the picked bin so that
                            // ScanEventHandler can later compare new bin scans against it.
                            if (status == RowStatus.Add)
                            {
                                this.model.MATNR = respEntity.MATNR;
                                this.model.EISBE = respEntity.EISBE;
                                this.model.EISLO = respEntity.EISLO;
                                this.model.ReferenceCargo = respEntity.LGPLA;
                                this.model.MAKTX = respEntity.ZZCOMMONNAME;
                                this.model.ZZDRUGSPEC = respEntity.ZZDRUGSPEC;
                                this.model.ZZLICHA = respEntity.ZZLICHA;
                                this.model.MEINS = respEntity.MEINS;
                                this.model.MEINS_TXT = respEntity.MEINS_TXT;
                                this.model.GESME = respEntity.GESME;
                                this.model.VERME = respEntity.VERME;
                                this.model.ZZLICHA = respEntity.ZZLICHA;
                            }
                            else if (status == RowStatus.Change)
                            {
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).ReferenceCargo = respEntity.LGPLA;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).MATNR = respEntity.MATNR;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).EISBE = respEntity.EISBE;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).EISLO = respEntity.EISLO;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).MAKTX = respEntity.ZZCOMMONNAME;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).ZZDRUGSPEC = respEntity.ZZDRUGSPEC;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).ZZLICHA = respEntity.ZZLICHA;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).MEINS = respEntity.MEINS;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).MEINS_TXT = respEntity.MEINS_TXT;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).GESME = respEntity.GESME;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).VERME = respEntity.VERME;
                                (this.bindingSource.Current as NoReserveStockOutLineModelView).ZZLICHA = respEntity.ZZLICHA;
                            }

                            // The controls are refreshed from the same entry. The quantity box is
                            // left untouched, so the user still enters the amount to take out.
                            this.txtBatchNo.Text = respEntity.CHARG;
                            this.txtCargo.Text = respEntity.LGPLA;
                            this.txtMaterialCode.Text = respEntity.MATNR;
                            this.labelMaterialName.Text = respEntity.ZZCOMMONNAME;
                            this.labelSupplierBatch.Text = respEntity.ZZLICHA;
                            this.labelSpec.Text = respEntity.ZZDRUGSPEC;
                            this.VERME.Text = respEntity.VERME.ToString();
                            this.labelUnit.Text = respEntity.MEINS_TXT;
                        }
                        CommonHandles.HideLoading();
                    }
                }
                // Starts the scanner again, whether the result was empty, the dialog was cancelled
                // or stock was picked.
                Sys.Initilize();
                Scanner.Initilize();
            }
            else if (userInfo.storageType.Equals(StorTypeEnum.IM.ToString()))
            {
                // The IM query has no bin. It sends factory, user account, location, material and
                // batch, and the five additional fields go out as empty strings.
                ImStockQueryRequest request = ImStockQueryRequest.Instance;
                request.HEAD.WERKS = userInfo.factoryCode;
                request.HEAD.PDAUSER = userInfo.account;
                request.HEAD.LGORT = userInfo.stockLocation;
                request.HEAD.MATNR = this.txtMaterialCode.Text;
                request.HEAD.CHARG = this.txtBatchNo.Text;
                Additional additional = new Additional();
                additional.ADDIT1 = string.Empty;
                additional.ADDIT2 = string.Empty;
                additional.ADDIT3 = string.Empty;
                additional.ADDIT4 = string.Empty;
                additional.ADDIT5 = string.Empty;
                request.HEAD.ADDITIONAL = additional;
                DeinitSupoinScan();// 由于数据窗体有主动扫描的功能要先添加到数据窗体前注销
                // Unlike the WM path there is no empty-result check; the dialog is always shown.
                ImStockQueryList stockList = new ImStockQueryList(request);
                stockList.userInfo = this.userInfo;
                stockList.selectAllBtn.Enabled = false;// 生产投料不允许全选
                if (stockList.ShowDialog() == DialogResult.OK)
                {
                    foreach (ImStockQueryItem respEntity in stockList.stockQueryList)
                    {
                        // Same cost-centre step as in the WM path. An empty valuation result or a
                        // null cost centre skips the rest of this entry, and an exception is shown
                        // and the entry is still copied.
                        if (this.bwart.costCenter)
                        {
                            try
                            {
                                CommonHandles.ShowLoading("正在获取物料评估类……");
                                Dictionary<string, string> AssessmentCategories = Comm.QueryAssessmentCategories(userInfo.factoryCode, respEntity.MATNR);// 获取物料评估类
                                // An empty result skips this row; Sys/Scanner are still
                                // re-initialised at the end.
                                if (AssessmentCategories.Count == 0) { continue; }
                                CommonHandles.ShowLoading("正在获取成本中心……");
                                CostCenterInfo costCenter = Comm.QueryCostCenter(userInfo.companyCode, deptCode, bwart.moveCode, AssessmentCategories["KOSTL"]);
                                if (null == costCenter)
                                {
                                    continue;
                                }
                                // 成本中心
                                if (status == RowStatus.Add)
                                {
                                    this.model.KOSTL = costCenter.KOSTL;
                                    this.model.KOSTL_TXT = costCenter.KTEXT;
                                }
                                else if (status == RowStatus.Change)
                                {
                                    (this.bindingSource.Current as NoReserveStockOutLineModelView).KOSTL = costCenter.KOSTL;
                                    (this.bindingSource.Current as NoReserveStockOutLineModelView).KOSTL_TXT = costCenter.KTEXT;
                                }
                            }
                            catch (Exception ex)
                            {
                                CommonHandles.HideLoading();
                                CommonHandles.Error(ex.Message);
                            }
                            finally
                            {
                                CommonHandles.HideLoading();
                            }
                        }
                        CommonHandles.ShowLoading("正在处理数据……");
                        if (userInfo.businessType == BusinessEnum.Materiel)
                        {
                            // Same special-stock and trustee matching as in the WM path, based on
                            // the first two batch characters with O read as zero.
                            if ("B".Equals(respEntity.SOBKZ))
                            {
                                this.specialradio2.Checked = true;
                                this.specialradio1.Checked = false;
                                if (null != trustreeEntity)
                                {
                                    var materialBatch = respEntity.CHARG.Substring(0, 2);
                                    // 通过委托加工信息匹配，成功回写账户类型为假名账户，生产厂家
                                    PrincipalTrusteeEntity trusteeEntity = trustreeEntity.Where(x => x.entrustingFactoryCode.Substring(1, 2).Equals(materialBatch.Contains("O") ? materialBatch.Replace("O", "0") : materialBatch)).FirstOrDefault();
                                    if (null != trusteeEntity)
                                    {
                                        this.customer.Text = trusteeEntity.entrustingFactoryCode;
                                    }
                                }
                            }
                        }
                        if (status == RowStatus.Add)
                        {
                            this.model.MATNR = respEntity.MATNR;
                            this.model.EISBE = respEntity.EISBE;
                            this.model.EISLO = respEntity.EISLO;
                            // IM stock has no bin, so the reference bin is cleared. A later bin
                            // scan is then treated as a first, manual entry.
                            this.model.ReferenceCargo = string.Empty;
                            this.model.MAKTX = respEntity.ZZCOMMONNAME;
                            this.model.ZZDRUGSPEC = respEntity.ZZDRUGSPEC;
                            this.model.ZZLICHA = respEntity.ZZLICHA;
                            this.model.MEINS = respEntity.MEINS;
                            this.model.MEINS_TXT = respEntity.MEINSTXT;
                            // CLABS arrives as text and is converted to decimal for both total and
                            // available quantity; a null string converts to 0.
                            this.model.GESME = Convert.ToDecimal(respEntity.CLABS);
                            this.model.VERME = Convert.ToDecimal(respEntity.CLABS);
                            this.model.ZZLICHA = respEntity.ZZLICHA;
                        }
                        else if (status == RowStatus.Change)
                        {
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).ReferenceCargo = string.Empty;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).MATNR = respEntity.MATNR;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).EISBE = respEntity.EISBE;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).EISLO = respEntity.EISLO;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).MAKTX = respEntity.ZZCOMMONNAME;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).ZZDRUGSPEC = respEntity.ZZDRUGSPEC;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).ZZLICHA = respEntity.ZZLICHA;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).MEINS = respEntity.MEINS;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).MEINS_TXT = respEntity.MEINSTXT;
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).GESME = Convert.ToDecimal(respEntity.CLABS);
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).VERME = Convert.ToDecimal(respEntity.CLABS);
                            (this.bindingSource.Current as NoReserveStockOutLineModelView).ZZLICHA = respEntity.ZZLICHA;
                        }

                        // The bin field is not written here because it is hidden for IM.
                        this.txtBatchNo.Text = respEntity.CHARG;
                        this.txtMaterialCode.Text = respEntity.MATNR;
                        this.labelMaterialName.Text = respEntity.ZZCOMMONNAME;
                        this.labelSupplierBatch.Text = respEntity.ZZLICHA;
                        this.labelSpec.Text = respEntity.ZZDRUGSPEC;
                        // The label shows CLABS as received, while ConfirmBtn_Click compares
                        // against the converted VERME on the row.
                        this.VERME.Text = respEntity.CLABS;
                        this.labelUnit.Text = respEntity.MEINSTXT;
                    }
                    CommonHandles.HideLoading();

                }
                // SCM信息添加完毕后，初始化【手持机扫描枪配置信息】
                Sys.Initilize();
                Scanner.Initilize();
            }
        }

        #endregion 单据信息

        #region 表体部分

        /// <summary>
        /// 初始化按钮
        /// </summary>
        /// <param name="state">if set to <c>true</c> [state].</param>
        private void ChangeControlsStatus(bool state)
        {
            // Locks or unlocks only the entry fields and the query button. Confirm, paging,
            // reason, special-stock and customer controls stay usable either way.
            this.txtMaterialCode.Enabled = state;
            this.txtBatchNo.Enabled = state;
            this.QueryBtn.Enabled = state;
            this.txtCargo.Enabled = state;
            this.txtMainNum.Enabled = state;
            this.txtMEMO.Enabled = state;
        }

        #endregion 表体部分

        #endregion 事件

        #region 键盘事件

        /// <summary>
        /// 初始化跳转

        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs" /> instance containing the event data.</param>
        private void NoReserveStockOutDetails_KeyDown(object sender, KeyEventArgs e)
        {
            //退出
            if (e.KeyCode == Keys.Escape)
            {
                // With KeyPreview on, Escape from any control reaches this handler.
                // ScanEventHandler also runs for the same key press.
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        #endregion 键盘事件

        /// <summary>
        /// 上一条
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void previousBtn_Click(object sender, EventArgs e)
        {
            // Goes back to the previous row of the caller's BindingSource, locked.
            this.PreviousRecord();
        }

        /// <summary>
        /// 上一条
        /// </summary>
        private void PreviousRecord()
        {
            // Clears the fields, moves, reloads from the new current row, then locks. InitValues
            // runs after the move so it reads the new row.
            ClearData();
            bindingSource.MovePrevious();
            InitValues(this.bindingSource.Current as NoReserveStockOutLineModelView);
            ChangeControlsStatus(false);

        }

        /// <summary>
        /// 下一条
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void NextBtn_Click(object sender, EventArgs e)
        {
            // Goes to the next row of the caller's BindingSource, locked.
            this.NextRecord();
        }
        /// <summary>
        /// 下一条
        /// </summary>
        private void NextRecord()
        {
            // Same order as PreviousRecord: clear, move, reload, lock. ConfirmBtn_Click also calls
            // it in Change mode.
            ClearData();
            bindingSource.MoveNext();
            InitValues(this.bindingSource.Current as NoReserveStockOutLineModelView);
            ChangeControlsStatus(false);
        }

        /// <summary>
        /// 上一条,下一条时，需要清掉的数据
        /// </summary>
        private void ClearData()
        {
            // 设置成空-为了避免上一条数据污染下一条
            this.VERME.Text = string.Empty;                 
            // Clears available quantity, bin, quantity, unit and memo. Material, batch and the
            // name labels are not cleared here; InitValues overwrites them.
            this.txtCargo.Text = string.Empty              ;
            this.txtMainNum.Text = string.Empty            ;
            this.labelUnit.Text = string.Empty;
            this.txtMEMO.Text = string.Empty;
       
            
        }
        /// <summary>
        /// 备注内容选择
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void remarkLabel_Click(object sender, EventArgs e)
        {
            // The form is given the memo TextBox itself rather than a copy of its text. Nothing
            // further is done here after OK.
            RemarkRefForm RefForm = new RemarkRefForm();
            RefForm.remarkBox = txtMEMO;
            RefForm.userInfo = this.userInfo;
            if (DialogResult.OK == RefForm.ShowDialog())
            {                
            }

        }

        /// <summary>
        /// 修改按钮点击事件.
        /// </summary>
        private void ModifyBtn_Click(object sender, EventArgs e)
        {
            // Unlocks the entry fields so a locked Change-mode row can be edited and queried
            // again.
            ChangeControlsStatus(true);
        }

        /// <summary>
        /// SCM扫描枪注销
        /// </summary>
        private static void DeinitSupoinScan()
        {
            // Stops the Scanner before Sys, the reverse of the start order. Sleep blocks the
            // calling thread for 500 ms between the two steps on every release.
            Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }
    }
}
