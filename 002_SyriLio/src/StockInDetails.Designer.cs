namespace SyriLio
{
    partial class StockInDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelwsj = new System.Windows.Forms.Label();
            this.TxtSupplierBatch = new System.Windows.Forms.Label();
            this.TxtSpec = new System.Windows.Forms.Label();
            this.TxtBatch = new System.Windows.Forms.Label();
            this.TxtMaterialName = new System.Windows.Forms.Label();
            this.TxtMaterialCode = new System.Windows.Forms.Label();
            this.TxtCurrentNumAuxiliary = new System.Windows.Forms.TextBox();
            this.TxtCurrentNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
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
            this.comboBoxAuxiliaryUnit = new System.Windows.Forms.ComboBox();
            this.comboBoxMainUnit = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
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
            this.label1.Location = new System.Drawing.Point(-24, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 16);
            this.label1.Text = "货位码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCargo
            // 
            this.txtCargo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargo.Location = new System.Drawing.Point(77, 86);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(150, 21);
            this.txtCargo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(155, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.Text = "0";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(155, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.Text = "0";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(77, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 16);
            this.label3.Text = "0";
            this.label3.TextChanged += new System.EventHandler(this.label3_TextChanged);
            // 
            // labelwsj
            // 
            this.labelwsj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelwsj.Location = new System.Drawing.Point(77, 117);
            this.labelwsj.Name = "labelwsj";
            this.labelwsj.Size = new System.Drawing.Size(73, 16);
            this.labelwsj.Text = "0";
            this.labelwsj.TextChanged += new System.EventHandler(this.labelwsj_TextChanged);
            // 
            // TxtSupplierBatch
            // 
            this.TxtSupplierBatch.Location = new System.Drawing.Point(77, 68);
            this.TxtSupplierBatch.Name = "TxtSupplierBatch";
            this.TxtSupplierBatch.Size = new System.Drawing.Size(100, 16);
            this.TxtSupplierBatch.Text = "None";
            // 
            // TxtSpec
            // 
            this.TxtSpec.Location = new System.Drawing.Point(77, 52);
            this.TxtSpec.Name = "TxtSpec";
            this.TxtSpec.Size = new System.Drawing.Size(150, 16);
            this.TxtSpec.Text = "None";
            // 
            // TxtBatch
            // 
            this.TxtBatch.Location = new System.Drawing.Point(77, 36);
            this.TxtBatch.Name = "TxtBatch";
            this.TxtBatch.Size = new System.Drawing.Size(100, 16);
            this.TxtBatch.Text = "None";
            // 
            // TxtMaterialName
            // 
            this.TxtMaterialName.Location = new System.Drawing.Point(77, 20);
            this.TxtMaterialName.Name = "TxtMaterialName";
            this.TxtMaterialName.Size = new System.Drawing.Size(100, 16);
            this.TxtMaterialName.Text = "None";
            // 
            // TxtMaterialCode
            // 
            this.TxtMaterialCode.Location = new System.Drawing.Point(77, 4);
            this.TxtMaterialCode.Name = "TxtMaterialCode";
            this.TxtMaterialCode.Size = new System.Drawing.Size(100, 16);
            this.TxtMaterialCode.Text = "None";
            // 
            // TxtCurrentNumAuxiliary
            // 
            this.TxtCurrentNumAuxiliary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtCurrentNumAuxiliary.Location = new System.Drawing.Point(77, 174);
            this.TxtCurrentNumAuxiliary.Name = "TxtCurrentNumAuxiliary";
            this.TxtCurrentNumAuxiliary.Size = new System.Drawing.Size(72, 21);
            this.TxtCurrentNumAuxiliary.TabIndex = 11;
            this.TxtCurrentNumAuxiliary.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtCurrentNumAuxiliary_KeyUp);
            this.TxtCurrentNumAuxiliary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCurrentNum_KeyPress);
            // 
            // TxtCurrentNum
            // 
            this.TxtCurrentNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtCurrentNum.Location = new System.Drawing.Point(77, 151);
            this.TxtCurrentNum.Name = "TxtCurrentNum";
            this.TxtCurrentNum.Size = new System.Drawing.Size(73, 21);
            this.TxtCurrentNum.TabIndex = 11;
            this.TxtCurrentNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtCurrentNum_KeyUp);
            this.TxtCurrentNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCurrentNum_KeyPress);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(-9, 155);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 16);
            this.label10.Text = "当前上架：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(5, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 16);
            this.label9.Text = "已上架：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 16);
            this.label8.Text = "未上架：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSupplierBatch
            // 
            this.labelSupplierBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSupplierBatch.Location = new System.Drawing.Point(-24, 68);
            this.labelSupplierBatch.Name = "labelSupplierBatch";
            this.labelSupplierBatch.Size = new System.Drawing.Size(99, 16);
            this.labelSupplierBatch.Text = "供应商批次：";
            this.labelSupplierBatch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSpec
            // 
            this.labelSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSpec.Location = new System.Drawing.Point(-24, 52);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Size = new System.Drawing.Size(99, 16);
            this.labelSpec.Text = "规\u3000格：";
            this.labelSpec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMaterialName
            // 
            this.labelMaterialName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialName.Location = new System.Drawing.Point(-24, 20);
            this.labelMaterialName.Name = "labelMaterialName";
            this.labelMaterialName.Size = new System.Drawing.Size(99, 16);
            this.labelMaterialName.Text = "物料名称：";
            this.labelMaterialName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMaterialCode
            // 
            this.labelMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialCode.Location = new System.Drawing.Point(-24, 4);
            this.labelMaterialCode.Name = "labelMaterialCode";
            this.labelMaterialCode.Size = new System.Drawing.Size(99, 16);
            this.labelMaterialCode.Text = "物料编码：";
            this.labelMaterialCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelBatch
            // 
            this.labelBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelBatch.Location = new System.Drawing.Point(-24, 36);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new System.Drawing.Size(99, 16);
            this.labelBatch.Text = "批次号：";
            this.labelBatch.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.CancelBtn.Location = new System.Drawing.Point(126, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(43, 20);
            this.CancelBtn.TabIndex = 0;
            this.CancelBtn.Text = "返回";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // previousBtn
            // 
            this.previousBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.previousBtn.Location = new System.Drawing.Point(38, 2);
            this.previousBtn.Name = "previousBtn";
            this.previousBtn.Size = new System.Drawing.Size(23, 20);
            this.previousBtn.TabIndex = 0;
            this.previousBtn.Text = "<-";
            this.previousBtn.Click += new System.EventHandler(this.previousBtn_Click);
            // 
            // NextBtn
            // 
            this.NextBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.NextBtn.Location = new System.Drawing.Point(180, 2);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(23, 20);
            this.NextBtn.TabIndex = 0;
            this.NextBtn.Text = "->";
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // SubmitBtn
            // 
            this.SubmitBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SubmitBtn.Location = new System.Drawing.Point(72, 2);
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
            this.tabPage1.Controls.Add(this.comboBoxAuxiliaryUnit);
            this.tabPage1.Controls.Add(this.comboBoxMainUnit);
            this.tabPage1.Controls.Add(this.labelStatus);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.labelBatch);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.labelwsj);
            this.tabPage1.Controls.Add(this.txtCargo);
            this.tabPage1.Controls.Add(this.TxtSupplierBatch);
            this.tabPage1.Controls.Add(this.labelMaterialCode);
            this.tabPage1.Controls.Add(this.TxtSpec);
            this.tabPage1.Controls.Add(this.labelMaterialName);
            this.tabPage1.Controls.Add(this.TxtBatch);
            this.tabPage1.Controls.Add(this.labelSpec);
            this.tabPage1.Controls.Add(this.TxtMaterialName);
            this.tabPage1.Controls.Add(this.labelSupplierBatch);
            this.tabPage1.Controls.Add(this.TxtMaterialCode);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.TxtCurrentNumAuxiliary);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.TxtCurrentNum);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(632, 426);
            this.tabPage1.Text = "详情";
            // 
            // comboBoxAuxiliaryUnit
            // 
            this.comboBoxAuxiliaryUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboBoxAuxiliaryUnit.Location = new System.Drawing.Point(155, 174);
            this.comboBoxAuxiliaryUnit.Name = "comboBoxAuxiliaryUnit";
            this.comboBoxAuxiliaryUnit.Size = new System.Drawing.Size(72, 21);
            this.comboBoxAuxiliaryUnit.TabIndex = 25;
            this.comboBoxAuxiliaryUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxAuxiliaryUnit_SelectedIndexChanged);
            // 
            // comboBoxMainUnit
            // 
            this.comboBoxMainUnit.Enabled = false;
            this.comboBoxMainUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboBoxMainUnit.Location = new System.Drawing.Point(155, 151);
            this.comboBoxMainUnit.Name = "comboBoxMainUnit";
            this.comboBoxMainUnit.Size = new System.Drawing.Size(73, 21);
            this.comboBoxMainUnit.TabIndex = 24;
            // 
            // labelStatus
            // 
            this.labelStatus.ForeColor = System.Drawing.Color.Green;
            this.labelStatus.Location = new System.Drawing.Point(171, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 15);
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(-5, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.Text = "辅批次";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-19, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 16);
            this.label6.Text = "主批次数量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-5, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.Text = "主批次";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ZZPACKAGING
            // 
            this.ZZPACKAGING.Location = new System.Drawing.Point(63, 6);
            this.ZZPACKAGING.Name = "ZZPACKAGING";
            this.ZZPACKAGING.Size = new System.Drawing.Size(100, 20);
            this.ZZPACKAGING.TabIndex = 2;
            this.ZZPACKAGING.Text = "合箱";
            // 
            // StockInDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockInDetails";
            this.Text = "入库详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StockInDetails_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.StockInDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockInDetails_KeyDown);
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
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelSupplierBatch;
        private System.Windows.Forms.Label labelSpec;
        private System.Windows.Forms.Label labelMaterialName;
        private System.Windows.Forms.Label labelMaterialCode;
        private System.Windows.Forms.TextBox TxtCurrentNumAuxiliary;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Label TxtMaterialCode;
        private System.Windows.Forms.Label TxtSupplierBatch;
        private System.Windows.Forms.Label TxtSpec;
        private System.Windows.Forms.Label TxtBatch;
        private System.Windows.Forms.Label TxtMaterialName;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.Button NextBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelwsj;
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
        private System.Windows.Forms.ComboBox comboBoxAuxiliaryUnit;
        private System.Windows.Forms.ComboBox comboBoxMainUnit;
    }
}
