/*
 * A full-screen, borderless dialog for looking up internal orders and picking one. On load it
 * fills the order-type combo from the types returned for userInfo. A query posts the typed order
 * number, the selected type code and the user's factory code as JSON to a REST endpoint. The host
 * comes from the system-info table, and the returned ITEM list is bound to the grid through
 * bindingSource. Confirming, by button or double-click, stores the grid's current row in
 * InternalOrderInfo and closes with OK. Cancel or Escape closes with Cancel after a yes/no prompt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyriLio.Entity;
using Newtonsoft.Json;
using SalesPoint.Device.Common;
using System.Collections.Generic;

namespace SyriLio.Common
{
    public class InternalOrder : Form
    {
        #region  设计器生成的变量

        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private Panel panel2;
        private Button CancelBtn;
        private Button ConfirmBtn;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private Panel panelTop;
        private Button QueryBtn;
        private TextBox TxtInternalOrderNo;
        private DataGridTextBoxColumn dataGridTextBoxColumn;
        private Panel panel1;
        private DataGrid dataGrid;
        private DataGridTableStyle dataGridTableStyle;
        private System.ComponentModel.IContainer components = null;
        private BindingSource bindingSource;
        /// <summary>
        /// Read on every query for the "ipSap" value that becomes the host part of the request URL.
        /// </summary>
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        /// <summary>
        /// Bound in Load to the order-type list and shown by typeName; the query casts SelectedItem
        /// back to OrderTypeEntity for its typeCode.
        /// </summary>
        private ComboBox OrderTypeComboBox;

        #endregion


        /// <summary>
        /// Set only by Confirm, so callers read it after the dialog returns DialogResult.OK; it is
        /// null if the current row is not an InternalOrderRespnoseItem.
        /// </summary>
        public InternalOrderRespnoseItem InternalOrderInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Must be assigned before the form is shown: Load passes it to getOrderTypeList, and the
        /// query reads factoryCode from it.
        /// </summary>
        public UserInfo userInfo
        {
            get;
            set;
        }


        /// <summary>/// 
        /// 构造函数
        /// 
        /// </summary>
        public InternalOrder()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void Confirm()
        {
            // With no rows (before any query, or after an empty result) the dialog stays open
            // rather than closing with OK and no order.
            if(bindingSource.Count==0)
            {
                return;
            }            
            // The grid is bound to bindingSource, so Current is the row under the grid's cursor.
            InternalOrderInfo = this.bindingSource.Current as InternalOrderRespnoseItem;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            Confirm();
        }

        private void QueryBtn_Click(object sender, EventArgs e)
        {
            // No order type to query with when Load found no configured types.
            if (this.OrderTypeComboBox.SelectedItem == null)
            {
                CommonHandles.Error("配置信息不存在，请联系管理员检查");
                return;
            }
            // The loading indicator covers the blocking HTTP call and is hidden once a response
            // string comes back.
            CommonHandles.ShowLoading();
            var entity = new InternalOrderRequestEntity();
            entity.ControlInfo = CommonHandles.getControlInfo(null);
            var item = new InternalOrderRequestItem();
            // The order number is sent exactly as typed; an empty box sends an empty string.
            item.AUFNR = this.TxtInternalOrderNo.Text;
            item.AUART = (this.OrderTypeComboBox.SelectedItem as OrderTypeEntity).typeCode;
            item.WERKS = this.userInfo.factoryCode;
            entity.HEAD = item;
            string ipSap = this.systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/Internal_Order_Query", ipSap);
            string jsonEntiy = JsonConvert.SerializeObject(entity);
            string respnose = HttpClient.sendPostWithJson(url, jsonEntiy);
            CommonHandles.HideLoading();
            // A null or empty body is treated as no data from the server and only shows a warning.
            if (!String.IsNullOrEmpty(respnose))
            {
                InternalOrderRespnoseEntity respnoseEntiy =
                    JsonConvert.DeserializeObject<InternalOrderRespnoseEntity>(respnose);
                // MSGTYPE "E" shows the server's MSGTXT, and "S" replaces the grid contents; any
                // other type leaves the grid unchanged with no message.
                if (respnoseEntiy.MT_PDA_Internal_Order_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                {
                    MessageBox.Show(respnoseEntiy.MT_PDA_Internal_Order_Query_Resp.RETURN.MSGTXT, "警告",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                }
                else if (respnoseEntiy.MT_PDA_Internal_Order_Query_Resp.RETURN.MSGTYPE.Equals("S"))
                {                    
                   // Assigning a new DataSource discards the previous result, so the grid shows
                   // only the latest query.
                   this.bindingSource.DataSource =  respnoseEntiy.MT_PDA_Internal_Order_Query_Resp.ITEM;
                }                
            }
            else
            {
                CommonHandles.Warn("未能从SAP获取到数据，请联系系统管理员。");
            }           
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("确认关闭吗？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void InternalOrder_Load(object sender, EventArgs e)
        {
            List<OrderTypeEntity> orderTypeEntities = CommonHandles.getOrderTypeList(userInfo);
            // With no order types the combo stays empty and the form stays open; a query then only
            // repeats this message.
            if (orderTypeEntities == null || orderTypeEntities.Count == 0)
            {
                CommonHandles.Error("配置信息不存在，请联系管理员检查");
                return;
            }
            this.OrderTypeComboBox.DataSource = orderTypeEntities;
            this.OrderTypeComboBox.DisplayMember = "typeName";
        }

        private void InternalOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives Escape even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        #region 清理资源
        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource, so disposing it releases the binding as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.OrderTypeComboBox = new System.Windows.Forms.ComboBox();
            this.QueryBtn = new System.Windows.Forms.Button();
            this.TxtInternalOrderNo = new System.Windows.Forms.TextBox();
            this.dataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();            
            this.bindingSource = new System.Windows.Forms.BindingSource(components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panel2.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "工厂";
            this.dataGridTextBoxColumn2.MappingName = "WERKS";            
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
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(127, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(52, 20);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(60, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(52, 20);
            this.ConfirmBtn.TabIndex = 1;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "描述";
            this.dataGridTextBoxColumn1.MappingName = "KTEXT";
            this.dataGridTextBoxColumn1.Width = 120;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.OrderTypeComboBox);
            this.panelTop.Controls.Add(this.QueryBtn);
            this.panelTop.Controls.Add(this.TxtInternalOrderNo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 47);
            // 
            // OrderTypeComboBox
            // 
            this.OrderTypeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.OrderTypeComboBox.Location = new System.Drawing.Point(3, 1);
            this.OrderTypeComboBox.Name = "OrderTypeComboBox";
            this.OrderTypeComboBox.Size = new System.Drawing.Size(232, 21);
            this.OrderTypeComboBox.TabIndex = 1;
            // 
            // QueryBtn
            // 
            this.QueryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.QueryBtn.Location = new System.Drawing.Point(194, 24);
            this.QueryBtn.Name = "QueryBtn";
            this.QueryBtn.Size = new System.Drawing.Size(41, 20);
            this.QueryBtn.TabIndex = 1;
            this.QueryBtn.Text = "查询";
            this.QueryBtn.Click += new System.EventHandler(this.QueryBtn_Click);
            // 
            // TxtInternalOrderNo
            // 
            this.TxtInternalOrderNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);            
            this.TxtInternalOrderNo.Location = new System.Drawing.Point(3, 24);
            this.TxtInternalOrderNo.Name = "TxtInternalOrderNo";
            this.TxtInternalOrderNo.Size = new System.Drawing.Size(189, 21);
            this.TxtInternalOrderNo.TabIndex = 2;
            // 
            // dataGridTextBoxColumn
            // 
            this.dataGridTextBoxColumn.Format = "";
            this.dataGridTextBoxColumn.FormatInfo = null;
            this.dataGridTextBoxColumn.HeaderText = "订单号";
            this.dataGridTextBoxColumn.MappingName = "AUFNR";
            this.dataGridTextBoxColumn.Width = 100;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGrid);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 408);                        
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
            this.dataGrid.Size = new System.Drawing.Size(640, 408);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);            
            this.dataGridTableStyle.MappingName = "InternalOrderRespnoseItem";            
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // InternalOrder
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
            this.Name = "InternalOrder";
            this.Text = "内部订单";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InternalOrder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InternalOrder_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

       
    }
}
