namespace SyriLio
{
    partial class NoReserveStockOut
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ScanBtn = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DeletedBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.PrintBtn = new System.Windows.Forms.Button();
            this.SubmitBtn = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.heads = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDESCS = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PlaceOfDelivery = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboMoveType = new System.Windows.Forms.ComboBox();
            this.ResetBtn = new System.Windows.Forms.Button();
            this.EmployeeQueryBtn = new System.Windows.Forms.Button();
            this.InnerOrderNoBtn = new System.Windows.Forms.Button();
            this.TxtEmployee = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtInnerOrderNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.details = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panel3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.heads.SuspendLayout();
            this.panel1.SuspendLayout();
            this.details.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ScanBtn
            // 
            this.ScanBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ScanBtn.Location = new System.Drawing.Point(9, 2);
            this.ScanBtn.Name = "ScanBtn";
            this.ScanBtn.Size = new System.Drawing.Size(38, 20);
            this.ScanBtn.TabIndex = 0;
            this.ScanBtn.Text = "拣货";
            this.ScanBtn.Click += new System.EventHandler(this.ScanBtn_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ScanBtn);
            this.panel3.Controls.Add(this.DeletedBtn);
            this.panel3.Controls.Add(this.closeBtn);
            this.panel3.Controls.Add(this.PrintBtn);
            this.panel3.Controls.Add(this.SubmitBtn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 455);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 25);
            // 
            // DeletedBtn
            // 
            this.DeletedBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.DeletedBtn.Location = new System.Drawing.Point(55, 2);
            this.DeletedBtn.Name = "DeletedBtn";
            this.DeletedBtn.Size = new System.Drawing.Size(38, 20);
            this.DeletedBtn.TabIndex = 0;
            this.DeletedBtn.Text = "删除";
            this.DeletedBtn.Click += new System.EventHandler(this.DeletedBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.closeBtn.Location = new System.Drawing.Point(193, 2);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(38, 20);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "退出";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // PrintBtn
            // 
            this.PrintBtn.Enabled = false;
            this.PrintBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.PrintBtn.Location = new System.Drawing.Point(147, 2);
            this.PrintBtn.Name = "PrintBtn";
            this.PrintBtn.Size = new System.Drawing.Size(38, 20);
            this.PrintBtn.TabIndex = 0;
            this.PrintBtn.Text = "打印";
            this.PrintBtn.Click += new System.EventHandler(this.PrintBtn_Click);
            // 
            // SubmitBtn
            // 
            this.SubmitBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SubmitBtn.Location = new System.Drawing.Point(101, 2);
            this.SubmitBtn.Name = "SubmitBtn";
            this.SubmitBtn.Size = new System.Drawing.Size(38, 20);
            this.SubmitBtn.TabIndex = 0;
            this.SubmitBtn.Text = "出库";
            this.SubmitBtn.Click += new System.EventHandler(this.SubmitBtn_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.heads);
            this.tabControl.Controls.Add(this.details);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(640, 455);
            this.tabControl.TabIndex = 4;
            // 
            // heads
            // 
            this.heads.Controls.Add(this.panel1);
            this.heads.Location = new System.Drawing.Point(4, 25);
            this.heads.Name = "heads";
            this.heads.Size = new System.Drawing.Size(632, 426);
            this.heads.Text = "单据信息";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDESCS);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.PlaceOfDelivery);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtDept);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.ComboMoveType);
            this.panel1.Controls.Add(this.ResetBtn);
            this.panel1.Controls.Add(this.EmployeeQueryBtn);
            this.panel1.Controls.Add(this.InnerOrderNoBtn);
            this.panel1.Controls.Add(this.TxtEmployee);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.TxtInnerOrderNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 426);
            // 
            // txtDESCS
            // 
            this.txtDESCS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtDESCS.Location = new System.Drawing.Point(52, 115);
            this.txtDESCS.MaxLength = 40;
            this.txtDESCS.Multiline = true;
            this.txtDESCS.Name = "txtDESCS";
            this.txtDESCS.Size = new System.Drawing.Size(171, 40);
            this.txtDESCS.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(-5, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.Text = "备注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PlaceOfDelivery
            // 
            this.PlaceOfDelivery.Enabled = false;
            this.PlaceOfDelivery.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.PlaceOfDelivery.Location = new System.Drawing.Point(52, 92);
            this.PlaceOfDelivery.Name = "PlaceOfDelivery";
            this.PlaceOfDelivery.Size = new System.Drawing.Size(171, 21);
            this.PlaceOfDelivery.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(-11, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 15);
            this.label7.Text = "收货地";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDept
            // 
            this.txtDept.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtDept.Location = new System.Drawing.Point(52, 70);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(171, 21);
            this.txtDept.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-11, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.Text = "领用部门";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ComboMoveType
            // 
            this.ComboMoveType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ComboMoveType.Location = new System.Drawing.Point(52, 3);
            this.ComboMoveType.Name = "ComboMoveType";
            this.ComboMoveType.Size = new System.Drawing.Size(171, 21);
            this.ComboMoveType.TabIndex = 8;
            this.ComboMoveType.SelectedIndexChanged += new System.EventHandler(this.ComboMoveType_SelectedIndexChanged);
            // 
            // ResetBtn
            // 
            this.ResetBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ResetBtn.Location = new System.Drawing.Point(151, 161);
            this.ResetBtn.Name = "ResetBtn";
            this.ResetBtn.Size = new System.Drawing.Size(72, 20);
            this.ResetBtn.TabIndex = 2;
            this.ResetBtn.Text = "新增发货";
            this.ResetBtn.Click += new System.EventHandler(this.ResetBtn_Click);
            // 
            // EmployeeQueryBtn
            // 
            this.EmployeeQueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.EmployeeQueryBtn.Location = new System.Drawing.Point(183, 48);
            this.EmployeeQueryBtn.Name = "EmployeeQueryBtn";
            this.EmployeeQueryBtn.Size = new System.Drawing.Size(40, 20);
            this.EmployeeQueryBtn.TabIndex = 2;
            this.EmployeeQueryBtn.Text = "查询";
            this.EmployeeQueryBtn.Click += new System.EventHandler(this.EmployeeQueryBtn_Click);
            // 
            // InnerOrderNoBtn
            // 
            this.InnerOrderNoBtn.Enabled = false;
            this.InnerOrderNoBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.InnerOrderNoBtn.Location = new System.Drawing.Point(183, 26);
            this.InnerOrderNoBtn.Name = "InnerOrderNoBtn";
            this.InnerOrderNoBtn.Size = new System.Drawing.Size(40, 20);
            this.InnerOrderNoBtn.TabIndex = 2;
            this.InnerOrderNoBtn.Text = "查询";
            this.InnerOrderNoBtn.Click += new System.EventHandler(this.InnerOrderNoBtn_Click);
            // 
            // TxtEmployee
            // 
            this.TxtEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtEmployee.Location = new System.Drawing.Point(52, 48);
            this.TxtEmployee.Name = "TxtEmployee";
            this.TxtEmployee.ReadOnly = true;
            this.TxtEmployee.Size = new System.Drawing.Size(127, 21);
            this.TxtEmployee.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-11, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 15);
            this.label5.Text = "领用人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtInnerOrderNo
            // 
            this.TxtInnerOrderNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtInnerOrderNo.Location = new System.Drawing.Point(52, 26);
            this.TxtInnerOrderNo.Name = "TxtInnerOrderNo";
            this.TxtInnerOrderNo.ReadOnly = true;
            this.TxtInnerOrderNo.Size = new System.Drawing.Size(127, 21);
            this.TxtInnerOrderNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-11, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.Text = "内部订单";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-11, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.Text = "移动类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // details
            // 
            this.details.Controls.Add(this.panel2);
            this.details.Location = new System.Drawing.Point(4, 25);
            this.details.Name = "details";
            this.details.Size = new System.Drawing.Size(632, 426);
            this.details.Text = "拣货详情";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 426);
            // 
            // bindingSource
            // 
            this.bindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bindingSource_BindingComplete);
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(632, 426);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle.MappingName = "NoReserveStockOutLineModelView";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "物料编码";
            this.dataGridTextBoxColumn1.MappingName = "MATNR";
            this.dataGridTextBoxColumn1.Width = 90;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "物料名称";
            this.dataGridTextBoxColumn2.MappingName = "MAKTX";
            this.dataGridTextBoxColumn2.Width = 100;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "批次";
            this.dataGridTextBoxColumn3.MappingName = "CHARG";
            this.dataGridTextBoxColumn3.Width = 90;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "规格";
            this.dataGridTextBoxColumn4.MappingName = "ZZDRUGSPEC";
            this.dataGridTextBoxColumn4.Width = 90;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "数量";
            this.dataGridTextBoxColumn5.MappingName = "BDMNG";
            this.dataGridTextBoxColumn5.Width = 60;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "单位";
            this.dataGridTextBoxColumn6.MappingName = "MEINS_TXT";
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "仓位";
            this.dataGridTextBoxColumn7.MappingName = "LGPLA";
            this.dataGridTextBoxColumn7.Width = 70;
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // NoReserveStockOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoReserveStockOut";
            this.Text = "无预留出库";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.NoReserveStockOut_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NoReserveStockOut_KeyDown);
            this.panel3.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.heads.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.details.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button ScanBtn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button PrintBtn;
        private System.Windows.Forms.Button SubmitBtn;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage heads;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox ComboMoveType;
        private System.Windows.Forms.Button EmployeeQueryBtn;
        private System.Windows.Forms.Button InnerOrderNoBtn;
        private System.Windows.Forms.TextBox TxtEmployee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtInnerOrderNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage details;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGrid dataGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button DeletedBtn;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.ComboBox PlaceOfDelivery;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDESCS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button ResetBtn;
    }
}
