namespace SyriLio
{
    partial class StockOutDetails
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.TxtSupplierBatch = new System.Windows.Forms.Label();
            this.TxtSpec = new System.Windows.Forms.Label();
            this.TxtBatch = new System.Windows.Forms.Label();
            this.TxtMaterialName = new System.Windows.Forms.Label();
            this.TxtMaterialCode = new System.Windows.Forms.Label();
            this.TxtCurrentNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelSupplierBatch = new System.Windows.Forms.Label();
            this.labelSpec = new System.Windows.Forms.Label();
            this.labelMaterialName = new System.Windows.Forms.Label();
            this.labelMaterialCode = new System.Windows.Forms.Label();
            this.labelBatch = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.previousBtn = new System.Windows.Forms.Button();
            this.NextBtn = new System.Windows.Forms.Button();
            this.SubmitBtn = new System.Windows.Forms.Button();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TextMEINS = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBatchCode = new System.Windows.Forms.TextBox();
            this.textMaterialCode = new System.Windows.Forms.TextBox();
            this.labelBatchCode = new System.Windows.Forms.Label();
            this.txtCargo2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ZZLICHA_MAIN = new System.Windows.Forms.TextBox();
            this.ZZMENGE_AUXILIARY = new System.Windows.Forms.TextBox();
            this.ZZLICHA_AUXILIARY = new System.Windows.Forms.TextBox();
            this.ZZMENGE_MAIN = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ZZPACKAGING = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-26, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 16);
            this.label1.Text = "物料编码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCargo
            // 
            this.txtCargo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargo.Location = new System.Drawing.Point(73, 130);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(150, 21);
            this.txtCargo.TabIndex = 1;
            // 
            // TxtSupplierBatch
            // 
            this.TxtSupplierBatch.Location = new System.Drawing.Point(77, 68);
            this.TxtSupplierBatch.Name = "TxtSupplierBatch";
            this.TxtSupplierBatch.Size = new System.Drawing.Size(100, 16);
            this.TxtSupplierBatch.Text = "Demo";
            // 
            // TxtSpec
            // 
            this.TxtSpec.Location = new System.Drawing.Point(77, 37);
            this.TxtSpec.Name = "TxtSpec";
            this.TxtSpec.Size = new System.Drawing.Size(150, 16);
            this.TxtSpec.Text = "Demo";
            // 
            // TxtBatch
            // 
            this.TxtBatch.Location = new System.Drawing.Point(77, 52);
            this.TxtBatch.Name = "TxtBatch";
            this.TxtBatch.Size = new System.Drawing.Size(100, 16);
            this.TxtBatch.Text = "Demo";
            // 
            // TxtMaterialName
            // 
            this.TxtMaterialName.Location = new System.Drawing.Point(77, 20);
            this.TxtMaterialName.Name = "TxtMaterialName";
            this.TxtMaterialName.Size = new System.Drawing.Size(100, 16);
            this.TxtMaterialName.Text = "Demo";
            // 
            // TxtMaterialCode
            // 
            this.TxtMaterialCode.Location = new System.Drawing.Point(77, 4);
            this.TxtMaterialCode.Name = "TxtMaterialCode";
            this.TxtMaterialCode.Size = new System.Drawing.Size(100, 16);
            this.TxtMaterialCode.Text = "Demo";
            // 
            // TxtCurrentNum
            // 
            this.TxtCurrentNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtCurrentNum.Location = new System.Drawing.Point(73, 108);
            this.TxtCurrentNum.Name = "TxtCurrentNum";
            this.TxtCurrentNum.ReadOnly = true;
            this.TxtCurrentNum.Size = new System.Drawing.Size(93, 21);
            this.TxtCurrentNum.TabIndex = 11;
            this.TxtCurrentNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.verify_KeyPress);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(-11, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 16);
            this.label10.Text = "下架数量：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSupplierBatch
            // 
            this.labelSupplierBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSupplierBatch.Location = new System.Drawing.Point(-24, 68);
            this.labelSupplierBatch.Name = "labelSupplierBatch";
            this.labelSupplierBatch.Size = new System.Drawing.Size(99, 16);
            this.labelSupplierBatch.Text = "供应商批次：";
            this.labelSupplierBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSpec
            // 
            this.labelSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSpec.Location = new System.Drawing.Point(-24, 37);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Size = new System.Drawing.Size(99, 16);
            this.labelSpec.Text = "规　格：";
            this.labelSpec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMaterialName
            // 
            this.labelMaterialName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialName.Location = new System.Drawing.Point(-24, 20);
            this.labelMaterialName.Name = "labelMaterialName";
            this.labelMaterialName.Size = new System.Drawing.Size(99, 16);
            this.labelMaterialName.Text = "物料名称：";
            this.labelMaterialName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMaterialCode
            // 
            this.labelMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialCode.Location = new System.Drawing.Point(-24, 4);
            this.labelMaterialCode.Name = "labelMaterialCode";
            this.labelMaterialCode.Size = new System.Drawing.Size(99, 16);
            this.labelMaterialCode.Text = "物料编码：";
            this.labelMaterialCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBatch
            // 
            this.labelBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelBatch.Location = new System.Drawing.Point(-24, 52);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new System.Drawing.Size(99, 16);
            this.labelBatch.Text = "批次号：";
            this.labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Menu;
            this.panel2.Controls.Add(this.CancelBtn);
            this.panel2.Controls.Add(this.previousBtn);
            this.panel2.Controls.Add(this.NextBtn);
            this.panel2.Controls.Add(this.SubmitBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 25);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(127, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(43, 20);
            this.CancelBtn.TabIndex = 0;
            this.CancelBtn.Text = "返回";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // previousBtn
            // 
            this.previousBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.previousBtn.Location = new System.Drawing.Point(30, 2);
            this.previousBtn.Name = "previousBtn";
            this.previousBtn.Size = new System.Drawing.Size(28, 20);
            this.previousBtn.TabIndex = 0;
            this.previousBtn.Text = "<-";
            this.previousBtn.Click += new System.EventHandler(this.previousBtn_Click);
            // 
            // NextBtn
            // 
            this.NextBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.NextBtn.Location = new System.Drawing.Point(183, 2);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(28, 20);
            this.NextBtn.TabIndex = 0;
            this.NextBtn.Text = "->";
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // SubmitBtn
            // 
            this.SubmitBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SubmitBtn.Location = new System.Drawing.Point(71, 2);
            this.SubmitBtn.Name = "SubmitBtn";
            this.SubmitBtn.Size = new System.Drawing.Size(43, 20);
            this.SubmitBtn.TabIndex = 0;
            this.SubmitBtn.Text = "确认";
            this.SubmitBtn.Click += new System.EventHandler(this.SubmitBtn_Click);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(640, 455);
            this.tabControl.TabIndex = 28;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.TextMEINS);
            this.tabPage1.Controls.Add(this.labelStatus);
            this.tabPage1.Controls.Add(this.labelBatch);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBatchCode);
            this.tabPage1.Controls.Add(this.textMaterialCode);
            this.tabPage1.Controls.Add(this.labelBatchCode);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtCargo);
            this.tabPage1.Controls.Add(this.txtCargo2);
            this.tabPage1.Controls.Add(this.TxtSupplierBatch);
            this.tabPage1.Controls.Add(this.labelMaterialCode);
            this.tabPage1.Controls.Add(this.TxtSpec);
            this.tabPage1.Controls.Add(this.labelMaterialName);
            this.tabPage1.Controls.Add(this.TxtBatch);
            this.tabPage1.Controls.Add(this.labelSpec);
            this.tabPage1.Controls.Add(this.TxtMaterialName);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.labelSupplierBatch);
            this.tabPage1.Controls.Add(this.TxtMaterialCode);
            this.tabPage1.Controls.Add(this.TxtCurrentNum);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(632, 426);
            this.tabPage1.Text = "详情";
            // 
            // TextMEINS
            // 
            this.TextMEINS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TextMEINS.Location = new System.Drawing.Point(167, 112);
            this.TextMEINS.Name = "TextMEINS";
            this.TextMEINS.Size = new System.Drawing.Size(56, 15);
            this.TextMEINS.Text = "单位";
            // 
            // labelStatus
            // 
            this.labelStatus.ForeColor = System.Drawing.Color.Green;
            this.labelStatus.Location = new System.Drawing.Point(171, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 15);
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-26, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 16);
            this.label3.Text = "货位码：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBatchCode
            // 
            this.textBatchCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.textBatchCode.Location = new System.Drawing.Point(73, 174);
            this.textBatchCode.Name = "textBatchCode";
            this.textBatchCode.Size = new System.Drawing.Size(150, 21);
            this.textBatchCode.TabIndex = 1;
            // 
            // textMaterialCode
            // 
            this.textMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.textMaterialCode.Location = new System.Drawing.Point(73, 152);
            this.textMaterialCode.Name = "textMaterialCode";
            this.textMaterialCode.Size = new System.Drawing.Size(150, 21);
            this.textMaterialCode.TabIndex = 1;
            // 
            // labelBatchCode
            // 
            this.labelBatchCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelBatchCode.Location = new System.Drawing.Point(-26, 177);
            this.labelBatchCode.Name = "labelBatchCode";
            this.labelBatchCode.Size = new System.Drawing.Size(99, 16);
            this.labelBatchCode.Text = "物料批次：";
            this.labelBatchCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCargo2
            // 
            this.txtCargo2.Location = new System.Drawing.Point(77, 87);
            this.txtCargo2.Name = "txtCargo2";
            this.txtCargo2.Size = new System.Drawing.Size(100, 16);
            this.txtCargo2.Text = "Demo";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-24, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.Text = "下架货位：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ZZLICHA_MAIN);
            this.tabPage2.Controls.Add(this.ZZMENGE_AUXILIARY);
            this.tabPage2.Controls.Add(this.ZZLICHA_AUXILIARY);
            this.tabPage2.Controls.Add(this.ZZMENGE_MAIN);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.ZZPACKAGING);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(632, 426);
            this.tabPage2.Text = "合箱";
            // 
            // ZZLICHA_MAIN
            // 
            this.ZZLICHA_MAIN.Location = new System.Drawing.Point(63, 29);
            this.ZZLICHA_MAIN.Name = "ZZLICHA_MAIN";
            this.ZZLICHA_MAIN.Size = new System.Drawing.Size(166, 23);
            this.ZZLICHA_MAIN.TabIndex = 3;
            // 
            // ZZMENGE_AUXILIARY
            // 
            this.ZZMENGE_AUXILIARY.Location = new System.Drawing.Point(63, 113);
            this.ZZMENGE_AUXILIARY.Name = "ZZMENGE_AUXILIARY";
            this.ZZMENGE_AUXILIARY.Size = new System.Drawing.Size(166, 23);
            this.ZZMENGE_AUXILIARY.TabIndex = 4;
            // 
            // ZZLICHA_AUXILIARY
            // 
            this.ZZLICHA_AUXILIARY.Location = new System.Drawing.Point(63, 85);
            this.ZZLICHA_AUXILIARY.Name = "ZZLICHA_AUXILIARY";
            this.ZZLICHA_AUXILIARY.Size = new System.Drawing.Size(166, 23);
            this.ZZLICHA_AUXILIARY.TabIndex = 5;
            // 
            // ZZMENGE_MAIN
            // 
            this.ZZMENGE_MAIN.Location = new System.Drawing.Point(63, 57);
            this.ZZMENGE_MAIN.Name = "ZZMENGE_MAIN";
            this.ZZMENGE_MAIN.Size = new System.Drawing.Size(166, 23);
            this.ZZMENGE_MAIN.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(-19, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 16);
            this.label11.Text = "辅批次数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(-5, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.Text = "辅批次";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-19, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 16);
            this.label6.Text = "主批次数量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-5, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.Text = "主批次";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZZPACKAGING
            // 
            this.ZZPACKAGING.Location = new System.Drawing.Point(63, 6);
            this.ZZPACKAGING.Name = "ZZPACKAGING";
            this.ZZPACKAGING.Size = new System.Drawing.Size(100, 20);
            this.ZZPACKAGING.TabIndex = 2;
            this.ZZPACKAGING.Text = "合箱";
            // 
            // StockOutDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockOutDetails";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StockOutDetails_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.StockOutDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockOutDetails_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCargo;
        private System.Windows.Forms.Label labelBatch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button SubmitBtn;
        private System.Windows.Forms.TextBox TxtCurrentNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelSupplierBatch;
        private System.Windows.Forms.Label labelSpec;
        private System.Windows.Forms.Label labelMaterialName;
        private System.Windows.Forms.Label labelMaterialCode;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Label TxtMaterialCode;
        private System.Windows.Forms.Label TxtSupplierBatch;
        private System.Windows.Forms.Label TxtSpec;
        private System.Windows.Forms.Label TxtBatch;
        private System.Windows.Forms.Label TxtMaterialName;
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.Button NextBtn;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox ZZMENGE_AUXILIARY;
        private System.Windows.Forms.TextBox ZZLICHA_AUXILIARY;
        private System.Windows.Forms.TextBox ZZMENGE_MAIN;
        private System.Windows.Forms.TextBox ZZLICHA_MAIN;
        private System.Windows.Forms.CheckBox ZZPACKAGING;
        private System.Windows.Forms.Button previousBtn;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label txtCargo2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label TextMEINS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textMaterialCode;
        private System.Windows.Forms.TextBox textBatchCode;
        private System.Windows.Forms.Label labelBatchCode;
    }
}
