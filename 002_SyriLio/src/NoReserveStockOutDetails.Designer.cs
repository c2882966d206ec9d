namespace SyriLio
{
    partial class NoReserveStockOutDetails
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.moveResult = new System.Windows.Forms.Panel();
            this.radioButtonAllot = new System.Windows.Forms.RadioButton();
            this.radioButtonPro = new System.Windows.Forms.RadioButton();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.specialradio2 = new System.Windows.Forms.RadioButton();
            this.specialradio1 = new System.Windows.Forms.RadioButton();
            this.SpecialStockLabel = new System.Windows.Forms.Label();
            this.moveCase = new System.Windows.Forms.Label();
            this.remarkLabel = new System.Windows.Forms.LinkLabel();
            this.labelUnit = new System.Windows.Forms.Label();
            this.txtMEMO = new System.Windows.Forms.TextBox();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMainNum = new System.Windows.Forms.TextBox();
            this.partnerLabel = new System.Windows.Forms.Label();
            this.txtCargoLbel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.VERME = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelSupplierBatch = new System.Windows.Forms.Label();
            this.labelSpec = new System.Windows.Forms.Label();
            this.labelMaterialName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaterialCode = new System.Windows.Forms.TextBox();
            this.txtBatchNo = new System.Windows.Forms.TextBox();
            this.customer = new System.Windows.Forms.TextBox();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.previousBtn = new System.Windows.Forms.Button();
            this.NextBtn = new System.Windows.Forms.Button();
            this.ModifyBtn = new System.Windows.Forms.Button();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.moveResult.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ReturnBtn.Location = new System.Drawing.Point(152, 2);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(45, 20);
            this.ReturnBtn.TabIndex = 0;
            this.ReturnBtn.Text = "返回";
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.moveResult);
            this.panel1.Controls.Add(this.specialradio2);
            this.panel1.Controls.Add(this.specialradio1);
            this.panel1.Controls.Add(this.SpecialStockLabel);
            this.panel1.Controls.Add(this.moveCase);
            this.panel1.Controls.Add(this.remarkLabel);
            this.panel1.Controls.Add(this.labelUnit);
            this.panel1.Controls.Add(this.txtMEMO);
            this.panel1.Controls.Add(this.QueryBtn);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtMainNum);
            this.panel1.Controls.Add(this.partnerLabel);
            this.panel1.Controls.Add(this.txtCargoLbel);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.VERME);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.labelSupplierBatch);
            this.panel1.Controls.Add(this.labelSpec);
            this.panel1.Controls.Add(this.labelMaterialName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtMaterialCode);
            this.panel1.Controls.Add(this.txtBatchNo);
            this.panel1.Controls.Add(this.customer);
            this.panel1.Controls.Add(this.txtCargo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 455);
            // 
            // moveResult
            // 
            this.moveResult.BackColor = System.Drawing.Color.Transparent;
            this.moveResult.Controls.Add(this.radioButtonAllot);
            this.moveResult.Controls.Add(this.radioButtonPro);
            this.moveResult.Controls.Add(this.radioButtonNone);
            this.moveResult.Location = new System.Drawing.Point(34, 255);
            this.moveResult.Name = "moveResult";
            this.moveResult.Size = new System.Drawing.Size(180, 20);
            // 
            // radioButtonAllot
            // 
            this.radioButtonAllot.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonAllot.Location = new System.Drawing.Point(103, 3);
            this.radioButtonAllot.Name = "radioButtonAllot";
            this.radioButtonAllot.Size = new System.Drawing.Size(74, 16);
            this.radioButtonAllot.TabIndex = 44;
            this.radioButtonAllot.Text = "库存调拨";
            // 
            // radioButtonPro
            // 
            this.radioButtonPro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonPro.Location = new System.Drawing.Point(33, 3);
            this.radioButtonPro.Name = "radioButtonPro";
            this.radioButtonPro.Size = new System.Drawing.Size(74, 16);
            this.radioButtonPro.TabIndex = 43;
            this.radioButtonPro.Text = "生产领用";
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonNone.Location = new System.Drawing.Point(1, 3);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(30, 16);
            this.radioButtonNone.TabIndex = 42;
            this.radioButtonNone.Text = "无";
            // 
            // specialradio2
            // 
            this.specialradio2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.specialradio2.Location = new System.Drawing.Point(100, 282);
            this.specialradio2.Name = "specialradio2";
            this.specialradio2.Size = new System.Drawing.Size(74, 16);
            this.specialradio2.TabIndex = 43;
            this.specialradio2.Text = "特殊库存";
            // 
            // specialradio1
            // 
            this.specialradio1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.specialradio1.Location = new System.Drawing.Point(63, 282);
            this.specialradio1.Name = "specialradio1";
            this.specialradio1.Size = new System.Drawing.Size(30, 16);
            this.specialradio1.TabIndex = 42;
            this.specialradio1.Text = "无";
            // 
            // SpecialStockLabel
            // 
            this.SpecialStockLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.SpecialStockLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.SpecialStockLabel.Location = new System.Drawing.Point(-32, 284);
            this.SpecialStockLabel.Name = "SpecialStockLabel";
            this.SpecialStockLabel.Size = new System.Drawing.Size(88, 15);
            this.SpecialStockLabel.Text = "特殊库存";
            this.SpecialStockLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // moveCase
            // 
            this.moveCase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.moveCase.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.moveCase.Location = new System.Drawing.Point(-57, 259);
            this.moveCase.Name = "moveCase";
            this.moveCase.Size = new System.Drawing.Size(88, 15);
            this.moveCase.Text = "原因";
            this.moveCase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // remarkLabel
            // 
            this.remarkLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.remarkLabel.ForeColor = System.Drawing.Color.Green;
            this.remarkLabel.Location = new System.Drawing.Point(-2, 209);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(60, 40);
            this.remarkLabel.TabIndex = 56;
            this.remarkLabel.Text = "备注";
            this.remarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.remarkLabel.Click += new System.EventHandler(this.remarkLabel_Click);
            // 
            // labelUnit
            // 
            this.labelUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelUnit.Location = new System.Drawing.Point(177, 188);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(51, 15);
            this.labelUnit.Text = "Unit";
            // 
            // txtMEMO
            // 
            this.txtMEMO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtMEMO.Location = new System.Drawing.Point(63, 209);
            this.txtMEMO.MaxLength = 40;
            this.txtMEMO.Multiline = true;
            this.txtMEMO.Name = "txtMEMO";
            this.txtMEMO.Size = new System.Drawing.Size(155, 40);
            this.txtMEMO.TabIndex = 42;
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(184, 29);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(34, 20);
            this.QueryBtn.TabIndex = 0;
            this.QueryBtn.Text = "查";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(-22, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 15);
            this.label11.Text = "数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMainNum
            // 
            this.txtMainNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtMainNum.Location = new System.Drawing.Point(63, 185);
            this.txtMainNum.Name = "txtMainNum";
            this.txtMainNum.Size = new System.Drawing.Size(107, 21);
            this.txtMainNum.TabIndex = 11;
            // 
            // partnerLabel
            // 
            this.partnerLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.partnerLabel.Location = new System.Drawing.Point(-25, 305);
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new System.Drawing.Size(80, 15);
            this.partnerLabel.Text = "客户";
            this.partnerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCargoLbel
            // 
            this.txtCargoLbel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargoLbel.Location = new System.Drawing.Point(-22, 164);
            this.txtCargoLbel.Name = "txtCargoLbel";
            this.txtCargoLbel.Size = new System.Drawing.Size(80, 15);
            this.txtCargoLbel.Text = "下架货位";
            this.txtCargoLbel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(-22, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.Text = "可用量";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-22, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.Text = "供应商批次";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // VERME
            // 
            this.VERME.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.VERME.ForeColor = System.Drawing.Color.Red;
            this.VERME.Location = new System.Drawing.Point(63, 141);
            this.VERME.Name = "VERME";
            this.VERME.Size = new System.Drawing.Size(165, 15);
            this.VERME.Text = "/";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-22, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.Text = "规格";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSupplierBatch
            // 
            this.labelSupplierBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSupplierBatch.ForeColor = System.Drawing.Color.Red;
            this.labelSupplierBatch.Location = new System.Drawing.Point(63, 121);
            this.labelSupplierBatch.Name = "labelSupplierBatch";
            this.labelSupplierBatch.Size = new System.Drawing.Size(155, 16);
            this.labelSupplierBatch.Text = "供应商批次";
            // 
            // labelSpec
            // 
            this.labelSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSpec.ForeColor = System.Drawing.Color.Red;
            this.labelSpec.Location = new System.Drawing.Point(63, 88);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Size = new System.Drawing.Size(165, 28);
            this.labelSpec.Text = "物料规格";
            // 
            // labelMaterialName
            // 
            this.labelMaterialName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialName.ForeColor = System.Drawing.Color.Red;
            this.labelMaterialName.Location = new System.Drawing.Point(63, 57);
            this.labelMaterialName.Name = "labelMaterialName";
            this.labelMaterialName.Size = new System.Drawing.Size(165, 28);
            this.labelMaterialName.Text = "物料名称";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-22, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.Text = "物料名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-22, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 15);
            this.label4.Text = "物料编码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-22, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.Text = "批次";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMaterialCode
            // 
            this.txtMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtMaterialCode.Location = new System.Drawing.Point(63, 4);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.Size = new System.Drawing.Size(155, 21);
            this.txtMaterialCode.TabIndex = 1;
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtBatchNo.Location = new System.Drawing.Point(63, 28);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(120, 21);
            this.txtBatchNo.TabIndex = 1;
            // 
            // customer
            // 
            this.customer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.customer.Location = new System.Drawing.Point(60, 302);
            this.customer.Name = "customer";
            this.customer.Size = new System.Drawing.Size(155, 21);
            this.customer.TabIndex = 1;
            // 
            // txtCargo
            // 
            this.txtCargo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargo.Location = new System.Drawing.Point(63, 161);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(155, 21);
            this.txtCargo.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.previousBtn);
            this.panel2.Controls.Add(this.NextBtn);
            this.panel2.Controls.Add(this.ReturnBtn);
            this.panel2.Controls.Add(this.ModifyBtn);
            this.panel2.Controls.Add(this.ConfirmBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 25);
            // 
            // previousBtn
            // 
            this.previousBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.previousBtn.Location = new System.Drawing.Point(11, 2);
            this.previousBtn.Name = "previousBtn";
            this.previousBtn.Size = new System.Drawing.Size(24, 20);
            this.previousBtn.TabIndex = 4;
            this.previousBtn.Text = "<-";
            this.previousBtn.Click += new System.EventHandler(this.previousBtn_Click);
            // 
            // NextBtn
            // 
            this.NextBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.NextBtn.Location = new System.Drawing.Point(206, 2);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(24, 20);
            this.NextBtn.TabIndex = 3;
            this.NextBtn.Text = "->";
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // ModifyBtn
            // 
            this.ModifyBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ModifyBtn.Location = new System.Drawing.Point(98, 2);
            this.ModifyBtn.Name = "ModifyBtn";
            this.ModifyBtn.Size = new System.Drawing.Size(45, 20);
            this.ModifyBtn.TabIndex = 0;
            this.ModifyBtn.Text = "修改";
            this.ModifyBtn.Click += new System.EventHandler(this.ModifyBtn_Click);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(44, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(45, 20);
            this.ConfirmBtn.TabIndex = 0;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // NoReserveStockOutDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoReserveStockOutDetails";
            this.Text = "拣货详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.NoReserveStockOutDetails_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.NoReserveStockOutDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NoReserveStockOutDetails_KeyDown);
            this.panel1.ResumeLayout(false);
            this.moveResult.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMainNum;
        private System.Windows.Forms.Label txtCargoLbel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCargo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button ConfirmBtn;
        private System.Windows.Forms.Button QueryBtn;
        private System.Windows.Forms.TextBox txtBatchNo;
        private System.Windows.Forms.TextBox txtMaterialCode;
        private System.Windows.Forms.Label labelSupplierBatch;
        private System.Windows.Forms.Label labelSpec;
        private System.Windows.Forms.Label labelMaterialName;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label VERME;
        private System.Windows.Forms.TextBox txtMEMO;
        private System.Windows.Forms.BindingSource bindingSource;
        public System.Windows.Forms.Button previousBtn;
        public System.Windows.Forms.Button NextBtn;
        private System.Windows.Forms.LinkLabel remarkLabel;
        private System.Windows.Forms.Button ModifyBtn;
        private System.Windows.Forms.Panel moveResult;
        private System.Windows.Forms.RadioButton radioButtonPro;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.RadioButton radioButtonAllot;
        private System.Windows.Forms.Label moveCase;
        private System.Windows.Forms.RadioButton specialradio2;
        private System.Windows.Forms.RadioButton specialradio1;
        private System.Windows.Forms.Label SpecialStockLabel;
        private System.Windows.Forms.Label partnerLabel;
        private System.Windows.Forms.TextBox customer;
    }
}
