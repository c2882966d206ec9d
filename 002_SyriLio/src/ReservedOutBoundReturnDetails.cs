/*
 * Edits one reserved stock-return line from the caller's BindingSource, with its layout built in
 * code inside the class. Load passes the current ReservedOutBoundReturnLine to Init, which fills
 * the labels and editable fields with defaults, and the scanner fills the location box.
 * ConfirmBtn_Click checks the location and quantity, writes every field back as text, marks the
 * line RowStatus.Change and refreshes the binding before closing with OK. userInfo and
 * bindingSource must be set before the form is shown, and the scanner started in the constructor
 * is released in the Closing handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity.Response;
using Device = SalesPoint.Device;

namespace SyriLio
{
    /// <summary>
    /// 预留退库--退库明细维护：数量、仓库号、仓位类型、仓位、过账日期
    /// </summary>
    public class ReservedOutBoundReturnDetails : Form
    {
        /// <summary>
        /// InitializeComponent creates and positions these controls. The Txt-prefixed labels show
        /// read-only line data, and the txt-prefixed boxes are editable.
        /// </summary>
        private Panel panel1;
        private Label label1;
        private Label TxtMaterialCode;
        private Label label2;
        private Label TxtMaterialName;
        private Label label3;
        private Label TxtBatch;
        private Label label4;
        private Label TxtIssued;
        private Label label5;
        private TextBox txtWarehouse;
        private Label label6;
        private TextBox txtStorageArea;
        private Label label7;
        private TextBox txtCargo;
        private Label label8;
        private TextBox txtQuantity;
        private Label label9;
        private DateTimePicker postDate;
        private Panel panel2;
        private Button ConfirmBtn;
        private Button ReturnBtn;
        private IContainer components = null;

        /// <summary>
        /// 当前登录人信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 退库行（与主界面共用，编辑当前行）
        /// </summary>
        public BindingSource bindingSource { get; set; }

        public ReservedOutBoundReturnDetails()
        {
            InitializeComponent();
            initSupoinScan();
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtMaterialCode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtMaterialName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtBatch = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtIssued = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWarehouse = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtStorageArea = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.postDate = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.TxtMaterialCode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TxtMaterialName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.TxtBatch);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.TxtIssued);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtWarehouse);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtStorageArea);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtCargo);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtQuantity);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.postDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 454);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 18);
            this.label1.Text = "物料编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMaterialCode
            // 
            this.TxtMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtMaterialCode.Location = new System.Drawing.Point(73, 6);
            this.TxtMaterialCode.Name = "TxtMaterialCode";
            this.TxtMaterialCode.Size = new System.Drawing.Size(160, 18);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 18);
            this.label2.Text = "物料名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMaterialName
            // 
            this.TxtMaterialName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtMaterialName.Location = new System.Drawing.Point(73, 28);
            this.TxtMaterialName.Name = "TxtMaterialName";
            this.TxtMaterialName.Size = new System.Drawing.Size(160, 18);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(3, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 18);
            this.label3.Text = "批次号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtBatch
            // 
            this.TxtBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtBatch.Location = new System.Drawing.Point(73, 50);
            this.TxtBatch.Name = "TxtBatch";
            this.TxtBatch.Size = new System.Drawing.Size(160, 18);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 18);
            this.label4.Text = "已发数量";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtIssued
            // 
            this.TxtIssued.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtIssued.Location = new System.Drawing.Point(73, 72);
            this.TxtIssued.Name = "TxtIssued";
            this.TxtIssued.Size = new System.Drawing.Size(160, 18);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 18);
            this.label5.Text = "仓库号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtWarehouse.Location = new System.Drawing.Point(73, 94);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Size = new System.Drawing.Size(160, 21);
            this.txtWarehouse.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 18);
            this.label6.Text = "仓位类型";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStorageArea
            // 
            this.txtStorageArea.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtStorageArea.Location = new System.Drawing.Point(73, 119);
            this.txtStorageArea.Name = "txtStorageArea";
            this.txtStorageArea.Size = new System.Drawing.Size(160, 21);
            this.txtStorageArea.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 18);
            this.label7.Text = "仓位";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCargo
            // 
            this.txtCargo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargo.Location = new System.Drawing.Point(73, 144);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(160, 21);
            this.txtCargo.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 172);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 18);
            this.label8.Text = "退库数量";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(73, 169);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(160, 21);
            this.txtQuantity.TabIndex = 3;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.verify_KeyPress);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(3, 197);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 18);
            this.label9.Text = "过账日期";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // postDate
            // 
            this.postDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.postDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.postDate.Location = new System.Drawing.Point(73, 194);
            this.postDate.Name = "postDate";
            this.postDate.Size = new System.Drawing.Size(160, 22);
            this.postDate.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ConfirmBtn);
            this.panel2.Controls.Add(this.ReturnBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 454);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 26);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(57, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(52, 22);
            this.ConfirmBtn.TabIndex = 5;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ReturnBtn.Location = new System.Drawing.Point(130, 2);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(52, 22);
            this.ReturnBtn.TabIndex = 6;
            this.ReturnBtn.Text = "返回";
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // ReservedOutBoundReturnDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReservedOutBoundReturnDetails";
            this.Text = "预留退库明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReservedOutBoundReturnDetails_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReservedOutBoundReturnDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReservedOutBoundReturnDetails_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region 扫码处理

        public void initSupoinScan()
        {
            Device.Core.Sys.Initilize();
            Device.Scan.Scanner.Initilize();
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            string barcode = Device.Scan.Scanner.StartScanDim2(Device.Scan.ScanType.All);
            // Three conditions must all hold: a key in Comm.keys, a non-blank scan, and focus on
            // the location box. The raw barcode, not a trimmed copy, is verified and stored.
            if (Comm.keys.Contains(e.KeyValue) && !string.IsNullOrEmpty(barcode.Trim()) && txtCargo.Focused)
            {
                // 扫描仓位：仓位须存在于当前仓库
                if (CommonHandles.CargoVerification(userInfo, barcode))
                {
                    txtCargo.Text = barcode;
                    txtQuantity.Focus();
                }
                else
                {
                    // A rejected scan clears the box so the unverified value is not left showing.
                    txtCargo.Text = string.Empty;
                    CommonHandles.Warn("货位不存在，请检查。");
                }
            }
        }

        private void ReservedOutBoundReturnDetails_Closing(object sender, CancelEventArgs e)
        {
            Device.Scan.Scanner.Deinitilize();
            // Releases the scanner before the system layer, with a 500 ms pause, the reverse of
            // initSupoinScan.
            System.Threading.Thread.Sleep(500);
            Device.Core.Sys.Deinitilize();
        }

        #endregion

        private void ReservedOutBoundReturnDetails_Load(object sender, EventArgs e)
        {
            Init(bindingSource.Current as ReservedOutBoundReturnLine);
        }

        /// <summary>
        /// 显示当前行；仓库号默认取登录仓库，过账日期默认今天
        /// </summary>
        private void Init(ReservedOutBoundReturnLine line)
        {
            TxtMaterialCode.Text = line.MATNR;
            TxtMaterialName.Text = line.ZZCOMMONNAME;
            TxtBatch.Text = line.CHARG;
            // Issued quantity and unit text are joined with a space for display only and are never
            // written back.
            TxtIssued.Text = line.ENMNG + " " + line.MEINSTXT;
            // A null or empty stored warehouse falls back to the login stock code.
            txtWarehouse.Text = string.IsNullOrEmpty(line.warehouseNumber) ? userInfo.stockCode : line.warehouseNumber;
            txtStorageArea.Text = line.shelfStorageArea;
            txtCargo.Text = line.cargoSpace;
            txtQuantity.Text = line.quantity;
            DateTime date;
            // postingDate must be exactly yyyyMMdd; null, empty or any other form falls back to
            // the current time. Confirm writes the date back in the same format, so stored values
            // round-trip.
            postDate.Value = DateTime.TryParseExact(line.postingDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.Now;
            txtCargo.Focus();
        }

        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            // The location is always required and verified here, whatever the storage type.
            // Short-circuiting skips verification when the box is empty.
            if (string.IsNullOrEmpty(txtCargo.Text.Trim()) || !CommonHandles.CargoVerification(userInfo, txtCargo.Text.Trim()))
            {
                CommonHandles.Warn("货位不存在，请检查。");
                txtCargo.Focus();
                return;
            }
            // isDecimal runs first, so decimal.Parse is reached only for parseable text; zero and
            // negative values are rejected.
            if (!CommonHandles.isDecimal(txtQuantity.Text.Trim()) || decimal.Parse(txtQuantity.Text.Trim()) <= 0)
            {
                CommonHandles.Warn("退库数量格式不正确，请重新输入");
                txtQuantity.Focus();
                return;
            }
            ReservedOutBoundReturnLine line = bindingSource.Current as ReservedOutBoundReturnLine;
            line.warehouseNumber = txtWarehouse.Text.Trim();
            line.shelfStorageArea = txtStorageArea.Text.Trim();
            line.cargoSpace = txtCargo.Text.Trim();
            // Stored as the trimmed text, not the parsed decimal, so "1.50" stays "1.50".
            line.quantity = txtQuantity.Text.Trim();
            line.postingDate = postDate.Value.ToString("yyyyMMdd");
            line.status = RowStatus.Change;
            // Raises a change notification for the current item, so controls bound to the shared
            // source show the edited values.
            bindingSource.ResetCurrentItem();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("确认关闭？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ReservedOutBoundReturnDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape takes the same path as Return, including its confirmation prompt.
                ReturnBtn_Click(null, null);
            }
        }

        /// <summary>
        /// 数量只允许数字和一个小数点
        /// </summary>
        private void verify_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks any key that is not a digit, '.', or a control key such as Backspace. A
            // second '.' is also blocked, so with "1.5" in the box another '.' is ignored.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.' && (sender as TextBox).Text.Contains("."))
            {
                e.Handled = true;
            }
        }
    }
}
