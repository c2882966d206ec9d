/*
 * Collects stock query criteria in a small borderless, top-most dialog and writes them into the
 * caller's StockQueryRequestItem. The caller sets modelAndView before showing the form. Load
 * copies its fields into the text boxes, and Confirm copies them back and ends with OK. The
 * description, generic name and spec are wrapped in stars when copied back. Enter, the query
 * button and a successful scan all lead to Confirm, while Escape ends with Cancel. The constructor
 * starts the scanner and Closing shuts it down, so each instance holds the device only while it is
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using SalesPoint.Device.Scan;
using SalesPoint.Device.Core;
using System.Linq;

namespace SyriLio
{
    public class StockQuery : System.Windows.Forms.Form
    {
        #region 组件
        private Button queryBtn;
        private TextBox TxtCargo;
        private Label label6;
        private TextBox TxtSpecifications;
        private Label label5;
        private TextBox TxtGenericName;
        private Label label4;
        private TextBox TxtMaterialDesc;
        private Label label3;
        private TextBox TxtMaterialCode;
        private Label label2;
        private TextBox TxtBatchCode;
        private Label label1;
        private Button cancelBtn;
        #endregion

        #region 属性
        /// <summary>
        /// 用户信息
        /// </summary>
        private UserInfo user;
        public UserInfo userInfo
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// The form edits this object in place. After OK the caller reads the criteria from the
        /// same instance, and it must be set before Load runs.
        /// </summary>
        private StockQueryRequestItem requestItem;
        /// <summary>
        /// 可供更改模型
        /// </summary>
        public StockQueryRequestItem modelAndView
        {
            get { return requestItem; }
            set { requestItem = value; }
        }
        #endregion

        #region 扫描设备
        /// <summary>
        /// 回车事件
        /// </summary>
        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // Only keys listed in Comm.keys trigger a scan. Any other key passes on to normal
            // typing and to StockQuery_KeyDown.
            if (!Comm.keys.Contains(e.KeyValue)) return;
            string codes = Scanner.StartScanDim2(ScanType.All);


            // A scan counts only when the material code, batch or bin box has focus and the code
            // isn't blank. The description, generic name and spec boxes never take scans.
            if ((TxtMaterialCode.Focused || TxtBatchCode.Focused || TxtCargo.Focused) && (!string.IsNullOrEmpty(codes.Trim())))
            {
                if (TxtMaterialCode.Focused || TxtBatchCode.Focused)
                {
                    // A code with a dash is read as material and batch, whichever of the two boxes
                    // has focus. For example, "A-B" puts A in the material code box and B in the
                    // batch box. Anything after a second dash is dropped.
                    if (codes.Contains("-"))
                    {
                        string[] sArray = codes.Split(new char[1] { '-' }, StringSplitOptions.None);
                        TxtMaterialCode.Text = sArray[0];
                        TxtBatchCode.Text = sArray[1];
                    }
                    else
                    {
                        if (TxtBatchCode.Focused)
                        {
                            TxtBatchCode.Text = codes;
                            // Moves the caret to the end of the inserted code.
                            TxtBatchCode.Select(TxtBatchCode.Text.Length, 0);
                        }
                        else if (TxtMaterialCode.Focused)
                        {
                            TxtMaterialCode.Text = codes;
                            TxtMaterialCode.Select(TxtMaterialCode.Text.Length, 0);
                        }
                    }
                }
                else if (TxtCargo.Focused) 
                {
                    TxtCargo.Text = codes;
                    TxtCargo.Select(TxtCargo.Text.Length, 0);
                }
                // Runs the same check and submit as the query button, so a valid scan closes the
                // dialog at once.
                Confirm();
            }
        }


        /// <summary>
        /// Sys is started before Scanner and stopped after it in StockQuery_Closing. KeyPreview
        /// lets the form see trigger keys even while a text box has focus.
        /// </summary>
        public void initSupoinScan()
        {
            Sys.Initilize();
            Scanner.Initilize();
            this.KeyPreview = true;
            this.KeyDown += ScanEventHandler;
        }
        #endregion


        private System.ComponentModel.IContainer components = null;

        #region 初始化
        public StockQuery()
        {

            InitializeComponent();
            // Centres the form on the primary screen and replaces the Location set in
            // InitializeComponent. It runs after that call so that Width and Height are known. For
            // example, a screen 480 wide and a form 180 wide give Left = (480 - 180) / 2 = 150.
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            this.Left = (bounds.Width - this.Width) / 2;
            this.Top = (bounds.Height - this.Height) / 2;
            initSupoinScan();
        }
        #endregion

        #region 事件
        private void queryBtn_Click(object sender, EventArgs e)
        {
            Confirm();
        }
        #endregion

        /// <summary>
        /// 页面数据统一
        /// </summary>
        private void Confirm()
        {
            // If every box is blank after trimming, it warns and leaves the form open without
            // touching modelAndView.
            if (string.IsNullOrEmpty(TxtMaterialCode.Text.Trim()) &&
                string.IsNullOrEmpty(TxtMaterialDesc.Text.Trim()) &&
                string.IsNullOrEmpty(TxtSpecifications.Text.Trim()) &&
                string.IsNullOrEmpty(TxtGenericName.Text.Trim()) &&
                string.IsNullOrEmpty(TxtBatchCode.Text.Trim()) &&
                string.IsNullOrEmpty(TxtCargo.Text.Trim()))
            {
                CommonHandles.Warn("请至少填写一个参数");
                return;
            }

            // The material code and the bin are stored trimmed and without stars.
            modelAndView.MATNR = TxtMaterialCode.Text.Trim();
            // Load puts the starred patterns back into the boxes; the stars are taken off before
            // wrapping again, so a reopened query keeps the same pattern.
            modelAndView.MAKTX = string.IsNullOrEmpty(TxtMaterialDesc.Text.Trim()) ? string.Empty : string.Format("*{0}*", TxtMaterialDesc.Text.Trim('*'));
            // For example, typing abc stores "*abc*". On reopening, Load shows "*abc*", Trim('*')
            // gives "abc" again, and it is stored as "*abc*" once more.
            modelAndView.ZZDRUGSPEC = string.IsNullOrEmpty(TxtSpecifications.Text.Trim()) ? string.Empty : string.Format("*{0}*", TxtSpecifications.Text.Trim('*'));
            modelAndView.ZZCOMMONNAME = string.IsNullOrEmpty(TxtGenericName.Text.Trim()) ? string.Empty : string.Format("*{0}*", TxtGenericName.Text.Trim('*'));
            // The batch code is stored as typed, with no stars.
            modelAndView.CHARG = string.IsNullOrEmpty(TxtBatchCode.Text.Trim()) ? string.Empty : string.Format("{0}", TxtBatchCode.Text);
            modelAndView.LGPLA = TxtCargo.Text.Trim();

            // OK tells the caller to run the query with the updated modelAndView.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void StockQuery_Load(object sender, EventArgs e)
        {
            // Restores the last criteria, stars included. Focus then goes to the material code
            // box, so a scan can follow at once.
            this.TxtMaterialCode.Text = modelAndView.MATNR;
            this.TxtMaterialDesc.Text = modelAndView.MAKTX;
            this.TxtGenericName.Text = modelAndView.ZZCOMMONNAME;
            this.TxtSpecifications.Text = modelAndView.ZZDRUGSPEC;
            this.TxtCargo.Text = modelAndView.LGPLA;
            this.TxtBatchCode.Text = modelAndView.CHARG;
            this.TxtMaterialCode.Focus();
        }

        private void StockQuery_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Releases the scanner first, then pauses 500 ms, then stops Sys.
            Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }

        private void StockQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is set, Enter and Escape reach this handler even from inside a
            // text box.
            if (e.KeyCode == Keys.Enter)
            {
                Confirm();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // A modal form closed without a DialogResult returns Cancel, the same result as
            // Escape.
            this.Close();
        }
        /// <summary>
        /// components is never assigned here, so only the base disposal does real work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.queryBtn = new System.Windows.Forms.Button();
            this.TxtCargo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtSpecifications = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtGenericName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtMaterialDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtMaterialCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtBatchCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // queryBtn
            // 
            this.queryBtn.Location = new System.Drawing.Point(23, 164);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(60, 23);
            this.queryBtn.TabIndex = 8;
            this.queryBtn.Text = "查询";
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // TxtCargo
            // 
            this.TxtCargo.Location = new System.Drawing.Point(57, 133);
            this.TxtCargo.Name = "TxtCargo";
            this.TxtCargo.Size = new System.Drawing.Size(120, 23);
            this.TxtCargo.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-3, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.Text = "仓位";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtSpecifications
            // 
            this.TxtSpecifications.Location = new System.Drawing.Point(57, 107);
            this.TxtSpecifications.Name = "TxtSpecifications";
            this.TxtSpecifications.Size = new System.Drawing.Size(120, 23);
            this.TxtSpecifications.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-3, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 15);
            this.label5.Text = "规格";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtGenericName
            // 
            this.TxtGenericName.Location = new System.Drawing.Point(57, 81);
            this.TxtGenericName.Name = "TxtGenericName";
            this.TxtGenericName.Size = new System.Drawing.Size(120, 23);
            this.TxtGenericName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-3, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.Text = "通用名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMaterialDesc
            // 
            this.TxtMaterialDesc.Location = new System.Drawing.Point(57, 55);
            this.TxtMaterialDesc.Name = "TxtMaterialDesc";
            this.TxtMaterialDesc.Size = new System.Drawing.Size(120, 23);
            this.TxtMaterialDesc.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-3, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 15);
            this.label3.Text = "物料描述";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMaterialCode
            // 
            this.TxtMaterialCode.Location = new System.Drawing.Point(57, 3);
            this.TxtMaterialCode.Name = "TxtMaterialCode";
            this.TxtMaterialCode.Size = new System.Drawing.Size(120, 23);
            this.TxtMaterialCode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.Text = "物料编码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtBatchCode
            // 
            this.TxtBatchCode.Location = new System.Drawing.Point(57, 29);
            this.TxtBatchCode.Name = "TxtBatchCode";
            this.TxtBatchCode.Size = new System.Drawing.Size(120, 23);
            this.TxtBatchCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.Text = "批次号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(101, 164);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(60, 23);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            //
            // StockQuery
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            this.ClientSize = new System.Drawing.Size(181, 171);


            this.ControlBox = false;


            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.queryBtn);
            this.Controls.Add(this.TxtCargo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtSpecifications);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TxtGenericName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtMaterialDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtMaterialCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtBatchCode);
            this.Controls.Add(this.label1);

            this.Closing += new System.ComponentModel.CancelEventHandler(this.StockQuery_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockQuery_KeyDown);


            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(30, 37);

            this.Name = "StockQuery";
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.Text = "库存查询";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.StockQuery_Load);
            this.ResumeLayout(false);

        }
    }
}
