/*
 * Dialog that lists storage-location stock without bins and lets the operator pick rows from it.
 * The constructor runs the stock query at once, so the network call happens before the form is
 * ever shown. Load fills the list view and keeps each ImStockQueryItem in its row's Tag. On
 * confirm, the checked rows are copied into stockQueryList and the form returns OK; if none are
 * checked, the selected rows are used instead. Cancel or Escape returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;

namespace SyriLio
{
    /// <summary>
    /// 库存地库存列表（IM，无仓位）：构造时按请求查询库存（BSTOCK_Query），
    /// 勾选后确认，调用方读取 stockQueryList。
    /// </summary>
    public class ImStockQueryList : Form
    {
        #region  设计器生成的变量

        private Panel panel1;
        private ListView listView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Panel panel2;
        public Button selectAllBtn;
        private Button ConfirmBtn;
        private Button CancelBtn;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// 当前操作员基本信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 确认时勾选的库存行
        /// </summary>
        public List<ImStockQueryItem> stockQueryList { get; set; }

        /// <summary>
        /// 查询到的库存行
        /// </summary>
        private List<ImStockQueryItem> stockItems;

        /// <summary>
        /// 构造函数：查询库存
        /// </summary>
        /// <param name="request">库存查询请求</param>
        public ImStockQueryList(ImStockQueryRequest request)
        {
            InitializeComponent();
            // Starts empty rather than null, so a caller that reads it after Cancel gets an empty
            // list.
            stockQueryList = new List<ImStockQueryItem>();
            // A null query result becomes an empty list, so Load can iterate and count without
            // null checks.
            stockItems = Comm.ImStockQuery(request) ?? new List<ImStockQueryItem>();
        }

        private void ImStockQueryList_Load(object sender, EventArgs e)
        {
            // Repainting is suspended while every row is added, then resumed once at EndUpdate.
            listView.BeginUpdate();
            foreach (var item in stockItems)
            {
                // 第一列只放勾选框
                var temp = new ListViewItem();
                // Sub-items follow the column order: code, name, batch, available quantity, unit,
                // supplier batch.
                temp.SubItems.Add(item.MATNR);
                temp.SubItems.Add(item.ZZCOMMONNAME);
                temp.SubItems.Add(item.CHARG);
                temp.SubItems.Add(item.CLABS);
                temp.SubItems.Add(item.MEINSTXT);
                temp.SubItems.Add(item.ZZLICHA);
                // The Tag carries the source item back to ConfirmBtn_Click, so no lookup by text
                // is needed.
                temp.Tag = item;
                listView.Items.Add(temp);
            }
            listView.EndUpdate();
            // The warning comes after filling, so the form still opens, with an empty list.
            if (stockItems.Count == 0)
            {
                CommonHandles.Warn("未查询到库存信息。");
            }
        }

        /// <summary>
        /// 全选／全不选
        /// </summary>
        private void selectAllBtn_Click(object sender, EventArgs e)
        {
            // If any row is unchecked, every row gets checked; only when all are checked are all
            // cleared. For example, with 2 of 3 checked the first press checks all 3 and the next
            // press clears them. With no rows, Any is false and nothing changes.
            bool check = listView.Items.Cast<ListViewItem>().Any(x => !x.Checked);
            foreach (ListViewItem item in listView.Items)
            {
                item.Checked = check;
            }
        }

        /// <summary>
        /// 确认：取勾选的行，未勾选时取选中的行
        /// </summary>
        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            // Checked rows take priority; selection is the fallback only when nothing is checked.
            var rows = listView.Items.Cast<ListViewItem>().Where(x => x.Checked).ToList();
            if (rows.Count == 0)
            {
                rows = listView.SelectedItems.Cast<ListViewItem>().ToList();
            }
            if (rows.Count == 0)
            {
                CommonHandles.Warn("请选择库存数据。");
                return;
            }
            // Every Tag was set in Load to an ImStockQueryItem, so the cast returns the original
            // items in list order.
            stockQueryList = rows.Select(x => x.Tag as ImStockQueryItem).ToList();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // stockQueryList stays as the constructor left it, empty.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ImStockQueryList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the list view has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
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
        /// Builds a full-screen borderless form: the list view fills the area above a 25-pixel
        /// button strip, and its first column is 20 pixels wide to hold only the check box.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.selectAllBtn = new System.Windows.Forms.Button();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 455);
            // 
            // listView
            // 
            this.listView.CheckBoxes = true;
            this.listView.Columns.Add(this.columnHeader1);
            this.listView.Columns.Add(this.columnHeader2);
            this.listView.Columns.Add(this.columnHeader3);
            this.listView.Columns.Add(this.columnHeader4);
            this.listView.Columns.Add(this.columnHeader5);
            this.listView.Columns.Add(this.columnHeader6);
            this.listView.Columns.Add(this.columnHeader7);
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(640, 455);
            this.listView.TabIndex = 0;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物料编码";
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料名称";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "批次";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "可用量";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "单位";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "供应商批次";
            this.columnHeader7.Width = 70;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.selectAllBtn);
            this.panel2.Controls.Add(this.ConfirmBtn);
            this.panel2.Controls.Add(this.CancelBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 25);
            // 
            // selectAllBtn
            // 
            this.selectAllBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.selectAllBtn.Location = new System.Drawing.Point(3, 2);
            this.selectAllBtn.Name = "selectAllBtn";
            this.selectAllBtn.Size = new System.Drawing.Size(52, 20);
            this.selectAllBtn.TabIndex = 1;
            this.selectAllBtn.Text = "全选";
            this.selectAllBtn.Click += new System.EventHandler(this.selectAllBtn_Click);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ConfirmBtn.Location = new System.Drawing.Point(94, 2);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(52, 20);
            this.ConfirmBtn.TabIndex = 2;
            this.ConfirmBtn.Text = "确认";
            this.ConfirmBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CancelBtn.Location = new System.Drawing.Point(161, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(52, 20);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // ImStockQueryList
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
            this.Name = "ImStockQueryList";
            this.Text = "库存列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ImStockQueryList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImStockQueryList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
