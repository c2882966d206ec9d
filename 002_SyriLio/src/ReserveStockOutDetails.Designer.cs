namespace SyriLio
{
    partial class ReserveStockOutDetails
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.moveResult = new System.Windows.Forms.Panel();
            this.radioButtonAllot = new System.Windows.Forms.RadioButton();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.specialradio2 = new System.Windows.Forms.RadioButton();
            this.specialradio1 = new System.Windows.Forms.RadioButton();
            this.remarkLabel = new System.Windows.Forms.LinkLabel();
            this.txtMEMO = new System.Windows.Forms.TextBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.customer = new System.Windows.Forms.TextBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCargoLbel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.moveCase = new System.Windows.Forms.Label();
            this.SpecialStockLabel = new System.Windows.Forms.Label();
            this.partnerLabel = new System.Windows.Forms.Label();
            this.labelMaterialCode = new System.Windows.Forms.Label();
            this.labelMaterialName = new System.Windows.Forms.Label();
            this.labelSpec = new System.Windows.Forms.Label();
            this.labelBatch = new System.Windows.Forms.Label();
            this.labelBDMNG = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.moveResult.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.moveResult);
            this.panel1.Controls.Add(this.specialradio2);
            this.panel1.Controls.Add(this.specialradio1);
            this.panel1.Controls.Add(this.remarkLabel);
            this.panel1.Controls.Add(this.txtMEMO);
            this.panel1.Controls.Add(this.txtNum);
            this.panel1.Controls.Add(this.txtCargo);
            this.panel1.Controls.Add(this.customer);
            this.panel1.Controls.Add(this.labelUnit);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtCargoLbel);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.moveCase);
            this.panel1.Controls.Add(this.SpecialStockLabel);
            this.panel1.Controls.Add(this.partnerLabel);
            this.panel1.Controls.Add(this.labelMaterialCode);
            this.panel1.Controls.Add(this.labelMaterialName);
            this.panel1.Controls.Add(this.labelSpec);
            this.panel1.Controls.Add(this.labelBatch);
            this.panel1.Controls.Add(this.labelBDMNG);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 455);
            // 
            // moveResult
            // 
            this.moveResult.BackColor = System.Drawing.Color.Transparent;
            this.moveResult.Controls.Add(this.radioButtonAllot);
            this.moveResult.Controls.Add(this.radioButtonNone);
            this.moveResult.Location = new System.Drawing.Point(60, 225);
            this.moveResult.Name = "moveResult";
            this.moveResult.Size = new System.Drawing.Size(160, 20);
            // 
            // radioButtonAllot
            // 
            this.radioButtonAllot.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonAllot.Location = new System.Drawing.Point(40, 3);
            this.radioButtonAllot.Name = "radioButtonAllot";
            this.radioButtonAllot.Size = new System.Drawing.Size(74, 16);
            this.radioButtonAllot.TabIndex = 6;
            this.radioButtonAllot.Text = "库存调拨";
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonNone.Location = new System.Drawing.Point(3, 3);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(37, 16);
            this.radioButtonNone.TabIndex = 5;
            this.radioButtonNone.Text = "无";
            // 
            // specialradio2
            // 
            this.specialradio2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.specialradio2.Location = new System.Drawing.Point(100, 250);
            this.specialradio2.Name = "specialradio2";
            this.specialradio2.Size = new System.Drawing.Size(74, 16);
            this.specialradio2.TabIndex = 8;
            this.specialradio2.Text = "特殊库存";
            this.specialradio2.CheckedChanged += new System.EventHandler(this.special_CheckedChanged);
            // 
            // specialradio1
            // 
            this.specialradio1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.specialradio1.Location = new System.Drawing.Point(63, 250);
            this.specialradio1.Name = "specialradio1";
            this.specialradio1.Size = new System.Drawing.Size(37, 16);
            this.specialradio1.TabIndex = 7;
            this.specialradio1.Text = "无";
            // 
            // remarkLabel
            // 
            this.remarkLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.remarkLabel.ForeColor = System.Drawing.Color.Green;
            this.remarkLabel.Location = new System.Drawing.Point(-2, 181);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(60, 40);
            this.remarkLabel.TabIndex = 10;
            this.remarkLabel.Text = "备注";
            this.remarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.remarkLabel.Click += new System.EventHandler(this.remarkLabel_Click);
            // 
            // txtMEMO
            // 
            this.txtMEMO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtMEMO.Location = new System.Drawing.Point(63, 180);
            this.txtMEMO.MaxLength = 40;
            this.txtMEMO.Multiline = true;
            this.txtMEMO.Name = "txtMEMO";
            this.txtMEMO.Size = new System.Drawing.Size(155, 40);
            this.txtMEMO.TabIndex = 4;
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtNum.Location = new System.Drawing.Point(63, 153);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(107, 21);
            this.txtNum.TabIndex = 3;
            // 
            // txtCargo
            // 
            this.txtCargo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargo.Location = new System.Drawing.Point(63, 128);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(155, 21);
            this.txtCargo.TabIndex = 2;
            // 
            // customer
            // 
            this.customer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.customer.Location = new System.Drawing.Point(63, 270);
            this.customer.Name = "customer";
            this.customer.Size = new System.Drawing.Size(155, 21);
            this.customer.TabIndex = 9;
            // 
            // labelUnit
            // 
            this.labelUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelUnit.Location = new System.Drawing.Point(177, 156);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(51, 15);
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
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-22, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.Text = "物料名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-22, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.Text = "规格";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-22, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.Text = "批次";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(-22, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.Text = "需求量";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCargoLbel
            // 
            this.txtCargoLbel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargoLbel.Location = new System.Drawing.Point(-22, 131);
            this.txtCargoLbel.Name = "txtCargoLbel";
            this.txtCargoLbel.Size = new System.Drawing.Size(80, 15);
            this.txtCargoLbel.Text = "下架货位";
            this.txtCargoLbel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(-22, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 15);
            this.label11.Text = "数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // moveCase
            // 
            this.moveCase.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.moveCase.Location = new System.Drawing.Point(-22, 228);
            this.moveCase.Name = "moveCase";
            this.moveCase.Size = new System.Drawing.Size(80, 15);
            this.moveCase.Text = "原因";
            this.moveCase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SpecialStockLabel
            // 
            this.SpecialStockLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SpecialStockLabel.Location = new System.Drawing.Point(-22, 250);
            this.SpecialStockLabel.Name = "SpecialStockLabel";
            this.SpecialStockLabel.Size = new System.Drawing.Size(80, 15);
            this.SpecialStockLabel.Text = "特殊库存";
            this.SpecialStockLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // partnerLabel
            // 
            this.partnerLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.partnerLabel.Location = new System.Drawing.Point(-22, 273);
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new System.Drawing.Size(80, 15);
            this.partnerLabel.Text = "客户";
            this.partnerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMaterialCode
            // 
            this.labelMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialCode.ForeColor = System.Drawing.Color.Red;
            this.labelMaterialCode.Location = new System.Drawing.Point(63, 7);
            this.labelMaterialCode.Name = "labelMaterialCode";
            this.labelMaterialCode.Size = new System.Drawing.Size(165, 15);
            // 
            // labelMaterialName
            // 
            this.labelMaterialName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialName.ForeColor = System.Drawing.Color.Red;
            this.labelMaterialName.Location = new System.Drawing.Point(63, 27);
            this.labelMaterialName.Name = "labelMaterialName";
            this.labelMaterialName.Size = new System.Drawing.Size(165, 28);
            // 
            // labelSpec
            // 
            this.labelSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSpec.ForeColor = System.Drawing.Color.Red;
            this.labelSpec.Location = new System.Drawing.Point(63, 57);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Size = new System.Drawing.Size(165, 28);
            // 
            // labelBatch
            // 
            this.labelBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelBatch.ForeColor = System.Drawing.Color.Red;
            this.labelBatch.Location = new System.Drawing.Point(63, 88);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new System.Drawing.Size(165, 15);
            // 
            // labelBDMNG
            // 
            this.labelBDMNG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelBDMNG.ForeColor = System.Drawing.Color.Red;
            this.labelBDMNG.Location = new System.Drawing.Point(63, 108);
            this.labelBDMNG.Name = "labelBDMNG";
            this.labelBDMNG.Size = new System.Drawing.Size(110, 15);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ReturnBtn);
            this.panel2.Controls.Add(this.ConfirmBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 25);
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ReturnBtn.Location = new System.Drawing.Point(130, 2);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(52, 20);
            this.ReturnBtn.TabIndex = 12;
            this.ReturnBtn.Text = "返回";
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(57, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(52, 20);
            this.ConfirmBtn.TabIndex = 11;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // ReserveStockOutDetails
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
            this.Name = "ReserveStockOutDetails";
            this.Text = "拣货详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReserveStockOutDetails_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReserveStockOutDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReserveStockOutDetails_KeyDown);
            this.panel1.ResumeLayout(false);
            this.moveResult.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel moveResult;
        private System.Windows.Forms.RadioButton radioButtonAllot;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.RadioButton specialradio2;
        private System.Windows.Forms.RadioButton specialradio1;
        private System.Windows.Forms.LinkLabel remarkLabel;
        private System.Windows.Forms.TextBox txtMEMO;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.TextBox txtCargo;
        private System.Windows.Forms.TextBox customer;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtCargoLbel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label moveCase;
        private System.Windows.Forms.Label SpecialStockLabel;
        private System.Windows.Forms.Label partnerLabel;
        private System.Windows.Forms.Label labelMaterialCode;
        private System.Windows.Forms.Label labelMaterialName;
        private System.Windows.Forms.Label labelSpec;
        private System.Windows.Forms.Label labelBatch;
        private System.Windows.Forms.Label labelBDMNG;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.Button ConfirmBtn;
    }
}
