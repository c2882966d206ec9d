/*
 * Posts goods-receipt lines for a production order from a scanner-driven form. A scan containing
 * '-', or the query button, opens a query dialog, and the order head it returns fills the grid.
 * Lines can be edited in a details dialog or deleted. Saving checks that every line is maintained
 * and a storage location is set, builds a JSON request from the header controls and the lines, and
 * posts it to an HTTP endpoint whose host is read from the system-info table. A success reply is
 * kept for printing. The scanner is released before each query or edit dialog and restarted after
 * it, and released again on close.
 */
using SyriLio.Common;
using SyriLio.Entity.Base;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
/// <summary>
/// 其他入库单-无码（生产在制审批）
/// 2025年1月19日
/// </summary>
namespace SyriLio
{
    public class ProductionApproval : Form
    {
        /// <summary>
        /// Passed to the Print form as its tag, alongside the recorded results and user.
        /// </summary>
        const string tag = "production_approval";

        /// <summary>
        /// Last deserialized reply from the post, kept whether the reply reports success or not.
        /// </summary>
        public ProductionApprovalResponse response;
        private DataGrid dataGrid;
        private Button CloseBtn;
        private Panel panel1;
        private Button EditBtn;
        private Label label1;
        private TextBox StockLocation;
        private Button queryBtn;
        private Panel panel2;
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private Panel panelTop;
        private BindingSource bindingSource;
        private DataGridTableStyle dataGridTableStyle;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private DataGridTextBoxColumn dataGridTextBoxColumn5;
        private DataGridTextBoxColumn dataGridTextBoxColumn7;
        private DataGridTextBoxColumn dataGridTextBoxColumn9;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        private Button submit;
        private Button deleteBtn;
        private DataGridTextBoxColumn dataGridTextBoxColumn8;
        private DataGridTextBoxColumn dataGridTextBoxColumn10;
        private DataGridTextBoxColumn dataGridTextBoxColumn11;
        private Label label2;
        private Label label3;
        private TextBox remark;
        private DateTimePicker postDate;
        private ComboBox moveTypeComBox;
        private LinkLabel remarkLabel;
        private Button PrintBtn;

        private UserInfo _userInfo;
        /// <summary>
        /// Head chosen in the query dialog; its orderNumber becomes AUFNR in the request, and its
        /// lines are the grid's data.
        /// </summary>
        private ProductionApprovalHead _headView;
        private List<ProcessResult> _processInfos;

        public UserInfo userInfo { get => _userInfo; set => _userInfo = value; }
        public ProductionApprovalHead headView { get => _headView; set => _headView = value; }

        /// <summary>
        /// 记录过账成功的明细行
        /// </summary>
        private List<ProcessResult> processInfos { get => _processInfos; set => _processInfos = value; }

        /// <summary>
        /// Starts the core device layer before the scanner, the reverse of the teardown in
        /// DeinitSupoinScan, then routes key presses through ScanEventHandler.
        /// </summary>
        public void initSupoinScan()
        {
            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
            KeyPreview = true;
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // Only a trigger key reads the scanner. Content with a '-' counts as an order lookup;
            // content without one is treated as a storage location. Other keys leave the form as
            // it is.
            if (!Comm.keys.Contains(e.KeyValue)) return;
            // Takes only the first two '-' parts: "M100-B7-X" queries material "M100" and batch
            // "B7", and "X" is dropped. SelectedValue depends on the list that Form_Load binds.
            string content = SalesPoint.Device.Scan.Scanner.StartScanDim2(SalesPoint.Device.Scan.ScanType.All);
            if (content.Contains("-"))
            {//含有‘-’，进行列表查询
                string[] strs = content.Split('-');

                query(strs[0], strs[1], moveTypeComBox.SelectedValue.ToString());
            }
            else
            {
                StockLocation.Text = content.Trim();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer must build the controls before the scanner hook attaches its KeyDown
        /// handler.
        /// </summary>
        public ProductionApproval()
        {
            InitializeComponent();
            initSupoinScan();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            if (CommonHandles.Ask("确认退出吗？")== DialogResult.Yes)
            {
                Close();
            }
        }

        private void EditBtn_Click(object sender, EventArgs e)
        {
            EditLine();
        }

        /// <summary>
        /// Releases the scanner while the modal details dialog is open and restarts it afterwards
        /// whatever the dialog returns. The dialog gets this form's BindingSource itself, not a
        /// copy of a row.
        /// </summary>
        private void EditLine()
        {
            // 无行编辑
            if (this.dataGrid.CurrentRowIndex == -1) return;

            DeinitSupoinScan();

            ProductionApprovalDetails d = new ProductionApprovalDetails();
            d.bindingSource = this.bindingSource;
            d.userInfo = userInfo;
            if (DialogResult.OK == d.ShowDialog())
            {
            }
            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
        }

        /// <summary>
        /// 获取当前行数据
        /// </summary>
        /// <returns></returns>
        private ProductionApprovalLine getCurrentRow()
        {
            // Yields null when the grid is not bound through a BindingSource or the current item
            // is not a ProductionApprovalLine.
            return (this.dataGrid.DataSource as System.Windows.Forms.BindingSource).Current 
                as ProductionApprovalLine;
        }

        private void queryBtn_Click(object sender, EventArgs e)
        {
            // Empty material and batch select the plain dialog constructor in query.
            query(string.Empty, string.Empty, moveTypeComBox.SelectedValue.ToString());
        }

        /// <summary>
        /// Clears the grid and replaces headView before the dialog opens. On cancel the grid stays
        /// empty and headView stays a blank head. On OK, both take the dialog's head.
        /// </summary>
        private void query(string materialCode, string batch,string moveType)
        {
            bindingSource.Clear();

            DeinitSupoinScan();

            headView = new ProductionApprovalHead();
            //查询参数传递
            ProductionApprovalQueryList queryList;
            // Either value alone is enough to use the filtered constructor. Both empty, as from
            // the query button, gives the unfiltered dialog.
            if (!string.IsNullOrEmpty(materialCode) || !string.IsNullOrEmpty(batch))
            {
                queryList = new ProductionApprovalQueryList(userInfo, materialCode, batch,moveType);
            }
            else
            {
                queryList = new ProductionApprovalQueryList(userInfo);
            }

            queryList.userInfo = userInfo;
            queryList.headView = headView;
            if (queryList.ShowDialog() == DialogResult.OK)
            {
                headView = queryList.headView;
                bindingSource.DataSource = headView.lines;
            }

            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
        }

        /// <summary>
        /// Runs on every close path, including the close button and Escape, so the scanner is
        /// always released with the form.
        /// </summary>
        private void ProductionApproval_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DeinitSupoinScan();
        }

        /// <summary>
        /// Selects the whole current row. It is also wired to GotFocus. The guard skips the call
        /// when nothing is bound or the list is empty, where CurrentRowIndex has no row.
        /// </summary>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid d = sender as DataGrid;
            if (d.DataSource != null && (d.DataSource as System.Windows.Forms.BindingSource).Count > 0)
            {
                d.Select(d.CurrentRowIndex);
            }
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            EditLine();
        }

        private void SubmitBtn_Click(object sender, EventArgs e)
        {
            // -1 means the grid has no current row, usually because there are no lines, so nothing
            // is posted.
            if (this.dataGrid.CurrentRowIndex == -1) return;

            // Counts lines whose status is still Nothing, meaning not yet maintained in the
            // details dialog. A single such line blocks the whole submit.
            int noChkRows = (this.bindingSource.List.Cast<ProductionApprovalLine>()
                .Where(x => x.status == RowStatus.Nothing)).Count();
            if (noChkRows > 0)
            {
                CommonHandles.Warn("请先将数据维护完整后再提交。");
            }
            else
            {
                string locationCode = StockLocation.Text.Trim();

                //验证表头必须信息
                if (String.IsNullOrEmpty(locationCode))
                {
                    CommonHandles.Warn("请维护库存地点。");
                }
                else
                {
                    // Created here on the first submit that passes validation, so the list exists
                    // even if that post fails.
                    if (null == processInfos) { processInfos = new List<ProcessResult>(); }

                    CommonHandles.ShowLoading();

                    // The host comes from the "ipSap" row of the system-info table and is inserted
                    // into a fixed path.
                    string ipSap = systemInfoTableAdapter1.ScalarQuery("ipSap");
                    string url = string.Format("http://{0}/RESTAdapter/PDA/ND_MSEG_LS", ipSap);

                    //组织提交json
                    ProductionApprovalRequest request = new ProductionApprovalRequest();
                    request.ControlInfo = CommonHandles.getControlInfo(null);

                    ProductionApprovalRequestHead requestHead = new ProductionApprovalRequestHead();
                    // Combines account and user name with '#', e.g. account "u01" and name "Li"
                    // give "u01#Li".
                    requestHead.PDAUSER = string.Format("{0}#{1}", userInfo.account, userInfo.userName);
                    requestHead.WERKS = userInfo.factoryCode;
                    requestHead.BWART = moveTypeComBox.SelectedValue.ToString();
                    // BUDAT is the posting date as yyyyMMdd and MJAHR is its year, e.g. a picker
                    // value of 5 March 2025 gives "20250305" and "2025".
                    requestHead.BUDAT = postDate.Value.ToString("yyyyMMdd");
                    requestHead.MJAHR = postDate.Value.Year.ToString();
                    requestHead.BKTXT = remark.Text;
                    requestHead.LGORT = StockLocation.Text;
                    requestHead.AUFNR = headView.orderNumber;

                    request.HEAD = requestHead;

                    List<ProductionApprovalRequestLine> lines = new List<ProductionApprovalRequestLine>();
                    // Row numbers follow the list order starting at 1, so three lines are sent as
                    // 1, 2, 3.
                    int rowNumber = 1;
                    foreach (ProductionApprovalLine line in this.bindingSource.List)
                    {
                        ProductionApprovalRequestLine ri = new ProductionApprovalRequestLine();
                        ri.PDAROWNUM = rowNumber;
                        ri.MATNR = line.MATNR;
                        ri.ZZCOMMONNAME = line.ZZCOMMONNAME;
                        ri.ZSCPC = line.CHARG;
                        ri.HSDAT = line.productionDate;
                        ri.ZMJH = line.sterilizationNumber;
                        // The flag is sent as "X" when set and as an empty string otherwise.
                        ri.ZID = line.apparatusCombinedBatchFlag ? "X" : "";
                        ri.MEINS = line.MEINS;
                        ri.OFMEA = line.quantity.ToString();

                        ri.SGTXT = line.remark;
                        ri.ADDIT1 = string.Empty;
                        ri.ADDIT2 = string.Empty;
                        ri.ADDIT3 = string.Empty;
                        ri.ADDIT4 = string.Empty;
                        ri.ADDIT5 = string.Empty;

                        lines.Add(ri);
                        rowNumber++;
                    }
                    request.ITEM = lines;

                    //提交服务器处理
                    string requestStr = JsonConvert.SerializeObject(request);
                    // A null or empty reply skips all handling below, so the user sees no message.
                    string result = HttpClient.sendPostWithJson(url, requestStr);
                    CommonHandles.HideLoading();
                    //如果网络通讯时，进行后续处理
                    if (!string.IsNullOrEmpty(result))
                    {
                        response = JsonConvert.DeserializeObject<ProductionApprovalResponse>(result);
                        // Only MSGTYPE "S" counts as success. Any other type shows the returned
                        // message text.
                        if (response.MT_PDA_ND_MSEG_RE.RETURN.MSGTYPE.Equals("S"))
                        {
                            // The Print button starts disabled and is enabled only here.
                            PrintBtn.Enabled = true;
                            string message = string.Format("入库成功\n物料凭证：{0}{1}",
                                response.MT_PDA_ND_MSEG_RE.RETURN.MBLNR, "是否继续入库");

                            // When the reply has no MJAHR, the current year stands in as the
                            // voucher year. The request JSON is kept with the result.
                            ProcessResult processInfo = new ProcessResult()
                            {
                                MBLNR = response.MT_PDA_ND_MSEG_RE.RETURN.MBLNR,
                                MSGTXT = response.MT_PDA_ND_MSEG_RE.RETURN.MSGTXT,
                                success = response.MT_PDA_ND_MSEG_RE.RETURN.MSGTYPE.Equals("S"),

                                pdaOrderNo = requestHead.AUFNR,//工单号
                                moveType = moveTypeComBox.SelectedValue.ToString(),

                                materialVoucherYear = string.IsNullOrEmpty(response.MT_PDA_ND_MSEG_RE.RETURN.MJAHR)
                                ? CommonHandles.GetCurYear() : response.MT_PDA_ND_MSEG_RE.RETURN.MJAHR,

                                jsonParams = requestStr
                            };
                            // Holds only the latest posted receipt, so Print covers it, not
                            // earlier ones; a rejected submit keeps the last one.
                            processInfos.Clear();
                            processInfos.Add(processInfo);

                            // Yes clears only the lines. Location, move type, date and remark stay
                            // for the next receipt.
                            if (CommonHandles.Ask(message) == DialogResult.Yes)
                            {
                                ClearData();
                            }
                        }
                        else
                        {
                            CommonHandles.Warn(response.MT_PDA_ND_MSEG_RE.RETURN.MSGTXT);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the bound lines without touching headView or the recorded results.
        /// </summary>
        private void ClearData()
        {
            this.bindingSource.Clear();
        }

        private void ProductionApproval_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (CommonHandles.Ask("确认退出吗？") == DialogResult.Yes)
                {
                    // Sets Cancel before closing so a caller reading DialogResult sees the exit as
                    // cancelled.
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRowIndex == -1) return;

            // Shows the current row's name and batch. Yes removes the current row from the bound
            // list.
            if (System.Windows.Forms.MessageBox.Show(
                "确定删除物料[" + getCurrentRow().ZZCOMMONNAME.ToString()
                + "]批次[" + getCurrentRow().CHARG + "]行吗？"
                , "", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.bindingSource.RemoveCurrent();
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            /***
             * 移动类型下拉框数据
             * 为了界面一致性(前台-后台是一一对应的)所以只有键值对形式
             */
            ArrayList al = new ArrayList();

            // 初始化项
            al.Add(new DictionaryEntry("101", "101-生产订单入库"));

            // DictionaryEntry items bound with Value shown and Key as value, so SelectedValue is
            // "101". The query and submit paths read SelectedValue, so this binding must exist
            // before any scan or submit.
            this.moveTypeComBox.DataSource = al;
            this.moveTypeComBox.DisplayMember = "Value";
            this.moveTypeComBox.ValueMember = "Key";

            StockLocation.Focus();
        }

        private void remarkLabel_Click_1(object sender, EventArgs e)
        {
            // The dialog receives the remark TextBox itself and is disposed as soon as it closes.
            RemarkRefForm d = new RemarkRefForm();
            d.remarkBox = this.remark;
            d.userInfo = userInfo;
            if (DialogResult.OK == d.ShowDialog())
            {
            }
            d.Dispose();
        }

        /// <summary>
        /// Shuts the scanner first and the core device layer second, half a second apart. The
        /// scanner is restarted with separate Initilize calls after each dialog.
        /// </summary>
        private static void DeinitSupoinScan()
        {
            SalesPoint.Device.Scan.Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            SalesPoint.Device.Core.Sys.Deinitilize();
        }

        private void PrintBtn_Click(object sender, System.EventArgs e)
        {
            print();
        }

        /// <summary>
        /// The null check applies only until the first validated submit. After that the list exists
        /// and holds the latest successful result, if any.
        /// </summary>
        private void print()
        {
            //打印单据
            if (null == processInfos)
            {
                CommonHandles.Warn("请先提交数据。");
            }
            else
            {
                Print p = new Print(processInfos, userInfo, tag);

                if (DialogResult.Yes == p.ShowDialog())
                { //继续出库
                    // After a Yes from the Print dialog, a second Yes clears the lines the same
                    // way as after a successful post.
                    if (DialogResult.Yes == CommonHandles.Ask("是否继续出库"))
                    {
                        ClearData();
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components such as the BindingSource, so they are
            // released with the form.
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PrintBtn = new System.Windows.Forms.Button();
            this.submit = new System.Windows.Forms.Button();
            this.deleteBtn = new System.Windows.Forms.Button();
            this.EditBtn = new System.Windows.Forms.Button();
            this.queryBtn = new System.Windows.Forms.Button();
            this.StockLocation = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.panelTop = new System.Windows.Forms.Panel();
            this.remarkLabel = new System.Windows.Forms.LinkLabel();
            this.moveTypeComBox = new System.Windows.Forms.ComboBox();
            this.postDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.remark = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.Filter = "Status != \'Nothing\'";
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
            this.dataGrid.Size = new System.Drawing.Size(640, 363);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.TableStyles.Add(this.dataGridTableStyle);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            this.dataGrid.GotFocus += new System.EventHandler(this.dataGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn11);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle.MappingName = "ProductionApprovalLine";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "物料编码";
            this.dataGridTextBoxColumn1.MappingName = "MATNR";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "物料名称";
            this.dataGridTextBoxColumn2.MappingName = "ZZCOMMONNAME";
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "包装规格";
            this.dataGridTextBoxColumn7.MappingName = "ZZPACKINGSPEC";
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "生产批次";
            this.dataGridTextBoxColumn3.MappingName = "CHARG";
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "总数量";
            this.dataGridTextBoxColumn4.MappingName = "PSMNG";
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "已入数量";
            this.dataGridTextBoxColumn8.MappingName = "WEMNG";
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "入库数量";
            this.dataGridTextBoxColumn10.MappingName = "quantity";
            // 
            // dataGridTextBoxColumn11
            // 
            this.dataGridTextBoxColumn11.Format = "";
            this.dataGridTextBoxColumn11.FormatInfo = null;
            this.dataGridTextBoxColumn11.HeaderText = "件数";
            this.dataGridTextBoxColumn11.MappingName = "packingQuantity";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "生产日期";
            this.dataGridTextBoxColumn5.MappingName = "productionDate";
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "类型";
            this.dataGridTextBoxColumn9.MappingName = "ZZTYPE";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "灭菌批号";
            this.dataGridTextBoxColumn6.MappingName = "sterilizationNumber";
            // 
            // CloseBtn
            // 
            this.CloseBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CloseBtn.Location = new System.Drawing.Point(191, 2);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(38, 20);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.Text = "退出";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PrintBtn);
            this.panel1.Controls.Add(this.submit);
            this.panel1.Controls.Add(this.deleteBtn);
            this.panel1.Controls.Add(this.EditBtn);
            this.panel1.Controls.Add(this.CloseBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 25);
            // 
            // PrintBtn
            // 
            this.PrintBtn.Enabled = false;
            this.PrintBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.PrintBtn.Location = new System.Drawing.Point(145, 2);
            this.PrintBtn.Name = "PrintBtn";
            this.PrintBtn.Size = new System.Drawing.Size(38, 20);
            this.PrintBtn.TabIndex = 2;
            this.PrintBtn.Text = "打印";
            this.PrintBtn.Click += new System.EventHandler(this.PrintBtn_Click);
            // 
            // submit
            // 
            this.submit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.submit.Location = new System.Drawing.Point(101, 2);
            this.submit.Name = "submit";
            this.submit.Size = new System.Drawing.Size(38, 20);
            this.submit.TabIndex = 1;
            this.submit.Text = "保存";
            this.submit.Click += new System.EventHandler(this.SubmitBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.deleteBtn.Location = new System.Drawing.Point(55, 2);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(38, 20);
            this.deleteBtn.TabIndex = 1;
            this.deleteBtn.Text = "删除";
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // EditBtn
            // 
            this.EditBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.EditBtn.Location = new System.Drawing.Point(9, 2);
            this.EditBtn.Name = "EditBtn";
            this.EditBtn.Size = new System.Drawing.Size(38, 20);
            this.EditBtn.TabIndex = 1;
            this.EditBtn.Text = "编辑";
            this.EditBtn.Click += new System.EventHandler(this.EditBtn_Click);
            // 
            // queryBtn
            // 
            this.queryBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.queryBtn.Location = new System.Drawing.Point(198, 1);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(36, 20);
            this.queryBtn.TabIndex = 1;
            this.queryBtn.Text = "查";
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // StockLocation
            // 
            this.StockLocation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.StockLocation.Location = new System.Drawing.Point(56, 1);
            this.StockLocation.Name = "StockLocation";
            this.StockLocation.Size = new System.Drawing.Size(141, 21);
            this.StockLocation.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-24, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.Text = "库存地点";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 363);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.remarkLabel);
            this.panelTop.Controls.Add(this.moveTypeComBox);
            this.panelTop.Controls.Add(this.postDate);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.queryBtn);
            this.panelTop.Controls.Add(this.remark);
            this.panelTop.Controls.Add(this.StockLocation);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 92);
            // 
            // remarkLabel
            // 
            this.remarkLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.remarkLabel.ForeColor = System.Drawing.Color.Green;
            this.remarkLabel.Location = new System.Drawing.Point(-4, 70);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(60, 19);
            this.remarkLabel.TabIndex = 163;
            this.remarkLabel.Text = "备注";
            this.remarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.remarkLabel.Click += new System.EventHandler(this.remarkLabel_Click_1);
            // 
            // moveTypeComBox
            // 
            this.moveTypeComBox.Location = new System.Drawing.Point(56, 22);
            this.moveTypeComBox.Name = "moveTypeComBox";
            this.moveTypeComBox.Size = new System.Drawing.Size(180, 23);
            this.moveTypeComBox.TabIndex = 48;
            // 
            // postDate
            // 
            this.postDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.postDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.postDate.Location = new System.Drawing.Point(56, 48);
            this.postDate.Name = "postDate";
            this.postDate.Size = new System.Drawing.Size(180, 22);
            this.postDate.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-24, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.Text = "过账日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-24, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.Text = "移动类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remark
            // 
            this.remark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.remark.Location = new System.Drawing.Point(56, 70);
            this.remark.Name = "remark";
            this.remark.Size = new System.Drawing.Size(179, 21);
            this.remark.TabIndex = 0;
            // 
            // ProductionApproval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionApproval";
            this.Text = "无码入库";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ProductionApproval_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductionApproval_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
