/*
 * Runs a handheld form for issuing stock against a reservation. The user finds a reservation by
 * typing or scanning its number, reviews and picks its lines, then posts the picked quantities to
 * a remote service and may print the result. The query dialog fills modelView, whose lines become
 * the grid's binding source; the line editor dialog and the submit step both work on that same
 * binding source. The barcode scanner is released before each child dialog opens, initialized
 * again once it closes, and released when this form closes. A successful post marks modelView as
 * committed, which blocks a second post and is the only state in which printing is allowed.
 */
using SyriLio.Common;
using SyriLio.Entity;
using SyriLio.Entity.Base;
using SyriLio.ModelView;
using Newtonsoft.Json;
using SalesPoint.Device.Scan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace SyriLio
{
    /// <summary>
    /// 有预留出库
    /// </summary>
    public class ReserveStockOut : Form
    {
        /// <summary>
        /// Passed as the third argument to the print dialog.
        /// </summary>
        private const String tag = "reserved_outbound";

        /// <summary>
        /// Owns the binding source and is disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button OrderQueryBtn;
        private System.Windows.Forms.TextBox TxtOrderNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button InnerOrderNoBtn;
        private System.Windows.Forms.TextBox TxtEmployee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtInnerOrderNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button EditBtn;
        private System.Windows.Forms.Button PrintBtn;
        private System.Windows.Forms.Button SubmitBtn;
        /// <summary>
        /// Shows the reservation lines through bindingSource; double-clicking a row opens the line
        /// editor.
        /// </summary>
        private System.Windows.Forms.DataGrid dataGrid;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage heads;
        private System.Windows.Forms.TabPage details;
        /// <summary>
        /// Disabled, so the move type is only set from the query result; submit reads its selected
        /// item for the move code, the GM code and whether an internal order is required.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboMoveType;
        /// <summary>
        /// Used on submit to look up the "ipSap" value, the host that forms the post URL.
        /// </summary>
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.TextBox textDept;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Disabled and holding one entry built from the queried header's delivery point, so it
        /// only displays that location.
        /// </summary>
        private System.Windows.Forms.ComboBox UMLGO;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.TextBox txtDESCS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button DeleteRecordBtn;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Set from the reservation's order date after a query and sent as the posting date in
        /// yyyyMMdd form.
        /// </summary>
        private System.Windows.Forms.DateTimePicker postDate;

        /// <summary>
        ///  构造器
        /// </summary>
        public ReserveStockOut()
        {
            // Controls must exist before scanner setup, because initSupoinScan sets KeyPreview and
            // hooks KeyDown on the form.
            InitializeComponent();

            // Adds a second KeyDown handler beside the Escape handler wired in
            // InitializeComponent; both run on every key press.
            initSupoinScan();
        }

        /// <summary>
        /// 关闭程序时动作
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container, which owns the binding source, is released only on
            // explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.postDate = new System.Windows.Forms.DateTimePicker();
            this.txtDESCS = new System.Windows.Forms.TextBox();
            this.UMLGO = new System.Windows.Forms.ComboBox();
            this.ComboMoveType = new System.Windows.Forms.ComboBox();
            this.InnerOrderNoBtn = new System.Windows.Forms.Button();
            this.OrderQueryBtn = new System.Windows.Forms.Button();
            this.textDept = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtEmployee = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtInnerOrderNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtOrderNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.EditBtn = new System.Windows.Forms.Button();
            this.PrintBtn = new System.Windows.Forms.Button();
            this.DeleteRecordBtn = new System.Windows.Forms.Button();
            this.SubmitBtn = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.heads = new System.Windows.Forms.TabPage();
            this.details = new System.Windows.Forms.TabPage();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.heads.SuspendLayout();
            this.details.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.postDate);
            this.panel1.Controls.Add(this.txtDESCS);
            this.panel1.Controls.Add(this.UMLGO);
            this.panel1.Controls.Add(this.ComboMoveType);
            this.panel1.Controls.Add(this.InnerOrderNoBtn);
            this.panel1.Controls.Add(this.OrderQueryBtn);
            this.panel1.Controls.Add(this.textDept);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.TxtEmployee);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.TxtInnerOrderNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TxtOrderNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 426);
            // 
            // postDate
            // 
            this.postDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.postDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.postDate.Location = new System.Drawing.Point(52, 150);
            this.postDate.Name = "postDate";
            this.postDate.Size = new System.Drawing.Size(171, 22);
            this.postDate.TabIndex = 41;
            // 
            // txtDESCS
            // 
            this.txtDESCS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtDESCS.Location = new System.Drawing.Point(52, 173);
            this.txtDESCS.MaxLength = 40;
            this.txtDESCS.Multiline = true;
            this.txtDESCS.Name = "txtDESCS";
            this.txtDESCS.Size = new System.Drawing.Size(171, 40);
            this.txtDESCS.TabIndex = 23;
            // 
            // UMLGO
            // 
            this.UMLGO.Enabled = false;
            this.UMLGO.Location = new System.Drawing.Point(52, 124);
            this.UMLGO.Name = "UMLGO";
            this.UMLGO.Size = new System.Drawing.Size(171, 23);
            this.UMLGO.TabIndex = 15;
            // 
            // ComboMoveType
            // 
            this.ComboMoveType.Enabled = false;
            this.ComboMoveType.Location = new System.Drawing.Point(52, 27);
            this.ComboMoveType.Name = "ComboMoveType";
            this.ComboMoveType.Size = new System.Drawing.Size(171, 23);
            this.ComboMoveType.TabIndex = 8;
            // 
            // InnerOrderNoBtn
            // 
            this.InnerOrderNoBtn.Enabled = false;
            this.InnerOrderNoBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.InnerOrderNoBtn.Location = new System.Drawing.Point(183, 53);
            this.InnerOrderNoBtn.Name = "InnerOrderNoBtn";
            this.InnerOrderNoBtn.Size = new System.Drawing.Size(40, 20);
            this.InnerOrderNoBtn.TabIndex = 2;
            this.InnerOrderNoBtn.Text = "查询";
            this.InnerOrderNoBtn.Click += new System.EventHandler(this.InnerOrderNoBtn_Click);
            // 
            // OrderQueryBtn
            // 
            this.OrderQueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.OrderQueryBtn.Location = new System.Drawing.Point(183, 4);
            this.OrderQueryBtn.Name = "OrderQueryBtn";
            this.OrderQueryBtn.Size = new System.Drawing.Size(40, 20);
            this.OrderQueryBtn.TabIndex = 2;
            this.OrderQueryBtn.Text = "查询";
            this.OrderQueryBtn.Click += new System.EventHandler(this.OrderQueryBtn_Click);
            // 
            // textDept
            // 
            this.textDept.Location = new System.Drawing.Point(52, 100);
            this.textDept.Name = "textDept";
            this.textDept.ReadOnly = true;
            this.textDept.Size = new System.Drawing.Size(171, 23);
            this.textDept.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(-8, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.Text = "备注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-8, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 15);
            this.label3.Text = "过账日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(-8, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 15);
            this.label7.Text = "收货地";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(-8, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.Text = "领用部门";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtEmployee
            // 
            this.TxtEmployee.Location = new System.Drawing.Point(52, 76);
            this.TxtEmployee.Name = "TxtEmployee";
            this.TxtEmployee.ReadOnly = true;
            this.TxtEmployee.Size = new System.Drawing.Size(171, 23);
            this.TxtEmployee.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-8, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 15);
            this.label5.Text = "领用人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtInnerOrderNo
            // 
            this.TxtInnerOrderNo.Location = new System.Drawing.Point(52, 52);
            this.TxtInnerOrderNo.Name = "TxtInnerOrderNo";
            this.TxtInnerOrderNo.ReadOnly = true;
            this.TxtInnerOrderNo.Size = new System.Drawing.Size(127, 23);
            this.TxtInnerOrderNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-8, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.Text = "内部订单";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-8, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.Text = "移动类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtOrderNo
            // 
            this.TxtOrderNo.Location = new System.Drawing.Point(52, 3);
            this.TxtOrderNo.Name = "TxtOrderNo";
            this.TxtOrderNo.Size = new System.Drawing.Size(127, 23);
            this.TxtOrderNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.Text = "单据编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 426);
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid.DataSource = this.bindingSource;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(632, 426);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle1.MappingName = "ReserveStockOutLine";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "物料编码";
            this.dataGridTextBoxColumn1.MappingName = "MATNR";
            this.dataGridTextBoxColumn1.Width = 110;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "物料名称";
            this.dataGridTextBoxColumn2.MappingName = "ZZCOMMONNAME";
            this.dataGridTextBoxColumn2.Width = 150;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "规格";
            this.dataGridTextBoxColumn3.MappingName = "ZZDRUGSPEC";
            this.dataGridTextBoxColumn3.Width = 90;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "批次";
            this.dataGridTextBoxColumn4.MappingName = "CHARG";
            this.dataGridTextBoxColumn4.Width = 80;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "需求量";
            this.dataGridTextBoxColumn5.MappingName = "BDMNG";
            this.dataGridTextBoxColumn5.Width = 70;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "已拣";
            this.dataGridTextBoxColumn6.MappingName = "Num";
            this.dataGridTextBoxColumn6.Width = 70;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "单位";
            this.dataGridTextBoxColumn7.MappingName = "MEINS_TXT";
            this.dataGridTextBoxColumn7.Width = 70;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "货位";
            this.dataGridTextBoxColumn8.MappingName = "Cargo";
            this.dataGridTextBoxColumn8.Width = 70;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.CancelBtn);
            this.panel3.Controls.Add(this.EditBtn);
            this.panel3.Controls.Add(this.PrintBtn);
            this.panel3.Controls.Add(this.DeleteRecordBtn);
            this.panel3.Controls.Add(this.SubmitBtn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 455);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 25);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(192, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(41, 20);
            this.CancelBtn.TabIndex = 0;
            this.CancelBtn.Text = "退出";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // EditBtn
            // 
            this.EditBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.EditBtn.Location = new System.Drawing.Point(8, 2);
            this.EditBtn.Name = "EditBtn";
            this.EditBtn.Size = new System.Drawing.Size(41, 20);
            this.EditBtn.TabIndex = 0;
            this.EditBtn.Text = "拣货";
            this.EditBtn.Click += new System.EventHandler(this.EditBtn_Click);
            // 
            // PrintBtn
            // 
            this.PrintBtn.Enabled = false;
            this.PrintBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.PrintBtn.Location = new System.Drawing.Point(146, 2);
            this.PrintBtn.Name = "PrintBtn";
            this.PrintBtn.Size = new System.Drawing.Size(41, 20);
            this.PrintBtn.TabIndex = 0;
            this.PrintBtn.Text = "打印";
            this.PrintBtn.Click += new System.EventHandler(this.PrintBtn_Click);
            // 
            // DeleteRecordBtn
            // 
            this.DeleteRecordBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.DeleteRecordBtn.Location = new System.Drawing.Point(54, 2);
            this.DeleteRecordBtn.Name = "DeleteRecordBtn";
            this.DeleteRecordBtn.Size = new System.Drawing.Size(41, 20);
            this.DeleteRecordBtn.TabIndex = 0;
            this.DeleteRecordBtn.Text = "删除";
            this.DeleteRecordBtn.Click += new System.EventHandler(this.DeleteRecordBtn_Click);
            // 
            // SubmitBtn
            // 
            this.SubmitBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.SubmitBtn.Location = new System.Drawing.Point(100, 2);
            this.SubmitBtn.Name = "SubmitBtn";
            this.SubmitBtn.Size = new System.Drawing.Size(41, 20);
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
            this.tabControl.TabIndex = 3;
            // 
            // heads
            // 
            this.heads.Controls.Add(this.panel1);
            this.heads.Location = new System.Drawing.Point(4, 25);
            this.heads.Name = "heads";
            this.heads.Size = new System.Drawing.Size(632, 426);
            this.heads.Text = "单据信息";
            // 
            // details
            // 
            this.details.Controls.Add(this.panel2);
            this.details.Location = new System.Drawing.Point(4, 25);
            this.details.Name = "details";
            this.details.Size = new System.Drawing.Size(632, 426);
            this.details.Text = "详情";
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // ReserveStockOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReserveStockOut";
            this.Text = "有预留出库";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReserveStockOut_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReserveStockOut_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReserveStockOut_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.heads.ResumeLayout(false);
            this.details.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 当前用户信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 视图模型
        /// </summary>
        public ReserveStockOutModelView modelView { get; set; }

        /// <summary>
        /// 打印数据集
        /// </summary>
        private List<ProcessResult> processInfos { get; set; }

        /// <summary>
        /// 初始化扫描
        /// </summary>
        public void initSupoinScan()
        {
            // Device system first, then the scanner; DeinitSupoinScan undoes these in the reverse
            // order.
            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
            // KeyPreview lets the form see keys before the focused text box, so a scan key is
            // caught whichever control has focus.
            this.KeyPreview = true;   // event Form KeyDown
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        //移动类型列表
        private List<MoveTypeEntity> moveTypeList;
        //库存地点数据
        private List<StockLocalEntity> stockLocalList;

        #region 扫描事件
        /// <summary>
        /// 扫描事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // A 2D barcode read is attempted on every key press, before the key itself is checked.
            String barCode = SalesPoint.Device.Scan.Scanner.StartScanDim2(ScanType.Dim2);

            // Acts only when the key is one of the codes in Comm.keys and the read gave non-blank
            // text.
            if (Comm.keys.Contains(e.KeyValue) && !string.IsNullOrEmpty(barCode.Trim()))
            {
                // Scans are used only while the order number box has focus; otherwise the read
                // text is dropped.
                if (TxtOrderNo.Focused)
                {
                    TxtOrderNo.Text = barCode.Trim();

                    // Runs the same query as the button; the handler ignores sender and e, so
                    // passing nulls is fine.
                    OrderQueryBtn_Click(null, null);
                }
            }
        }
        #endregion


        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditBtn_Click(object sender, EventArgs e)
        {
            EditLine();
        }

        /// <summary>
        /// 编辑行
        /// </summary>
        private void EditLine()
        {
            // The scanner is released while the editor dialog is open and restored on both the
            // early return and the normal path.
            DeinitSupoinScan();  // 反初始化扫描

            BindingSource bs = bindingSource;

            // With no lines loaded there is nothing to pick, so the user is sent back to query
            // first.
            if (bs.Count == 0)
            {
                CommonHandles.Warn( "请先查询预留单");
                SalesPoint.Device.Core.Sys.Initilize();
                SalesPoint.Device.Scan.Scanner.Initilize();
                return;
            }

            ReserveStockOutDetails details = new ReserveStockOutDetails();

            // The dialog gets this form's binding source itself, so the picks it records change
            // the same line objects that submit later reads.
            details.bindingSource = bs;

            // 当前用户信息
            details.userInfo = userInfo;

            // ResetCurrentItem makes the grid redraw the current row so the dialog's changes show.
            if (DialogResult.OK == details.ShowDialog())
            {
                //刷新DataSource
                bs.ResetCurrentItem();
            }

            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
        }

        /// <summary>
        /// 查询预留单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderQueryBtn_Click(object sender, EventArgs e)
        {
            // Released while the query dialog is open and restored at the end whatever the dialog
            // returns.
            DeinitSupoinScan(); // 反初始化扫描
            
            ReserveStockOutQuery query;

            
            // A typed or scanned order number goes to the query dialog's constructor along with
            // the user and move types; with a blank box the dialog starts empty and only the move
            // type list is handed over.
            if (!string.IsNullOrEmpty(TxtOrderNo.Text))
            {
                query = new ReserveStockOutQuery(TxtOrderNo.Text,userInfo, moveTypeList);
            }
            else
            {
                query = new ReserveStockOutQuery();
                query.moveTypeList = moveTypeList;
            }
            query.userInfo = userInfo;

            // The current view model is passed in and read back only on OK, so a cancelled query
            // leaves the loaded reservation untouched.
            query.modelAndView = modelView;

            if (DialogResult.OK == query.ShowDialog())
            {
                // Old lines are dropped and submit is enabled again, since a newly loaded
                // reservation has not been posted yet.
                bindingSource.Clear();

                SubmitBtn.Enabled = true;

                /**预留出库 订单编号*/
                modelView = query.modelAndView;
                TxtOrderNo.Text = modelView.orderNo;
                // Looks up the move type whose code matches the header, so the disabled combo
                // shows it and its innerOrderNo flag decides whether the internal order lookup
                // button is usable.
                var moveType = moveTypeList.Find(x => x.moveCode == modelView.moveType);
                ComboMoveType.SelectedItem = moveType;

                /**内部订单字段是否启用*/
                InnerOrderNoBtn.Enabled = moveType.innerOrderNo;

                /**内部订单获取值*/
                TxtInnerOrderNo.Text = modelView.innerOrderNo_TXT;

                /**返回领用人数据*/
                TxtEmployee.Text = modelView.Recipient_Txt;

                /**部门名称*/
                textDept.Text = modelView.ORGTX;
                
                /**返回服务器的行数据*/
                bindingSource.DataSource = modelView.lines;

                /**返回交货点数据*/
                stockLocalList = new List<StockLocalEntity>();
                // The delivery point list holds only the header's code and name and is rebuilt on
                // each query.
                StockLocalEntity deliveryLocation = new StockLocalEntity();
                deliveryLocation.localCode = query.modelAndView.UMLGO;
                deliveryLocation.localName = query.modelAndView.LGOBE;
                stockLocalList.Add(deliveryLocation);
                UMLGO.DataSource = stockLocalList;
                UMLGO.DisplayMember = "localName";

                /**返回过账日期*/
                postDate.Value = query.modelAndView.orderDate;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            query.Dispose();
            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
        }

        #region 内部订单
        /// <summary>
        /// 查询内部订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InnerOrderNoBtn_Click(object sender, EventArgs e)
        {
            // Only the text (KTEXT) of the chosen internal order is copied into the box; submit
            // checks that the box is filled when the move type requires it.
            InternalOrder InternalOrderQuery = new InternalOrder();

            InternalOrderQuery.userInfo = userInfo;

            DeinitSupoinScan(); // 反初始化扫描

            if (DialogResult.OK == InternalOrderQuery.ShowDialog())
            {
                TxtInnerOrderNo.Text = InternalOrderQuery.InternalOrderInfo.KTEXT;
            }

            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
        }
        #endregion

        #region Form1_Load()
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReserveStockOut_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the order number box so a first scan lands where ScanEventHandler
            // accepts it.
            TxtOrderNo.Focus();
            // Mono 的 DataGrid 在句柄创建前（位于未显示的“详情”页）不能设置当前行，先创建句柄再绑定行数据
            dataGrid.Handle.ToString();

            // Move types are fetched once per form load and reused by every query and submit.
            moveTypeList = CommonHandles.getMoveTypeList(userInfo);

            // A null list means the fetch failed; the user is warned and the form is closed.
            if (moveTypeList == null)
            {
                CommonHandles.Warn("移动类型获取失败，请检查网络是否正确连接。");

                this.Close();
            }
            // 返回移动类型数据
            ComboMoveType.DataSource = moveTypeList;
            // Items are shown by moveName; SelectedIndex -1 leaves the combo blank until a query
            // selects a type.
            ComboMoveType.DisplayMember = "moveName";
            ComboMoveType.SelectedIndex = -1;
        }
        #endregion

        #region ReserveStockOut_Closing()
        /// <summary>
        /// 窗体关闭时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReserveStockOut_Closing(object sender, CancelEventArgs e)
        {
            // Releases the scanner on every close, whether from the exit button, Escape or
            // elsewhere.
            DeinitSupoinScan();
        }
        #endregion

        #region dataGrid_CurrentCellChanged()
        /// <summary>
        /// DataGrid CurrentCellChanged  事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件参数</param>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid dg = sender as DataGrid;

            // 数据表不为空，选择数据源当前项的索引
            if (dg.DataSource != null && (dg.DataSource as BindingSource).Count > 0)
            {
                // Selecting the current row index highlights the whole row that holds the current
                // cell; skipped when no lines are bound.
                dg.Select(dg.CurrentRowIndex);
            }
        }
        #endregion

        #region getCurrentRow()
        /// <summary>
        /// 获取数据网格视图当前选中行数据
        /// </summary>
        /// <returns></returns>
        private ReserveStockOutLine getCurrentRow()
        {
            // Returns null when nothing is current or the current item is not a reservation line.
            return (dataGrid.DataSource as BindingSource).Current as ReserveStockOutLine;
        }
        #endregion

        #region 提交出库信息于SAP
        /// <summary>
        /// 提交出库信息于SAP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubmitBtn_Click(object sender, EventArgs e)
        {
            // The grid's source is bindingSource, so this is the same list the editor changed.
            BindingSource bs = dataGrid.DataSource as BindingSource;

            if (bs.Count == 0)
            {
                // Nothing can be posted without lines.
                CommonHandles.Warn("非法操作");

                return;
            }
            else if (this.modelView.Status == RowStatus.Commit)
            {
                // A committed view model means this reservation was already posted successfully.
                CommonHandles.Warn("单据已提交，请勿重复提交。");

                return;
            }
            MoveTypeEntity moveType = ComboMoveType.SelectedItem as MoveTypeEntity;

            // Blocks the post when the move type needs an internal order and none was chosen.
            if (moveType.innerOrderNo && string.IsNullOrEmpty(TxtInnerOrderNo.Text))
            {
                CommonHandles.Warn("内部订单必须维护。");

                return;
            }

            //是否全出
            bool allout = bs.List.Cast<ReserveStockOutLine>().Any(x => Decimal.Subtract(Decimal.Parse(x.BDMNG), x.Num) < 0);
            //是否有未维护的数据
            int count = bs.List.Cast<ReserveStockOutLine>().Where(x=>x.Status == RowStatus.Nothing).Count();

            // count is the number of lines whose Status is still Nothing; a single such line
            // blocks the whole post.
            if(count > 0)
            {
                CommonHandles.Warn("您还有未维护的数据，不允许提交。");

                return;
            }
            //数量大于需求数量提示
            if (allout)
            {
                // allout is true when any line's picked Num exceeds its demand BDMNG parsed as a
                // decimal: demand "10" with 12 picked gives 10 − 12 = −2, below zero, so the post
                // is refused; picking exactly 10 gives 0 and passes.
                CommonHandles.Warn("出库数量不允许大于需求数量");

                return;
            }

            // Reset on every attempt, so the print data holds at most this post's result.
            if (null == processInfos)
            {
                processInfos = new List<ProcessResult>();
            }
            else
            {
                processInfos.Clear();
            }

            /// 出库请求EntitY
            ReserveStockOutRequestEntity entity;

            /// 出库请求头表
            ReserveStockOutRequestHead heads;

            /// 出库请求行表
            ReserveStockOutRequestItem items;

            ///行集合
            List<ReserveStockOutRequestItem> rows;

            // The loading indicator stays up during the blocking request and is hidden before any
            // result message appears.
            CommonHandles.ShowLoading();

            ///IP地址
            String ipSap = systemInfoTableAdapter1.ScalarQuery("ipSap");
            ///url
            String url = string.Format("http://{0}/RESTAdapter/PDA/GI_With_Reservation", ipSap);
            ///出库编号
            String PDAOUTORDER = string.Format("{0}-{1}", this.userInfo.account, DateTime.Now.ToString("yyyyMMddHHmmss"));

            entity = new ReserveStockOutRequestEntity();

            entity.ControlInfo = CommonHandles.getControlInfo(null);

            heads = new ReserveStockOutRequestHead();

            heads.ZZLLR = this.modelView.Recipient; /// 领料人
            heads.BWART = moveType.moveCode; /// 移动类型
            // PDAOUTORDER is the account, a hyphen and the current time as 14 digits in
            // yyyyMMddHHmmss form, so account A1 gives "A1-" followed by those digits; it is also
            // stored on modelView and in the print data.
            heads.PDAOUTORDER = PDAOUTORDER; ///PDA出库编号
            heads.GMCODE = moveType.gmcode; //GMCODE
            heads.NACHN = this.modelView.Recipient_Txt; //领料人名称
            heads.ORGEH = this.modelView.ORGEN; //部门
            heads.ORGTX = this.modelView.ORGTX; //部门名称
            heads.DESCS = this.txtDESCS.Text.Trim(); //备注
            heads.ZOPERC = this.userInfo.account; //账号
            heads.ZOPERN = this.userInfo.userName; //用户名
            // ZOPERT is always today's date, while PSTNG_DATE comes from the date picker, so the
            // two can differ.
            heads.ZOPERT = DateTime.Now.ToString("yyyyMMdd");//日期
            heads.PSTNG_DATE = this.postDate.Value.ToString("yyyyMMdd");//过账日期
            
            rows = new List<ReserveStockOutRequestItem>();
                     

            // Every line still in the binding source is sent; lines removed with the delete button
            // are not.
            foreach (ReserveStockOutLine line in this.bindingSource.List)
            {
                items = new ReserveStockOutRequestItem();
                
                items.BDTER = line.BDTER;   //需求日期
                items.RSNUM = line.RSNUM;   //预留单编号
                items.RSPOS = line.RSPOS;   //预留单行号

                // Plant, storage location and warehouse number come from the logged-in user, not
                // from the line.
                items.WERKS = this.userInfo.factoryCode;    //出库工厂
                items.LGORT = this.userInfo.stockLocation;  //库存地点
                items.LGNUM = this.userInfo.stockCode;       //仓库号
                items.LGPLA = line.Cargo;
                items.MATNR = line.MATNR;
                items.CHARG = line.CHARG;
                // The request's BDMNG carries the picked quantity Num, not the line's demand.
                items.BDMNG = Convert.ToString(line.Num);
                items.MEINS = line.MEINS;   //单位
                items.UMLGO = line.UMLGO;   //交货点
                items.MEMO = line.MEMO;     //备注

                items.SOBKZ = line.SOBKZ;   //特殊库存标识
                items.KUNNR = line.KUNNR;   // 特殊库存标识id
                items.GRUND = line.GRUND;   //原因

                rows.Add(items);
            }
            entity.ITEM = rows;
            entity.HEAD = heads;

            // Serialized with Newtonsoft.Json; the same JSON string is kept for the log and the
            // print data.
            String request = JsonConvert.SerializeObject(entity);
            // Blocking call; an empty string is handled in the else branch below as no data
            // received.
            String respStr = HttpClient.sendPostWithJson(url, request);

            /** 日志参数 */
            PdaLogEntity log = new PdaLogEntity();
            // The log record is built once and sent in the error, success and empty-reply cases;
            // logCallBack ignores the reply.
            log.FactoryCode = userInfo.factoryCode;
            log.PdaAccount = userInfo.account;
            log.StoreLocation = userInfo.stockLocation;
            log.UserAgent = "PDA";
            log.RequestUri = url;
            log.Params = request;
            // The device's host name is recorded as its serial number.
            log.DeviceSerialNumber = Dns.GetHostName();
            log.LogLevel = LogLevelEnum.DEBUG;

            CommonHandles.HideLoading();

            // The PDA order number is stored on the view model before the reply is checked, so it
            // is set even when the post fails.
            this.modelView.PDAOUTORDER = PDAOUTORDER;

            /// 响应结果不为空时
            if (!string.IsNullOrEmpty(respStr))
            {
                /// 反序列化
                ReserveStockOutRespnoseEntity result =
                    JsonConvert.DeserializeObject<ReserveStockOutRespnoseEntity>(respStr);

                /// 写日志
                log.OrderNo = result.MT_Common_SAP_2_PDA_Response.TANUM;
                log.Message = result.MT_Common_SAP_2_PDA_Response.MSGTXT;
                // Any MSGTYPE other than "E" is logged as success, but only "S" commits below;
                // another value shows nothing, sends no log and leaves the form as it was.
                log.Flag = result.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("E") ? false : true;

                /// 消息文本
                String MSGTXT = result.MT_Common_SAP_2_PDA_Response.MSGTXT;

                /// 业务状态为"E"时
                if (result.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("E"))
                {
                    // On "E" the message is shown and logged, and the reservation stays
                    // uncommitted so it can be posted again.
                    CommonHandles.Warn(MSGTXT);

                    HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), JsonConvert.SerializeObject(log));
                }
                /// 业务状态为"S"时
                else if (result.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S"))
                {
                    // Printing becomes possible and posting is closed; Status Commit also makes
                    // later submits stop at the duplicate check.
                    PrintBtn.Enabled = true;
                    SubmitBtn.Enabled = false;
                    this.modelView.Status = RowStatus.Commit;

                    // Clears the order number so the next scan starts a new reservation.
                    TxtOrderNo.Text = string.Empty;

                    /// 转储单编号
                    log.OrderNo = result.MT_Common_SAP_2_PDA_Response.TANUM;

                    HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), JsonConvert.SerializeObject(log));

                    /// 弹出提示框
                    String msg = string.Format("{0}\n转储单编号：{1}\n物料凭证编号：{2}，{3}",
                         result.MT_Common_SAP_2_PDA_Response.MSGTXT,
                         result.MT_Common_SAP_2_PDA_Response.TANUM,
                         result.MT_Common_SAP_2_PDA_Response.MBLNR,
                         "是否打印？");


                    /// 处理后台打印数据
                    ProcessResult processInfo = new ProcessResult();
                    // The print record keeps the material document, transfer order number,
                    // message, PDA order number, move code and the request JSON.
                    processInfo.MBLNR = result.MT_Common_SAP_2_PDA_Response.MBLNR;
                    processInfo.TANUM = result.MT_Common_SAP_2_PDA_Response.TANUM;
                    processInfo.MSGTXT = result.MT_Common_SAP_2_PDA_Response.MSGTXT;
                    processInfo.success = result.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S");
                    processInfo.pdaOrderNo = PDAOUTORDER;
                    processInfo.moveType = moveType.moveCode;
                    String year = result.MT_Common_SAP_2_PDA_Response.MJAHR;

                    // If the reply has no document year, the current year from CommonHandles is
                    // used.
                    processInfo.materialVoucherYear = string.IsNullOrEmpty(year) ? CommonHandles.GetCurYear() : year;
                    processInfo.jsonParams = request;

                    processInfos.Add(processInfo);

                    /// 询问是否需要打印
                    if (DialogResult.Yes == CommonHandles.Ask(msg))
                    {
                        // Printing straight away follows the same path as the print button.
                        print();
                    }
                }
            }
            /// 响应结果为空时
            else
            {
                // An empty reply shows this message and logs it; Flag is not set, and the form
                // stays uncommitted.
                String MSGTXT = "未能从SAP获取到数据，请联系系统管理员。";

                CommonHandles.Warn(MSGTXT);

                log.Message = MSGTXT;

                HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), JsonConvert.SerializeObject(log));
            }
        }

        /// <param name="asyncObj"></param>
        /// <param name="respStr"></param>
        /// <param name="statusCpde"></param>
        /// <param name="webEx"></param>
        private static void logCallBack(Object asyncObj, String respStr, Int32 statusCpde, WebException webEx)
        {
            /// 回调函数
        }
        #endregion

        #region dataGrid_DoubleClick()
        /// <summary>
        /// DataGrid DoubleClick事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件参数</param>
        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens the editor just like the pick button.
            EditLine();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 事件:[打印容器]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintBtn_Click(object sender, EventArgs e)
        {
            print();
        }

        /// <summary>
        /// 打印容器
        /// </summary>
        private void print()
        {
            // Printing needs a committed post, since processInfos is only filled on a successful
            // submit.
            if (this.modelView.Status != RowStatus.Commit)
            {
                CommonHandles.Warn(  "请先提交数据。");

                return;
            }

            // The dialog gets the stored results, the user and this form's tag.
            Print dialog = new Print(processInfos, userInfo, tag);

            // The dialog's result is not acted on.
            if (DialogResult.Yes == dialog.ShowDialog())
            {
                
            }
        }
        #endregion

        #region CancelBtn_Click
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Both the exit button and Escape ask first and close with DialogResult Cancel;
            // closing also releases the scanner.
            if (CommonHandles.Ask("确认退出吗？") == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;

                this.Close();
            }
        }
        #endregion

        #region 绑定键盘按下[ESC]退出事件
        /// <summary>
        /// 绑定键盘按下[ESC]退出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReserveStockOut_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled here; ScanEventHandler receives the same KeyDown separately.
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;

                    this.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// 删除物料行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteRecordBtn_Click(object sender, EventArgs e)
        {
            // Removes the line only from the binding source, so it is left out of the next submit;
            // nothing is sent to the server.
            ReserveStockOutLine line = bindingSource.Current as ReserveStockOutLine;

            // Returns without asking when there is no current line of this type.
            if (line == null)
            {
                return;
            }

            if (DialogResult.Yes == CommonHandles.Ask(string.Format("您确定要移除物料[{0}] / 批号 [{1}] 该条行数据吗？", line.MATNR, line.CHARG)))
            {
                bindingSource.RemoveCurrent();

                CommonHandles.Msg("移除成功。");
            }
        }

        /// <summary>
        /// 反初始化扫描
        /// </summary>
        private static void DeinitSupoinScan()
        {
            // Undoes initSupoinScan in reverse order, with a half-second pause between releasing
            // the scanner and the device system; the UI thread is blocked for that time.
            Scanner.Deinitilize();

            Thread.Sleep(500);

            SalesPoint.Device.Core.Sys.Deinitilize();
        }
    }
}
