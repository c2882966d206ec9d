namespace SyriLio
{
    partial class SettingForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.IpPdaTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PrinterTxt = new System.Windows.Forms.TextBox();
            this.Save_Btn = new System.Windows.Forms.Button();
            this.Close_Btn = new System.Windows.Forms.Button();
            this.adapter = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CheckedExceedStorage = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButtonExceedforbid = new System.Windows.Forms.RadioButton();
            this.radioButtonExceedTips = new System.Windows.Forms.RadioButton();
            this.radioButtonExceedNone = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButtonforbid = new System.Windows.Forms.RadioButton();
            this.radioButtonTips = new System.Windows.Forms.RadioButton();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.line = new System.Windows.Forms.Panel();
            this.CheckBoxHybridStorage = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonBrightDisk = new System.Windows.Forms.RadioButton();
            this.radioButtonBlindDisk = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonCP = new System.Windows.Forms.RadioButton();
            this.radioButtonDY = new System.Windows.Forms.RadioButton();
            this.radioButtonWL = new System.Windows.Forms.RadioButton();
            this.safetyInventory = new System.Windows.Forms.CheckBox();
            this.mouldAssembling = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.update_password = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // IpPdaTxt
            // 
            this.IpPdaTxt.Location = new System.Drawing.Point(59, 4);
            this.IpPdaTxt.Name = "IpPdaTxt";
            this.IpPdaTxt.Size = new System.Drawing.Size(173, 23);
            this.IpPdaTxt.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 16);
            this.label2.Text = "后　台";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 16);
            this.label3.Text = "打印机";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrinterTxt
            // 
            this.PrinterTxt.Location = new System.Drawing.Point(59, 30);
            this.PrinterTxt.Name = "PrinterTxt";
            this.PrinterTxt.Size = new System.Drawing.Size(173, 23);
            this.PrinterTxt.TabIndex = 4;
            // 
            // Save_Btn
            // 
            this.Save_Btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.Save_Btn.Location = new System.Drawing.Point(79, 3);
            this.Save_Btn.Name = "Save_Btn";
            this.Save_Btn.Size = new System.Drawing.Size(51, 20);
            this.Save_Btn.TabIndex = 7;
            this.Save_Btn.Text = "保存";
            this.Save_Btn.Click += new System.EventHandler(this.Save_Btn_Click);
            // 
            // Close_Btn
            // 
            this.Close_Btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.Close_Btn.Location = new System.Drawing.Point(143, 3);
            this.Close_Btn.Name = "Close_Btn";
            this.Close_Btn.Size = new System.Drawing.Size(51, 20);
            this.Close_Btn.TabIndex = 8;
            this.Close_Btn.Text = "返回";
            this.Close_Btn.Click += new System.EventHandler(this.Close_Btn_Click);
            // 
            // adapter
            // 
            this.adapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.CheckedExceedStorage);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.line);
            this.panel1.Controls.Add(this.CheckBoxHybridStorage);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.safetyInventory);
            this.panel1.Controls.Add(this.mouldAssembling);
            this.panel1.Controls.Add(this.PrinterTxt);
            this.panel1.Controls.Add(this.IpPdaTxt);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 454);
            // 
            // CheckedExceedStorage
            // 
            this.CheckedExceedStorage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CheckedExceedStorage.Location = new System.Drawing.Point(61, 199);
            this.CheckedExceedStorage.Name = "CheckedExceedStorage";
            this.CheckedExceedStorage.Size = new System.Drawing.Size(138, 16);
            this.CheckedExceedStorage.TabIndex = 34;
            this.CheckedExceedStorage.Text = "启用外包装超发";
            this.CheckedExceedStorage.CheckStateChanged += new System.EventHandler(this.CheckBoxexceedStorage_CheckStateChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(-18, 199);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 16);
            this.label10.Text = "允许超发";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.radioButtonExceedforbid);
            this.panel8.Controls.Add(this.radioButtonExceedTips);
            this.panel8.Controls.Add(this.radioButtonExceedNone);
            this.panel8.Location = new System.Drawing.Point(60, 219);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(172, 16);
            // 
            // radioButtonExceedforbid
            // 
            this.radioButtonExceedforbid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonExceedforbid.Location = new System.Drawing.Point(123, 0);
            this.radioButtonExceedforbid.Name = "radioButtonExceedforbid";
            this.radioButtonExceedforbid.Size = new System.Drawing.Size(52, 16);
            this.radioButtonExceedforbid.TabIndex = 17;
            this.radioButtonExceedforbid.Text = "禁止";
            // 
            // radioButtonExceedTips
            // 
            this.radioButtonExceedTips.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonExceedTips.Location = new System.Drawing.Point(63, 0);
            this.radioButtonExceedTips.Name = "radioButtonExceedTips";
            this.radioButtonExceedTips.Size = new System.Drawing.Size(52, 16);
            this.radioButtonExceedTips.TabIndex = 17;
            this.radioButtonExceedTips.Text = "提示";
            // 
            // radioButtonExceedNone
            // 
            this.radioButtonExceedNone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonExceedNone.Location = new System.Drawing.Point(3, 0);
            this.radioButtonExceedNone.Name = "radioButtonExceedNone";
            this.radioButtonExceedNone.Size = new System.Drawing.Size(52, 16);
            this.radioButtonExceedNone.TabIndex = 17;
            this.radioButtonExceedNone.Text = "无";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Red;
            this.panel9.Location = new System.Drawing.Point(1, 245);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(240, 1);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(-17, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 16);
            this.label9.Text = "超发策略";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.radioButtonforbid);
            this.panel7.Controls.Add(this.radioButtonTips);
            this.panel7.Controls.Add(this.radioButtonNone);
            this.panel7.Location = new System.Drawing.Point(60, 174);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(172, 16);
            // 
            // radioButtonforbid
            // 
            this.radioButtonforbid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonforbid.Location = new System.Drawing.Point(123, 0);
            this.radioButtonforbid.Name = "radioButtonforbid";
            this.radioButtonforbid.Size = new System.Drawing.Size(52, 16);
            this.radioButtonforbid.TabIndex = 17;
            this.radioButtonforbid.Text = "禁止";
            // 
            // radioButtonTips
            // 
            this.radioButtonTips.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonTips.Location = new System.Drawing.Point(63, 0);
            this.radioButtonTips.Name = "radioButtonTips";
            this.radioButtonTips.Size = new System.Drawing.Size(52, 16);
            this.radioButtonTips.TabIndex = 17;
            this.radioButtonTips.Text = "提示";
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonNone.Location = new System.Drawing.Point(3, 0);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(52, 16);
            this.radioButtonNone.TabIndex = 17;
            this.radioButtonNone.Text = "无";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Red;
            this.panel6.Location = new System.Drawing.Point(0, 194);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 1);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.Location = new System.Drawing.Point(0, 147);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 1);
            // 
            // line
            // 
            this.line.BackColor = System.Drawing.Color.Red;
            this.line.Location = new System.Drawing.Point(0, 121);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(240, 1);
            // 
            // CheckBoxHybridStorage
            // 
            this.CheckBoxHybridStorage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CheckBoxHybridStorage.Location = new System.Drawing.Point(59, 152);
            this.CheckBoxHybridStorage.Name = "CheckBoxHybridStorage";
            this.CheckBoxHybridStorage.Size = new System.Drawing.Size(138, 16);
            this.CheckBoxHybridStorage.TabIndex = 16;
            this.CheckBoxHybridStorage.Text = "启用多批次检查";
            this.CheckBoxHybridStorage.CheckStateChanged += new System.EventHandler(this.CheckBoxHybridStorage_CheckStateChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.radioButtonBrightDisk);
            this.panel4.Controls.Add(this.radioButtonBlindDisk);
            this.panel4.Location = new System.Drawing.Point(60, 127);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(172, 16);
            // 
            // radioButtonBrightDisk
            // 
            this.radioButtonBrightDisk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonBrightDisk.Location = new System.Drawing.Point(0, 0);
            this.radioButtonBrightDisk.Name = "radioButtonBrightDisk";
            this.radioButtonBrightDisk.Size = new System.Drawing.Size(47, 16);
            this.radioButtonBrightDisk.TabIndex = 12;
            this.radioButtonBrightDisk.Text = "明盘";
            // 
            // radioButtonBlindDisk
            // 
            this.radioButtonBlindDisk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonBlindDisk.Location = new System.Drawing.Point(77, 0);
            this.radioButtonBlindDisk.Name = "radioButtonBlindDisk";
            this.radioButtonBlindDisk.Size = new System.Drawing.Size(47, 16);
            this.radioButtonBlindDisk.TabIndex = 12;
            this.radioButtonBlindDisk.Text = "盲盘";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.radioButtonCP);
            this.panel3.Controls.Add(this.radioButtonDY);
            this.panel3.Controls.Add(this.radioButtonWL);
            this.panel3.Location = new System.Drawing.Point(60, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(173, 16);
            // 
            // radioButtonCP
            // 
            this.radioButtonCP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonCP.Location = new System.Drawing.Point(77, 0);
            this.radioButtonCP.Name = "radioButtonCP";
            this.radioButtonCP.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCP.TabIndex = 12;
            this.radioButtonCP.Text = "成品";
            // 
            // radioButtonDY
            // 
            this.radioButtonDY.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonDY.Location = new System.Drawing.Point(0, 0);
            this.radioButtonDY.Name = "radioButtonDY";
            this.radioButtonDY.Size = new System.Drawing.Size(78, 16);
            this.radioButtonDY.TabIndex = 12;
            this.radioButtonDY.Text = "辅助物资";
            // 
            // radioButtonWL
            // 
            this.radioButtonWL.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonWL.Location = new System.Drawing.Point(131, 0);
            this.radioButtonWL.Name = "radioButtonWL";
            this.radioButtonWL.Size = new System.Drawing.Size(52, 16);
            this.radioButtonWL.TabIndex = 12;
            this.radioButtonWL.Text = "物料";
            // 
            // safetyInventory
            // 
            this.safetyInventory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.safetyInventory.Location = new System.Drawing.Point(59, 80);
            this.safetyInventory.Name = "safetyInventory";
            this.safetyInventory.Size = new System.Drawing.Size(173, 16);
            this.safetyInventory.TabIndex = 8;
            this.safetyInventory.Text = "是否检查安全库存";
            // 
            // mouldAssembling
            // 
            this.mouldAssembling.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.mouldAssembling.Location = new System.Drawing.Point(59, 59);
            this.mouldAssembling.Name = "mouldAssembling";
            this.mouldAssembling.Size = new System.Drawing.Size(100, 16);
            this.mouldAssembling.TabIndex = 8;
            this.mouldAssembling.Text = "显示合箱";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(-17, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 16);
            this.label8.Text = "多批次策略";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(-20, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 16);
            this.label7.Text = "多批次储存";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(-9, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 16);
            this.label6.Text = "盘点方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(-9, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.Text = "安全库存";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(-9, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.Text = "业务类型";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(6, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 16);
            this.label5.Text = "合箱";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.update_password);
            this.panel2.Controls.Add(this.Save_Btn);
            this.panel2.Controls.Add(this.Close_Btn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 454);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 26);
            // 
            // update_password
            // 
            this.update_password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.update_password.Location = new System.Drawing.Point(18, 3);
            this.update_password.Name = "update_password";
            this.update_password.Size = new System.Drawing.Size(51, 20);
            this.update_password.TabIndex = 7;
            this.update_password.Text = "改密";
            this.update_password.Visible = false;
            this.update_password.Click += new System.EventHandler(this.update_password_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.Text = "系统设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox IpPdaTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PrinterTxt;
        private System.Windows.Forms.Button Save_Btn;
        private System.Windows.Forms.Button Close_Btn;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter adapter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox mouldAssembling;
        private System.Windows.Forms.RadioButton radioButtonCP;
        private System.Windows.Forms.RadioButton radioButtonDY;
        private System.Windows.Forms.RadioButton radioButtonWL;
        private System.Windows.Forms.RadioButton radioButtonBlindDisk;
        private System.Windows.Forms.RadioButton radioButtonBrightDisk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButtonTips;
        private System.Windows.Forms.CheckBox CheckBoxHybridStorage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioButtonforbid;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel line;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.CheckBox safetyInventory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton radioButtonExceedforbid;
        private System.Windows.Forms.RadioButton radioButtonExceedTips;
        private System.Windows.Forms.RadioButton radioButtonExceedNone;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox CheckedExceedStorage;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button update_password;
    }
}
