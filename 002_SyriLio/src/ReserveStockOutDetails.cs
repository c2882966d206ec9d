/*
 * Edits one reserved stock-out line taken from the caller's BindingSource. Load copies the current
 * ReserveStockOutLine into the controls, and the user scans or types a pick location and quantity.
 * ConfirmBtn_Click then validates the input, writes the values back onto that same object, marks
 * it RowStatus.Change and closes with DialogResult.OK. bindingSource and userInfo must be set
 * before the form is shown, because Load, the scan handler and Confirm all read them. Return and
 * Escape close with DialogResult.Cancel after a prompt and leave the line unchanged; the scanner
 * started in the constructor is released in the Closing handler.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using SalesPoint.Device.Scan;
using SalesPoint.Device.Core;

namespace SyriLio
{
    /// <summary>
    /// 有预留出库-拣货详情：维护当前预留行的下架货位、数量、备注、原因和特殊库存。
    /// </summary>
    public partial class ReserveStockOutDetails : Form
    {
        /// <summary>
        /// 预留行数据源（编辑其当前行）
        /// </summary>
        public BindingSource bindingSource { get; set; }

        /// <summary>
        /// 当前操作员基本信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        public ReserveStockOutDetails()
        {
            InitializeComponent();
            // Runs before the caller sets the properties, so scanner startup relies only on the
            // designer controls.
            initSupoinScan();// 手持机扫描枪
        }

        /// <summary>
        /// 扫描枪初始化
        /// </summary>
        public void initSupoinScan()
        {
            Sys.Initilize();
            Scanner.Initilize();
            this.KeyPreview = true;
            // This handler is added alongside the designer's KeyDown handler, so both run for each
            // key press, including Escape.
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        /// <summary>
        /// 扫描事件：货位框有焦点时扫描货位，验证通过后转到数量
        /// </summary>
        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // The scanner is read on every key down, before the key itself is checked. Only keys
            // in Comm.keys that come with a non-blank result are acted on.
            string barcode = Scanner.StartScanDim2(ScanType.All);
            if (Comm.keys.Contains(e.KeyValue) && !string.IsNullOrEmpty(barcode.Trim()))
            {
                // Scans are ignored unless the location box has focus. On success, focus moves to
                // the quantity box for the next entry.
                if (this.txtCargo.Focused)
                {
                    // 货位验证
                    if (CommonHandles.CargoVerification(userInfo, barcode.Trim()))
                    {
                        this.txtCargo.Text = barcode.Trim();
                        this.txtNum.Focus();
                    }
                    else
                    {
                        CommonHandles.Warn("货位不存在，请检查。");
                    }
                }
            }
        }

        /// <summary>
        /// 载入：显示当前预留行
        /// </summary>
        private void ReserveStockOutDetails_Load(object sender, EventArgs e)
        {
            // The cast assumes the current item is a ReserveStockOutLine; any other item type
            // gives null, and the property reads below then throw.
            ReserveStockOutLine line = this.bindingSource.Current as ReserveStockOutLine;
            this.labelMaterialCode.Text = line.MATNR;
            this.labelMaterialName.Text = line.ZZCOMMONNAME;
            this.labelSpec.Text = line.ZZDRUGSPEC;
            this.labelBatch.Text = line.CHARG;
            this.labelBDMNG.Text = line.BDMNG;
            this.labelUnit.Text = line.MEINS_TXT;
            this.txtCargo.Text = line.Cargo;
            // 数量为 0 时显示空，由用户输入
            this.txtNum.Text = line.Num != 0 ? Convert.ToString(line.Num) : string.Empty;
            this.txtMEMO.Text = line.MEMO;
            // Each radio pair is derived from one code. GRUND "2" checks the allot option and
            // anything else checks none; SOBKZ "B" checks special stock. Confirm writes the same
            // codes back.
            this.radioButtonAllot.Checked = "2".Equals(line.GRUND);
            this.radioButtonNone.Checked = !this.radioButtonAllot.Checked;
            this.specialradio2.Checked = "B".Equals(line.SOBKZ);
            this.specialradio1.Checked = !this.specialradio2.Checked;
            this.customer.Text = line.KUNNR;
            // Applies customer visibility for the loaded SOBKZ value directly, whether or not the
            // Checked assignments above raised the event.
            special_CheckedChanged(null, null);
            // 非码垛库存地没有货位
            if (userInfo.storageType.Equals(StorTypeEnum.IM.ToString()))
            {
                txtCargoLbel.Visible = false;
                txtCargo.Visible = false;
                this.txtNum.Focus();
            }
            else
            {
                this.txtCargo.Focus();
            }
        }

        /// <summary>
        /// 确认：校验后写回当前行并标记为已维护
        /// </summary>
        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            ReserveStockOutLine line = this.bindingSource.Current as ReserveStockOutLine;
            // Checks run in order: numeric, then positive, then not above the requirement. With
            // BDMNG "10", an input of 12 is rejected and 10 is accepted; BDMNG itself must parse
            // as a decimal.
            if (!CommonHandles.isDecimal(this.txtNum.Text.Trim()))
            {
                CommonHandles.Warn("数量格式不正确，请重新输入");
                this.txtNum.Focus();
                return;
            }
            decimal num = decimal.Parse(this.txtNum.Text.Trim());
            if (num <= 0)
            {
                CommonHandles.Warn("出库数量必须大于0");
                this.txtNum.Focus();
                return;
            }
            if (num > decimal.Parse(line.BDMNG))
            {
                CommonHandles.Warn("出库数量不允许大于需求数量");
                this.txtNum.Focus();
                return;
            }
            string cargo = this.txtCargo.Text.Trim();
            // Only WM storage requires and re-verifies the location. For other types, whatever
            // text is in the box, possibly empty, is stored.
            if (userInfo.storageType.Equals(StorTypeEnum.WM.ToString()))
            {
                if (string.IsNullOrEmpty(cargo))
                {
                    CommonHandles.Warn("请扫描下架货位。");
                    this.txtCargo.Focus();
                    return;
                }
                if (!CommonHandles.CargoVerification(userInfo, cargo))
                {
                    CommonHandles.Warn("货位不存在，请检查。");
                    this.txtCargo.Focus();
                    return;
                }
            }
            line.Num = num;
            line.Cargo = cargo;
            line.MEMO = this.txtMEMO.Text.Trim();
            // Unselected options are stored as empty strings. The customer is kept only when
            // special stock is selected, so a hidden customer value is discarded.
            line.GRUND = this.radioButtonAllot.Checked ? "2" : string.Empty;
            line.SOBKZ = this.specialradio2.Checked ? "B" : string.Empty;
            line.KUNNR = this.specialradio2.Checked ? this.customer.Text.Trim() : string.Empty;
            // The line is changed in place, so the caller sees the edits through the same object
            // and can find edited rows by this status.
            line.Status = RowStatus.Change;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("确认关闭？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// 特殊库存时才显示客户
        /// </summary>
        private void special_CheckedChanged(object sender, EventArgs e)
        {
            partnerLabel.Visible = specialradio2.Checked;
            customer.Visible = specialradio2.Checked;
        }

        /// <summary>
        /// 备注内容选择
        /// </summary>
        private void remarkLabel_Click(object sender, EventArgs e)
        {
            RemarkRefForm RefForm = new RemarkRefForm();
            RefForm.remarkBox = txtMEMO;
            RefForm.userInfo = this.userInfo;
            RefForm.ShowDialog();
        }

        private void ReserveStockOutDetails_KeyDown(object sender, KeyEventArgs e)
        {
            //退出
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 页面关闭事件
        /// </summary>
        private void ReserveStockOutDetails_Closing(object sender, CancelEventArgs e)
        {
            // Teardown reverses the order of initSupoinScan, with a 500 ms pause between releasing
            // the scanner and the system layer.
            Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }
    }
}
