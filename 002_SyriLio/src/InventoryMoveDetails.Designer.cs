namespace SyriLio
{
    partial class InventoryMoveDetails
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
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NextBtn = new System.Windows.Forms.Button();
            this.previousBtn = new System.Windows.Forms.Button();
            this.putawayBtn = new System.Windows.Forms.Button();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.radioButtonAllot = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonSpecial = new System.Windows.Forms.RadioButton();
            this.radioButtonNotSpecial = new System.Windows.Forms.RadioButton();
            this.postDate = new System.Windows.Forms.DateTimePicker();
            this.queryBtn = new System.Windows.Forms.Button();
            this.outStockLocation = new System.Windows.Forms.Label();
            this.batchNumber = new System.Windows.Forms.Label();
            this.MEINSTXT = new System.Windows.Forms.Label();
            this.materialCode = new System.Windows.Forms.Label();
            this.specification = new System.Windows.Forms.Label();
            this.materialName = new System.Windows.Forms.Label();
            this.moveNumber = new System.Windows.Forms.TextBox();
            this.putSpace = new System.Windows.Forms.TextBox();
            this.customerCode = new System.Windows.Forms.TextBox();
            this.inStockLocation = new System.Windows.Forms.TextBox();
            this.quantity = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.customerLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.panel2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Location = new System.Drawing.Point(122, 2);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(49, 23);
            this.ReturnBtn.TabIndex = 0;
            this.ReturnBtn.Text = "返回";
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ReturnBtn);
            this.panel2.Controls.Add(this.NextBtn);
            this.panel2.Controls.Add(this.previousBtn);
            this.panel2.Controls.Add(this.putawayBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 454);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 26);
            // 
            // NextBtn
            // 
            this.NextBtn.Location = new System.Drawing.Point(177, 2);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(35, 23);
            this.NextBtn.TabIndex = 21;
            this.NextBtn.Text = "->";
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // previousBtn
            // 
            this.previousBtn.Location = new System.Drawing.Point(26, 1);
            this.previousBtn.Name = "previousBtn";
            this.previousBtn.Size = new System.Drawing.Size(35, 23);
            this.previousBtn.TabIndex = 24;
            this.previousBtn.Text = "<-";
            this.previousBtn.Click += new System.EventHandler(this.previousBtn_Click);
            // 
            // putawayBtn
            // 
            this.putawayBtn.Location = new System.Drawing.Point(67, 1);
            this.putawayBtn.Name = "putawayBtn";
            this.putawayBtn.Size = new System.Drawing.Size(49, 23);
            this.putawayBtn.TabIndex = 0;
            this.putawayBtn.Text = "确认";
            this.putawayBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.radioButtonSpecial);
            this.tabPage1.Controls.Add(this.radioButtonNotSpecial);
            this.tabPage1.Controls.Add(this.postDate);
            this.tabPage1.Controls.Add(this.queryBtn);
            this.tabPage1.Controls.Add(this.outStockLocation);
            this.tabPage1.Controls.Add(this.batchNumber);
            this.tabPage1.Controls.Add(this.MEINSTXT);
            this.tabPage1.Controls.Add(this.materialCode);
            this.tabPage1.Controls.Add(this.specification);
            this.tabPage1.Controls.Add(this.materialName);
            this.tabPage1.Controls.Add(this.moveNumber);
            this.tabPage1.Controls.Add(this.putSpace);
            this.tabPage1.Controls.Add(this.customerCode);
            this.tabPage1.Controls.Add(this.inStockLocation);
            this.tabPage1.Controls.Add(this.quantity);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.customerLabel);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label66);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label77);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(632, 425);
            this.tabPage1.Text = "详情";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.radioButtonNone);
            this.panel7.Controls.Add(this.radioButtonAllot);
            this.panel7.Location = new System.Drawing.Point(66, 231);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(142, 20);
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonNone.Location = new System.Drawing.Point(5, 4);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(37, 16);
            this.radioButtonNone.TabIndex = 42;
            this.radioButtonNone.Text = "无";
            // 
            // radioButtonAllot
            // 
            this.radioButtonAllot.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonAllot.Location = new System.Drawing.Point(44, 4);
            this.radioButtonAllot.Name = "radioButtonAllot";
            this.radioButtonAllot.Size = new System.Drawing.Size(97, 16);
            this.radioButtonAllot.TabIndex = 44;
            this.radioButtonAllot.Text = "库存调拨";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.Location = new System.Drawing.Point(3, 254);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(255, 1);
            // 
            // radioButtonSpecial
            // 
            this.radioButtonSpecial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonSpecial.Location = new System.Drawing.Point(109, 259);
            this.radioButtonSpecial.Name = "radioButtonSpecial";
            this.radioButtonSpecial.Size = new System.Drawing.Size(86, 16);
            this.radioButtonSpecial.TabIndex = 43;
            this.radioButtonSpecial.Text = "特殊库存";
            this.radioButtonSpecial.CheckedChanged += new System.EventHandler(this.radio_Change);
            // 
            // radioButtonNotSpecial
            // 
            this.radioButtonNotSpecial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.radioButtonNotSpecial.Location = new System.Drawing.Point(66, 259);
            this.radioButtonNotSpecial.Name = "radioButtonNotSpecial";
            this.radioButtonNotSpecial.Size = new System.Drawing.Size(46, 16);
            this.radioButtonNotSpecial.TabIndex = 42;
            this.radioButtonNotSpecial.Text = "无";
            // 
            // postDate
            // 
            this.postDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.postDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.postDate.Location = new System.Drawing.Point(66, 208);
            this.postDate.Name = "postDate";
            this.postDate.Size = new System.Drawing.Size(100, 22);
            this.postDate.TabIndex = 39;
            // 
            // queryBtn
            // 
            this.queryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.queryBtn.Location = new System.Drawing.Point(157, 186);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(28, 20);
            this.queryBtn.TabIndex = 21;
            this.queryBtn.Text = "查";
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // outStockLocation
            // 
            this.outStockLocation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.outStockLocation.ForeColor = System.Drawing.Color.Red;
            this.outStockLocation.Location = new System.Drawing.Point(63, 105);
            this.outStockLocation.Name = "outStockLocation";
            this.outStockLocation.Size = new System.Drawing.Size(167, 15);
            this.outStockLocation.Text = "转出地点";
            // 
            // batchNumber
            // 
            this.batchNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.batchNumber.ForeColor = System.Drawing.Color.Red;
            this.batchNumber.Location = new System.Drawing.Point(66, 84);
            this.batchNumber.Name = "batchNumber";
            this.batchNumber.Size = new System.Drawing.Size(167, 15);
            this.batchNumber.Text = "批次号";
            // 
            // MEINSTXT
            // 
            this.MEINSTXT.Location = new System.Drawing.Point(157, 144);
            this.MEINSTXT.Name = "MEINSTXT";
            this.MEINSTXT.Size = new System.Drawing.Size(69, 15);
            this.MEINSTXT.Text = "Unit";
            // 
            // materialCode
            // 
            this.materialCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.materialCode.ForeColor = System.Drawing.Color.Red;
            this.materialCode.Location = new System.Drawing.Point(65, 6);
            this.materialCode.Name = "materialCode";
            this.materialCode.Size = new System.Drawing.Size(164, 15);
            this.materialCode.Text = "物料编码";
            // 
            // specification
            // 
            this.specification.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.specification.ForeColor = System.Drawing.Color.Red;
            this.specification.Location = new System.Drawing.Point(65, 62);
            this.specification.Name = "specification";
            this.specification.Size = new System.Drawing.Size(167, 15);
            this.specification.Text = "规格";
            // 
            // materialName
            // 
            this.materialName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.materialName.ForeColor = System.Drawing.Color.Red;
            this.materialName.Location = new System.Drawing.Point(65, 29);
            this.materialName.Name = "materialName";
            this.materialName.Size = new System.Drawing.Size(164, 36);
            this.materialName.Text = "通用名称";
            // 
            // moveNumber
            // 
            this.moveNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.moveNumber.Location = new System.Drawing.Point(65, 142);
            this.moveNumber.Name = "moveNumber";
            this.moveNumber.Size = new System.Drawing.Size(92, 20);
            this.moveNumber.TabIndex = 1;
            this.moveNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VSOLM_KeyPress);
            // 
            // putSpace
            // 
            this.putSpace.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.putSpace.Location = new System.Drawing.Point(65, 186);
            this.putSpace.Name = "putSpace";
            this.putSpace.Size = new System.Drawing.Size(92, 20);
            this.putSpace.TabIndex = 1;
            // 
            // customerCode
            // 
            this.customerCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.customerCode.Location = new System.Drawing.Point(66, 277);
            this.customerCode.Name = "customerCode";
            this.customerCode.Size = new System.Drawing.Size(92, 20);
            this.customerCode.TabIndex = 11;
            // 
            // inStockLocation
            // 
            this.inStockLocation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.inStockLocation.Location = new System.Drawing.Point(65, 164);
            this.inStockLocation.Name = "inStockLocation";
            this.inStockLocation.Size = new System.Drawing.Size(92, 20);
            this.inStockLocation.TabIndex = 11;
            // 
            // quantity
            // 
            this.quantity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.quantity.ForeColor = System.Drawing.Color.Red;
            this.quantity.Location = new System.Drawing.Point(65, 122);
            this.quantity.Name = "quantity";
            this.quantity.Size = new System.Drawing.Size(167, 15);
            this.quantity.Text = "可用量";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label33.Location = new System.Drawing.Point(-22, 84);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 15);
            this.label33.Text = "批次号：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-22, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 15);
            this.label4.Text = "需求量：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-21, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 15);
            this.label3.Text = "移动量：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // customerLabel
            // 
            this.customerLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.customerLabel.Location = new System.Drawing.Point(-19, 280);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(88, 15);
            this.customerLabel.Text = "客户编码：";
            this.customerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(-19, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 15);
            this.label7.Text = "特殊库存：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label9.Location = new System.Drawing.Point(-19, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 15);
            this.label9.Text = "移动原因：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(-19, 213);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 15);
            this.label8.Text = "过账日期：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label66.Location = new System.Drawing.Point(-19, 189);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(88, 15);
            this.label66.Text = "上架货位：";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-22, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 15);
            this.label6.Text = "转出地点：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-22, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 15);
            this.label5.Text = "规格：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-21, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 15);
            this.label1.Text = "物料编码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label77.Location = new System.Drawing.Point(-21, 166);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(88, 16);
            this.label77.Text = "转入地点：";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-22, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.Text = "通用名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(640, 454);
            this.tabControl.TabIndex = 2;
            // 
            // InventoryMoveDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryMoveDetails";
            this.Text = "仓位移动详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InventoryMoveDetails_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.InventoryMoveDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InventoryMoveDetails_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button putawayBtn;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.Button NextBtn;
        private System.Windows.Forms.Button previousBtn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label MEINSTXT;
        private System.Windows.Forms.Label materialCode;
        private System.Windows.Forms.Label specification;
        private System.Windows.Forms.Label materialName;
        private System.Windows.Forms.TextBox putSpace;
        private System.Windows.Forms.TextBox inStockLocation;
        private System.Windows.Forms.Label quantity;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label batchNumber;
        private System.Windows.Forms.Button queryBtn;
        private System.Windows.Forms.TextBox moveNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label outStockLocation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker postDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioButtonAllot;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.TextBox customerCode;
        private System.Windows.Forms.Label customerLabel;
        private System.Windows.Forms.RadioButton radioButtonSpecial;
        private System.Windows.Forms.RadioButton radioButtonNotSpecial;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
    }
}
