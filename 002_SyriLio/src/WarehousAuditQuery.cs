/*
 * Shows a small dialog that gathers query filters and writes them into a request item the caller
 * supplies. The caller must set requestItem before the form loads, because Load fills the text
 * boxes from it and Confirm writes their trimmed text back, with the user's account, name, factory
 * code and the picked date. The scanner starts in the constructor and stops in Closing. A scan key
 * fills the focused box and submits. Enter also submits with OK, and Escape cancels.
 */
namespace SyriLio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using SyriLio.Common;
    using SyriLio.Entity.Request;
    using SalesPoint.Device.Core;
    using SalesPoint.Device.Scan;

    public class WarehousAuditQuery : Form
    {
        private Button queryBtn;
        private TextBox productionLine;
        private Label label5;
        private Label label4;
        private TextBox mainBatchNumber;
        private Label label3;
        private TextBox BillNo;
        private Label label2;
        private TextBox MaterialCode;
        private Label label1;
        private Button cancelBtn;
        private DateTimePicker Date;
        private UserInfo _userInfo;
        private WarehousAuditQueryRequestItem _requestItem;
        private IContainer components = null;

        public UserInfo userInfo
        {
            get => _userInfo;
            set => _userInfo = value;
        }
        public WarehousAuditQueryRequestItem requestItem
        {
            get => _requestItem;
            set => _requestItem = value;
        }

        public void initSupoinScan()
        {
            Sys.Initilize();
            Scanner.Initilize();
            KeyPreview = true;
            // KeyPreview lets the form see keys before the focused control. This handler runs
            // alongside WarehousAuditQuery_KeyDown, which the designer wires.
            KeyDown += ScanEventHandler;
        }

        /// <summary>
        /// The scan is read only for a key in Comm.keys, and only non-blank data is used: it fills
        /// the focused text box, then submits. If the date
        /// picker has focus, no box is filled, but the form still submits.
        /// </summary>
        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            if (!Comm.keys.Contains(e.KeyValue)) return;
            var strScanData = Scanner.StartScanDim2(ScanType.DECODER_ALL);
            if (!string.IsNullOrEmpty(strScanData.Trim()))
            {
                if (BillNo.Focused)
                {
                    BillNo.Text = strScanData;
                }
                else if (MaterialCode.Focused)
                {
                    MaterialCode.Text = strScanData;
                }
                else if (mainBatchNumber.Focused)
                {
                    mainBatchNumber.Text = strScanData;
                }
                else if (productionLine.Focused)
                {
                    productionLine.Text = strScanData;
                }
                // Submits even when only the date picker or a button had focus, so a scan then
                // changes no field.
                Confirm();
            }
        }

        public WarehousAuditQuery(UserInfo user)
        {
            InitializeComponent();
            userInfo = user;
            // Centres the form on the primary screen. For example, a screen 240 wide and a form
            // 180 wide give Left = (240 - 180) / 2 = 30.
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Left = (bounds.Width  - Width) / 2;
            Top = (bounds.Height - Height) / 2;
            initSupoinScan();
        }
        private void queryBtn_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        /// <summary>
        /// Needs non-null requestItem and userInfo. PDAUSER becomes "account#userName", and ZREDO
        /// is cleared on every submit.
        /// </summary>
        private void Confirm()
        {
            requestItem.PDAUSER = string.Format("{0}#{1}", userInfo.account, userInfo.userName);
            requestItem.WERKS = userInfo.factoryCode;
            requestItem.ZMBLNR = BillNo.Text.Trim();
            requestItem.ZDATE3 = Date.Value.ToString("yyyyMMdd");
            requestItem.ZLINE = productionLine.Text.Trim();
            requestItem.MATNR = MaterialCode.Text.Trim();
            requestItem.CHARG1 = mainBatchNumber.Text.Trim();
            requestItem.ZREDO = string.Empty;
            // The OK result is how the caller of ShowDialog learns that requestItem was updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void WarehousAuditQuery_Load(object sender, EventArgs e)
        {
            // ZDATE3 is not read back, so the date picker opens at its own default value, not the
            // last query's date.
            BillNo.Text = requestItem.ZMBLNR;
            mainBatchNumber.Text = requestItem.CHARG1;
            productionLine.Text = requestItem.ZLINE;
            MaterialCode.Text = requestItem.MATNR;
            BillNo.Focus();
        }

        private void WarehousAuditQuery_Closing(object sender, CancelEventArgs e)
        {
            DeinitSupoinScan();
        }

        private void WarehousAuditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Confirm();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes without writing anything to requestItem.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult here and leaves requestItem unchanged.
            Close();
        }

        /// <summary>
        /// Static, so it depends on no instance state. The scanner is shut down before Sys, with a
        /// 500 ms pause between them, which is the reverse of the order used in initSupoinScan.
        /// </summary>
        private static void DeinitSupoinScan()
        {
            Scanner.Deinitilize();
            Thread.Sleep(500);
            Sys.Deinitilize();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the inputs in rows at y 3, 29, 55, 81 and 107, with each label 4 pixels lower.
        /// It also wires Load, Closing and KeyDown, which drive the flow described above.
        /// </summary>
        private void InitializeComponent()
        {
            queryBtn = new Button();
            productionLine = new TextBox();
            label5 = new Label();
            label4 = new Label();
            mainBatchNumber = new TextBox();
            label3 = new Label();
            BillNo = new TextBox();
            label2 = new Label();
            MaterialCode = new TextBox();
            label1 = new Label();
            cancelBtn = new Button();
            Date = new DateTimePicker();
            SuspendLayout();
            // 
            // queryBtn
            // 
            queryBtn.Location = new System.Drawing.Point(23, 136);
            queryBtn.Name = "queryBtn";
            queryBtn.Size = new System.Drawing.Size(60, 23);
            queryBtn.TabIndex = 8;
            queryBtn.Text = "查询";
            queryBtn.Click += new EventHandler(queryBtn_Click);
            // 
            // productionLine
            // 
            productionLine.Location = new System.Drawing.Point(57, 107);
            productionLine.Name = "productionLine";
            productionLine.Size = new System.Drawing.Size(120, 23);
            productionLine.TabIndex = 5;
            // 
            // label5
            // 
            label5.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            label5.Location = new System.Drawing.Point(-3, 107 + 4);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(60, 15);
            label5.Text = "生产线";
            label5.TextAlign = ContentAlignment.TopRight;
            // 
            // label4
            // 
            label4.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            label4.Location = new System.Drawing.Point(-3, 81 + 4);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 15);
            label4.Text = "生成日期";
            label4.TextAlign = ContentAlignment.TopRight;
            // 
            // mainBatchNumber
            // 
            mainBatchNumber.Location = new System.Drawing.Point(57, 52 + 3);
            mainBatchNumber.Name = "mainBatchNumber";
            mainBatchNumber.Size = new System.Drawing.Size(120, 23);
            mainBatchNumber.TabIndex = 3;
            // 
            // label3
            // 
            label3.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            label3.Location = new System.Drawing.Point(-3, 55 + 4);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 15);
            label3.Text = "主批次";
            label3.TextAlign = ContentAlignment.TopRight;
            // 
            // BillNo
            // 
            BillNo.Location = new System.Drawing.Point(57, 0 + 3);
            BillNo.Name = "BillNo";
            BillNo.Size = new System.Drawing.Size(120, 23);
            BillNo.TabIndex = 2;
            // 
            // label2
            // 
            label2.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            label2.Location = new System.Drawing.Point(-3, 3 + 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 15);
            label2.Text = "入库单号";
            label2.TextAlign = ContentAlignment.TopRight;
            // 
            // MaterialCode
            // 
            MaterialCode.Location = new System.Drawing.Point(57, 26 + 3);
            MaterialCode.Name = "MaterialCode";
            MaterialCode.Size = new System.Drawing.Size(120, 23);
            MaterialCode.TabIndex = 1;
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            label1.Location = new System.Drawing.Point(-3, 29 + 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 15);
            label1.Text = "物料编码";
            label1.TextAlign = ContentAlignment.TopRight;
            // 
            // cancelBtn
            // 
            cancelBtn.Location = new System.Drawing.Point(101, 136);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(60, 23);
            cancelBtn.TabIndex = 8;
            cancelBtn.Text = "取消";
            cancelBtn.Click += new EventHandler(cancelBtn_Click);
            // 
            // Date
            // 
            Date.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            Date.Format = DateTimePickerFormat.Short;
            Date.Location = new System.Drawing.Point(58, 77 + 4);
            Date.Name = "Date";
            Date.Size = new System.Drawing.Size(120, 22);
            Date.TabIndex = 40;
            // 
            // WarehousAuditQuery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Desktop;
            ClientSize = new System.Drawing.Size(181, 171);
            ControlBox = false;
            Controls.Add(Date);
            Controls.Add(cancelBtn);
            Controls.Add(queryBtn);
            Controls.Add(productionLine);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(mainBatchNumber);
            Controls.Add(label3);
            Controls.Add(BillNo);
            Controls.Add(label2);
            Controls.Add(MaterialCode);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Location = new System.Drawing.Point(30, 37);
            Name = "WarehousAuditQuery";
            Text = "入库审核查询";
            TopMost = true;
            Load += new EventHandler(WarehousAuditQuery_Load);
            Closing += new CancelEventHandler(WarehousAuditQuery_Closing);
            KeyDown += new KeyEventHandler(WarehousAuditQuery_KeyDown);
            ResumeLayout(false);
        }

    }
}
