/*
 * Shows one stock record as a read-only two-column list of names and values in a maximized dialog
 * with no control box. The caller assigns Record before the form loads. Load turns the record's
 * fields into 65 rows in a fixed order, and Closing empties the list. The Close button is the only
 * way out of the dialog, and it returns OK.
 */
using System;
using System.Windows.Forms;
using SyriLio.Entity;

namespace SyriLio
{
    public class StockListDetails : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and only the base
            // disposal does real work.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.colhead1 = new System.Windows.Forms.ColumnHeader();
            this.colhead2 = new System.Windows.Forms.ColumnHeader();
            this.colhead3 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CloseBtn = new System.Windows.Forms.Button();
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
            this.listView.Columns.Add(this.colhead1);
            this.listView.Columns.Add(this.colhead2);
            this.listView.Columns.Add(this.colhead3);
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(640, 455);
            this.listView.TabIndex = 0;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // colhead1
            // 
            this.colhead1.Text = "序号";
            this.colhead1.Width = 0;
            // 
            // colhead2
            // 
            this.colhead2.Text = "名称";
            this.colhead2.Width = 60;
            // 
            // colhead3
            // 
            this.colhead3.Text = "数据";
            this.colhead3.Width = 260;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CloseBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 25);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CloseBtn.Location = new System.Drawing.Point(95, 2);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(50, 20);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.Text = "关闭";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            //
            // StockListDetails
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StockListDetails";
            this.Text = "库存详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StockListDetails_Load);
            this.ControlBox = false;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.StockListDetails_Closing);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        
        #region 组件
        private Panel panel1;
        private Panel panel2;
        private ListView listView;
        /// <summary>
        /// colhead1 has width 0, so it hides the first column, which holds each item's own empty
        /// text. The name and value rows show under colhead2 and colhead3.
        /// </summary>
        private ColumnHeader colhead1;
        private ColumnHeader colhead2;
        private ColumnHeader colhead3;
        private Button CloseBtn;
        #endregion
        /// <summary>
        /// Load reads every field of this record, so the caller must set Record before the form is
        /// shown.
        /// </summary>
        private StockQueryRespnoseItem record;
        #region 属性
        /// <summary>
        /// 可供更改程序
        /// </summary>
        public StockQueryRespnoseItem Record
        {
            get { return record; }
            set { record = value; }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
   

        #region 初始化
        public StockListDetails()
        {
            InitializeComponent();
        }
        #endregion
        #region 事件
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends a modal dialog. Close also ends the form when it was shown
            // without ShowDialog.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void StockListDetails_Load(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate hold off repainting while the rows are added, so the list
            // redraws once instead of once per row.
            listView.BeginUpdate();
            // The rows appear in the order of these calls. To add, drop or move a field, edit this
            // sequence only, since generateItem handles every row the same way.
            listView.Items.Add(generateItem("物料编码", record.MATNR));
            listView.Items.Add(generateItem("物料描述", record.MAKTX));
            listView.Items.Add(generateItem("工厂", record.WERKS));
            listView.Items.Add(generateItem("仓库号", record.LGNUM));
            listView.Items.Add(generateItem("库存地点", record.LGORT));
            listView.Items.Add(generateItem("批号", record.CHARG));
            listView.Items.Add(generateItem("基本单位", record.MEINS_TXT));
            // GESME and VERME go through Convert.ToString before display. Every other field is
            // handed to generateItem as it is.
            listView.Items.Add(generateItem("总库存量", Convert.ToString(record.GESME)));
            listView.Items.Add(generateItem("可用库存量", Convert.ToString(record.VERME)));
            listView.Items.Add(generateItem("仓位", record.LGPLA));
            listView.Items.Add(generateItem("包装规格", record.ZZPACKINGSPEC));
            listView.Items.Add(generateItem("内包装规格", record.ZZINNERPACK));
            listView.Items.Add(generateItem("内包装计量单位", record.ZZINNERPACKUNIT));
            listView.Items.Add(generateItem("外包装规格", record.ZZOUTERPACK));
            listView.Items.Add(generateItem("外包装计量单位", record.ZZOUTERPACKUNIT));
            listView.Items.Add(generateItem("供应商名称", record.ZZSUPP_NAME));
            listView.Items.Add(generateItem("委托厂商", record.ZZENTRUSTMFGR));
            listView.Items.Add(generateItem("委托厂商名称", record.ZZENTRUSTMFGR_NAME));
            listView.Items.Add(generateItem("生产厂商", record.ZZMFGR));
            listView.Items.Add(generateItem("生产厂商名称", record.ZZMFGR_NAME));
            listView.Items.Add(generateItem("国药准字号", record.ZZAPPR_NUM));
            listView.Items.Add(generateItem("注册证号", record.ZZREG_NUM));
            listView.Items.Add(generateItem("包材版本", record.ZZPACK_VER));
            listView.Items.Add(generateItem("供应商批次（长文本）", record.ZZLICHA));
            listView.Items.Add(generateItem("折纯系数", record.ZZPURCOE));
            listView.Items.Add(generateItem("折干系数", record.ZZDRYCOE));
            listView.Items.Add(generateItem("检验报告日期", record.ZZCOATERM));
            listView.Items.Add(generateItem("COA链接地址", record.ZZCOA_LINK));
            listView.Items.Add(generateItem("检验报告编号", record.ZZCOA_NUM));
            listView.Items.Add(generateItem("放行日期", record.ZZUDTERM));
            listView.Items.Add(generateItem("质检状态", record.ZZVCODE));
            listView.Items.Add(generateItem("定点信息", record.ZZINFORMATION));
            listView.Items.Add(generateItem("质量原因", record.ZZQUALITY_REASON));
            listView.Items.Add(generateItem("质量部备注", record.ZZQUALITY_REMARK));
            listView.Items.Add(generateItem("物流部备注", record.ZZLOGISTICS_REMARK));
            listView.Items.Add(generateItem("OA申请编号", record.ZZOA_PR));
            listView.Items.Add(generateItem("OA申请行项目号", record.ZZOAITEM_PR));
            listView.Items.Add(generateItem("请购人", record.ZZAFNAM));
            listView.Items.Add(generateItem("请购部门", record.ZZBEDNR));
            listView.Items.Add(generateItem("入库数量", record.ZZMENGE));
            listView.Items.Add(generateItem("采购订单编号", record.ZZEBELN));
            listView.Items.Add(generateItem("采购订单项目", record.ZZEBELP));
            listView.Items.Add(generateItem("电采订单号", record.ZZNCPO));
            listView.Items.Add(generateItem("电采订单项目", record.ZZNCPOITEM));
            listView.Items.Add(generateItem("项目号", record.ZZAUFNR));
            listView.Items.Add(generateItem("项目阶段", record.ZZKTEXT));
            listView.Items.Add(generateItem("检验类型", record.ZZINSPECTION_TYPE));
            listView.Items.Add(generateItem("是否合箱", record.ZZPACKAGING));
            listView.Items.Add(generateItem("主批次", record.ZZLICHA_MAIN));
            listView.Items.Add(generateItem("主批此数量", record.ZZMENGE_MAIN));
            listView.Items.Add(generateItem("辅批次", record.ZZLICHA_AUXILIARY));
            listView.Items.Add(generateItem("辅批次数量", record.ZZMENGE_AUXILIARY));
            listView.Items.Add(generateItem("客户", record.ZZKUNNR));
            listView.Items.Add(generateItem("一致性评价通过", record.ZZCONSISTENCY));
            listView.Items.Add(generateItem("一致性评价通过日期", record.ZZCONSISTENCYDATE));
            listView.Items.Add(generateItem("货号", record.ZZPROCODE));
            listView.Items.Add(generateItem("库存积压状态标识", record.ZZOVERSTOCK));
            listView.Items.Add(generateItem("销售订单", record.ZZVBELN));
            listView.Items.Add(generateItem("销售订单项目", record.ZZPOSNR));
            listView.Items.Add(generateItem("销售合同", record.ZZBSTKD));
            listView.Items.Add(generateItem("规格", record.ZZDRUGSPEC));
            listView.Items.Add(generateItem("物料通用名称", record.ZZCOMMONNAME));
            listView.Items.Add(generateItem("供应商批次", record.LICHA));
            listView.Items.Add(generateItem("仓位类型", record.LGTYP));
            listView.Items.Add(generateItem("库存类别", record.BESTQ));
            listView.EndUpdate();
        }

        /// <summary>
        /// A new ListViewItem already holds one subitem for its own text, which is left empty. The
        /// two added subitems therefore become the second and third columns. For example, the call
        /// with "工厂" and WERKS yields the subitems empty, "工厂" and the WERKS value, and the first
        /// of these falls in the zero-width column.
        /// </summary>
        private ListViewItem generateItem(string name, string value)
        {
            ListViewItem item = new ListViewItem();
            item.SubItems.Add(name);
            item.SubItems.Add(value);
            return item;
        }

        private void StockListDetails_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ListView.Clear removes the column headers as well as the rows. Once closed, this
            // instance can't show a record again, so build a new form for each record.
            this.listView.Clear();
        }
        #endregion

        
    }
}
