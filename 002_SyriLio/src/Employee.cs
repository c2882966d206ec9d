/*
 * A maximized dialog for choosing the person who collects material. It lists employees of the
 * operator's factory, fetched over HTTP GET and filtered by the typed name. Load, the query button
 * and Enter in the name box all run the same query. Confirm, by button or double-click, returns
 * the current row in employeeInfo with OK, while Escape or cancel closes with Cancel. userInfo
 * must be set before the form is shown, because the query reads its factoryCode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using Newtonsoft.Json;

namespace SyriLio
{
    /// <summary>
    /// 领料人选择：列出用户所在工厂的员工，可按姓名查询；确认后调用方读取 employeeInfo。
    /// </summary>
    public class Employee : Form
    {
        #region  设计器生成的变量

        private Panel panelTop;
        private TextBox TxtName;
        private Button QueryBtn;
        private Panel panel1;
        private DataGrid dataGrid;
        private DataGridTableStyle dataGridTableStyle;
        private DataGridTextBoxColumn dataGridTextBoxColumn;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private Panel panel2;
        private Button ConfirmBtn;
        private Button CancelBtn;
        private BindingSource bindingSource;
        /// <summary>
        /// Used only to read the ipPda host.
        /// </summary>
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// 选中的员工（领料人）
        /// </summary>
        public EmployeeEntity employeeInfo { get; set; }

        /// <summary>
        /// 当前操作员基本信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Employee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询员工
        /// </summary>
        private void QueryEmployee()
        {
            string ip = this.systemInfoTableAdapter1.ScalarQuery("ipPda");
            // The name is trimmed, and an empty box sends an empty name parameter.
            string url = string.Format("http://{0}/blade-data/api/employee/list?factoryCode={1}&name={2}", ip, userInfo.factoryCode, this.TxtName.Text.Trim());
            // Any exception from the request or parsing is reported through Error, and the list
            // keeps its previous contents.
            try
            {
                string response = HttpClient.sendGet(url);
                // An empty reply shows nothing and leaves the list unchanged.
                if (!string.IsNullOrEmpty(response))
                {
                    EmployeeRespnose respnoseEntity = JsonConvert.DeserializeObject<EmployeeRespnose>(response);
                    // When success is false, the server's msg is shown and the previous list stays
                    // bound.
                    if (!respnoseEntity.success)
                    {
                        CommonHandles.Warn(respnoseEntity.msg);
                        return;
                    }
                    // 查无员工时清空列表，确认按钮不再返回上一次的结果
                    this.bindingSource.DataSource = respnoseEntity.data ?? new List<EmployeeEntity>();
                    if (this.bindingSource.Count == 0)
                    {
                        CommonHandles.Warn("未查询到员工信息。");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHandles.Error(ex.Message);
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void Confirm()
        {
            // With an empty list, confirm does nothing and the dialog stays open.
            if (bindingSource.Count == 0)
            {
                return;
            }
            // Current is the row under the grid's cursor, which is the first row until the user
            // moves it.
            employeeInfo = this.bindingSource.Current as EmployeeEntity;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Employee_Load(object sender, EventArgs e)
        {
            QueryEmployee();
        }

        private void QueryBtn_Click(object sender, EventArgs e)
        {
            QueryEmployee();
        }

        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            Confirm();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// KeyPreview routes keys here first; Enter queries only while the name box has focus, so
        /// Enter elsewhere does nothing in this handler.
        /// </summary>
        private void Employee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && this.TxtName.Focused)
            {
                QueryEmployee();
            }
        }

        #region 清理资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// The table style's MappingName "EmployeeEntity" matches the bound item type, so the grid
        /// shows only the PERNR, NACHN and STEXT columns. Here the grid is bound to bindingSource
        /// at design time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panelTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.TxtName);
            this.panelTop.Controls.Add(this.QueryBtn);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 25);
            // 
            // TxtName
            // 
            this.TxtName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtName.Location = new System.Drawing.Point(3, 2);
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(189, 21);
            this.TxtName.TabIndex = 0;
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(194, 2);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(41, 20);
            this.QueryBtn.TabIndex = 1;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGrid);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 430);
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
            this.dataGrid.Size = new System.Drawing.Size(640, 430);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.MappingName = "EmployeeEntity";
            // 
            // dataGridTextBoxColumn
            // 
            this.dataGridTextBoxColumn.HeaderText = "工号";
            this.dataGridTextBoxColumn.MappingName = "PERNR";
            this.dataGridTextBoxColumn.Width = 70;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.HeaderText = "姓名";
            this.dataGridTextBoxColumn1.MappingName = "NACHN";
            this.dataGridTextBoxColumn1.Width = 60;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.HeaderText = "部门";
            this.dataGridTextBoxColumn2.MappingName = "STEXT";
            this.dataGridTextBoxColumn2.Width = 100;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CancelBtn);
            this.panel2.Controls.Add(this.ConfirmBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 25);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(60, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(52, 20);
            this.ConfirmBtn.TabIndex = 3;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(127, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(52, 20);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Employee";
            this.Text = "领料人";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Employee_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Employee_KeyDown);
            this.panelTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
