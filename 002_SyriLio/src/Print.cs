/*
 * Shows a set of process results as a checkable list and sends a print job for the checked rows to
 * SAP, using a template fetched for the current program tag. On load each ProcessResult becomes a
 * row whose Tag keeps the object. The templates are then read from the ipPda host and the saved
 * default is preselected. Printing runs buildRequest, then buildRequestItem, then
 * buildRequestItemValue, turning every template parameter and checked row into one request item. A
 * static settings adapter supplies the hosts, the printer name and the per-tag default template,
 * which the default button writes back.
 */
using SyriLio.DataSet.SystemInfoTableAdapters;
using SyriLio.Entity.Base;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyriLio
{
    public class Print : System.Windows.Forms.Form
    {
        #region 窗体对象

        /// <summary>
        /// 用户
        /// </summary>
        private UserInfo currentUser;
        /// <summary>
        /// Supplies PDAUSER and PDANAME for the request head and the properties read by [[...]]
        /// expressions.
        /// </summary>
        public UserInfo userInfo { get => currentUser; set => currentUser = value; }

        /// <summary>
        ///  处理结果
        /// </summary>
        private List<ProcessResult> processResultList;
        /// <summary>
        /// Rows shown in the list; it must be non-null by the time the form loads, because
        /// Print_Load iterates it.
        /// </summary>
        public List<ProcessResult> processResults { get => processResultList; set => processResultList = value; }

        /// <summary>
        ///  打印程序TAG，用于过滤和自定义打印
        /// </summary>
        private string programTagValue;
        /// <summary>
        /// Sent as the pda_function filter when fetching templates, and appended to
        /// PRINT_TEMPLAETE_PREFIX to form the settings key of this module's default template.
        /// </summary>
        public string programTag { get => programTagValue; set => programTagValue = value; }

        #endregion

        #region 常量对象

        /// <summary>
        /// Prefix of the settings key that holds a default template per program tag; with tag ABC
        /// the key is print_templaete_ABC.
        /// </summary>
        private const string PRINT_TEMPLAETE_PREFIX = "print_templaete_";

        #endregion

        #region 备用对象

        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox printTemplateCombox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        public System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.Button submitPrintBtn;
        private System.Windows.Forms.ColumnHeader columnHeader7;

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves the user, results and tag unset, so they must be assigned through the properties
        /// before the form is shown.
        /// </summary>
        public Print()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls are created first, then the three inputs are stored; nothing reads them until
        /// the Load event.
        /// </summary>
        public Print(List<ProcessResult> processList, UserInfo user,string tag)
        {
            InitializeComponent();
            userInfo = user;
            processResults = processList;
            programTag = tag;
        }

        #endregion

        #region 方法区

        #region 窗体事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void Print_Load(object sender, EventArgs e)
        {
            // Repainting is suspended while rows are added and resumed by EndUpdate.
            listView.BeginUpdate();

            foreach (var item in processResults)
            {
                // The item's own text stays empty so the first column only carries the checkbox.
                // The seven sub-items below follow the remaining columns in the order
                // InitializeComponent adds them: status, voucher, transfer number, message, move
                // type, cost center, year.
                var temp = new ListViewItem();
                temp.SubItems.Add(item.success ? "成功" : "失败");
                temp.SubItems.Add(item.MBLNR);
                temp.SubItems.Add(item.TANUM);
                temp.SubItems.Add(item.MSGTXT);
                temp.SubItems.Add(item.moveType);
                temp.SubItems.Add(item.costCenter);
                temp.SubItems.Add(item.materialVoucherYear);
                // Keeps the source object so buildRequestItem can read its properties back when
                // printing.
                temp.Tag = item;
                listView.Items.Add(temp);
            }

            listView.EndUpdate();
            loadPrintTemplate();
        }

        /// <summary>
        /// 加载打印模板
        /// </summary>
        private void loadPrintTemplate()
        {
            // The template service host comes from the ipPda setting, and programTag limits the
            // templates to this module.
            var ip = systemInfoAdapter.ScalarQuery("ipPda");
            var url = String.Format("http://{0}/blade-data/api/printconfig/get-config?pda_function={1}", ip, programTag);
            var respStr = Common.HttpClient.sendGet(url);

            PDAResponseMessage<List<PrintConfigTemplate>> resp = JsonConvert.DeserializeObject<PDAResponseMessage<List<PrintConfigTemplate>>>(respStr);
            // An empty result only produces a message; the empty list is still bound, so the combo
            // box has no entries.
            if (resp.data.Count == 0)
            {
                MessageBox.Show("未找到打印模板，请联系管理员");
            }

            printTemplateCombox.DataSource = resp.data;
            printTemplateCombox.DisplayMember = "programNameExplain";

            // The stored default is matched by receiptNumber; when nothing is stored or nothing
            // matches, the selection set by the binding is kept.
            var defaultTemplate = initDefaultPrintTemplate();
            var targetItem = resp.data.Where(x => x.receiptNumber.Equals(defaultTemplate)).FirstOrDefault();
            if (null != targetItem)
            {
                printTemplateCombox.SelectedIndex = resp.data.IndexOf(targetItem);
            }
        }

        /// <summary>
        /// 打印按钮点击事件
        /// </summary>
        private void submitPrintBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A null request means buildRequest has already warned the user, so nothing is
                // sent.
                var request = buildRequest();
                if (null == request)
                {
                    return;
                }
                // The loading indicator is hidden after the call and again in the catch block, so
                // it does not stay up when the request throws.
                Common.CommonHandles.ShowLoading();
                // Print jobs go to the host stored under ipSap, while the templates came from the
                // ipPda host.
                var ipSap = systemInfoAdapter.ScalarQuery("ipSap");
                var Url = string.Format("http://{0}/RESTAdapter/PDA/YW_Print", ipSap);
                var requestStr = JsonConvert.SerializeObject(request);
                var resultStr = Common.HttpClient.sendPostWithJson(Url, requestStr);
                Common.CommonHandles.HideLoading();

                // Both outcomes are logged with the request body; a non-empty reply shows SAP's
                // MSGTXT, and an empty one shows a fixed warning.
                if (!string.IsNullOrEmpty(resultStr))
                {
                    PrintResponse printResponse = JsonConvert.DeserializeObject<PrintResponse>(resultStr);
                    MessageBox.Show(printResponse.MT_Common_SAP_2_PDA_Response.MSGTXT, "提示");
                    Common.CommonHandles.SendLog(userInfo, Url, requestStr, string.Empty, printResponse.MT_Common_SAP_2_PDA_Response.MSGTXT, true);
                }
                else
                {
                    var errMsg = "未能从SAP获取到数据，请联系系统管理员。";
                    Common.CommonHandles.SendLog(userInfo, Url, requestStr, string.Empty, "未能从SAP获取到数据，请联系系统管理员", true);
                    Common.CommonHandles.Warn(errMsg);
                }


            }
            catch (System.Exception ex)
            {
                Common.CommonHandles.HideLoading();
                // Any exception ends here as an error box, including the NotSupportedException
                // raised for an unsupported move type.
                Common.CommonHandles.Error(ex.Message);
            }
        }

        /// <summary>
        /// 构建请求对象
        /// </summary>
        private PrintRequest buildRequest()
        {
            // Only rows whose checkbox is ticked are printed; CheckBoxes is enabled on the list in
            // InitializeComponent.
            var lstItems = listView.Items.Cast<ListViewItem>().Where(x => x.Checked).ToList();
            if (lstItems.Count == 0)
            {
                Common.CommonHandles.Warn("请选择打印行");
                return null;
            }

            // The checks run in order (rows, then template, then printer), and the first one that
            // fails warns the user and stops building.
            var template = printTemplateCombox.SelectedItem as PrintConfigTemplate;
            if (null == printTemplateCombox.SelectedItem)
            {
                Common.CommonHandles.Warn("请选中打印模板");
                return null;
            }

            // 获取打印机名称
            var prinerName = systemInfoAdapter.ScalarQuery("printer");
            // The printer name is read from the settings table under printer; an empty or missing
            // value stops the print.
            if (string.IsNullOrEmpty(prinerName))
            {
                Common.CommonHandles.Warn("请设置打印机名称");
                return null;
            }

            // 构建请求对象
            var printRequest = new PrintRequest();
            // ControlInfo is built from a null argument. The head then carries the user, the
            // printer and the template's programName, with PRINTMODE left empty.
            printRequest.ControlInfo = Common.CommonHandles.getControlInfo(null);
            var printHead = new PrintRequestHead();
            printHead.PDAUSER = userInfo.account;
            printHead.PDANAME = userInfo.userName;
            printHead.ADDITIONAL = Common.Comm.GetAdditional();
            printHead.PRINTERNAME = prinerName;
            printHead.PROGRAMM = template.programName;
            printHead.PRINTMODE = string.Empty;
            printRequest.HEAD = printHead;
            // moveTypeCode is a pipe-separated list; for example, 201|261 gives two allowed move
            // types for moveType parameters.
            var allowedMoveTypes = template.moveTypeCode.Split('|');
            // 构建需要打印的具体行
            var printItemList = new List<PrintRequestItem>();
            // Items are grouped by parameter: with 2 parameters and 3 checked rows the list holds
            // 6 items, and the first three belong to the first parameter.
            foreach (var entity in template.parameterOptions)
            {
                printItemList.AddRange(buildRequestItem(entity, lstItems, allowedMoveTypes));
            }

            printRequest.ITEM = printItemList;

            return printRequest;
        }

        /// <summary>
        /// 构建请求对象
        /// </summary>
        private List<PrintRequestItem> buildRequestItem(PrintConfigTemplateEntity entity, List<ListViewItem> lstItems,string[] allowedMoveTypes)
        {
            // Builds one item per checked row for the given parameter, in list order; the Tag cast
            // returns the ProcessResult stored in Print_Load.
            List<PrintRequestItem> printItemList = new List<PrintRequestItem>();
            foreach (var item in lstItems)
            {
                var processResult = item.Tag as ProcessResult;
                var giEntity = buildRequestItemValue(entity, processResult, allowedMoveTypes); 
                printItemList.Add(giEntity);
            }

            return printItemList;
        }

        /// <summary>
        ///  构建明细数据
        /// </summary>
        /// 
        private PrintRequestItem buildRequestItemValue(PrintConfigTemplateEntity entity , ProcessResult processResult, string[] allowedMoveTypes)
        {

            // Defaults come from the template parameter (field name, type, operator and default
            // value), with SIGN fixed to I. An expression below may overwrite LOW and, in one
            // case, HIGH.
            PrintRequestItem printItem = new PrintRequestItem();
            printItem.SELNAME = entity.paramFiled;
            printItem.KIND = entity.paramType;
            printItem.SIGN = "I";
            printItem.OPTION = entity.operationalCharacter;
            printItem.LOW = entity.defaultValue;

            // The expression prefix picks the source of LOW: {{name}} reads a ProcessResult
            // property, [[name]] a UserInfo property, ((name)) a settings value, and #date# gives
            // today. Any other text keeps the default value.
            var expression = entity.winceExpression;

            if (!string.IsNullOrEmpty(expression))
            {
                if (expression.StartsWith("{{"))
                {
                    try
                    {
                        // For {{moveType}} the start is 0 and the end is 10, so Substring(2, 8)
                        // yields moveType; that property is then read by reflection and converted
                        // with ToString.
                        int splitIndex = expression.IndexOf("{{");
                        int splitIndexEnd = expression.IndexOf("}}");
                        var filed = expression.Substring(splitIndex + 2, splitIndexEnd - splitIndex - 2);
                        var fieldValue = processResult.GetType().GetProperty(filed).GetValue(processResult, null);
                        printItem.LOW = fieldValue.ToString();


                        // A materialVoucherYear field with the BT operator becomes a range: LOW
                        // and HIGH are replaced by what the two year helpers return for the row's
                        // year.
                        if ("materialVoucherYear".Equals(filed) && "BT".Equals(entity.operationalCharacter))
                        {
                            printItem.LOW = Common.CommonHandles.GetCurYearFirstDay(processResult.materialVoucherYear);
                            printItem.HIGH = Common.CommonHandles.GetCurYearLastDay(processResult.materialVoucherYear);
                        }




                        if ("moveType".Equals(filed))
                        {
                            // Picks the first allowed type that contains the row's value as text;
                            // for example, row value 261 with allowed 201 and 261 gives 261.
                            var targetMty = allowedMoveTypes.Where(x => x.Contains(fieldValue.ToString())).FirstOrDefault();

                            if (null != targetMty)
                            {
                                printItem.LOW = targetMty;
                            }
                            else
                            {
                                // Not caught below: it reaches the click handler's catch, so no
                                // print job is sent.
                                throw new NotSupportedException(String.Format("[{0}]移动类型不支持该打印模板", fieldValue.ToString()));
                            }
                        }
                    }
                    catch (Exception ex) when (!(ex is NotSupportedException))
                    {
                        // On any other failure in the {{...}} form the user is warned and building
                        // goes on.
                        Common.CommonHandles.Warn(ex.Message);
                    }
                }
                else if (expression.StartsWith("[["))
                {
                    // Uses the same extraction as the {{...}} form, but reads from the current
                    // user and sits outside any try, so a failure here ends the whole print in the
                    // click handler's catch.
                    int splitIndex = expression.IndexOf("[[");
                    int splitIndexEnd = expression.IndexOf("]]");
                    var filed = expression.Substring(splitIndex + 2, splitIndexEnd - splitIndex - 2);
                    var fieldValue = userInfo.GetType().GetProperty(filed).GetValue(userInfo, null);
                    printItem.LOW = fieldValue.ToString();
                }
                else if (expression.StartsWith("(("))
                {
                    int splitIndex = expression.IndexOf("((");
                    int splitIndexEnd = expression.IndexOf("))");
                    var filed = expression.Substring(splitIndex + 2, splitIndexEnd - splitIndex - 2);
                    // The name inside (( )) is used directly as a settings key, and its stored
                    // value becomes LOW as it is.
                    var fieldValue = systemInfoAdapter.ScalarQuery(filed);
                    printItem.LOW = fieldValue;
                }
                else if (expression.StartsWith("#date#"))
                {
                    // Today's local date as eight digits: year, then month, then day.
                    printItem.LOW = DateTime.Now.ToString("yyyyMMdd");
                }
            }

            // HIGH is set only by the BT year range; every other item gets an empty string instead
            // of null.
            if(string.IsNullOrEmpty(printItem.HIGH))
            {
                printItem.HIGH = string.Empty;
            }

            return printItem;

        }


        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        public void CloseBtn_Click(object sender, EventArgs e)
        {
            // Also attached to the form's Closed event in InitializeComponent, as well as to the
            // Close button.
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void listView_ItemActivate(object sender, EventArgs e)
        {
        }

        #endregion

        #region 功能方法

        /// <summary>
        /// 该模块的打印模板 默认值
        /// </summary>
        private void defaultButton_Click(object sender, EventArgs e)
        {
            // Saves the chosen template as this module's default, which loadPrintTemplate
            // preselects on later loads.
            var printTemplate = printTemplateCombox.SelectedItem as PrintConfigTemplate;
            if (null == printTemplate)
            {
                Common.CommonHandles.Error("请选择一个模板");
                return;
            }

            string key = String.Format("{0}{1}", PRINT_TEMPLAETE_PREFIX, programTag);
            // Inserts the key when it has no value yet; otherwise updates its value to the
            // template's receiptNumber.
            if (string.IsNullOrEmpty(systemInfoAdapter.ScalarQuery(key)))
            {
                systemInfoAdapter.InsertQuery(key, printTemplate.receiptNumber);
            }
            else
            {
                systemInfoAdapter.UpdateByName(printTemplate.receiptNumber, key);
            }
        }

        /// <summary>
        ///  初始化默认打印模板
        /// </summary>
        private string initDefaultPrintTemplate()
        {
            // Returns whatever the settings table holds under this tag's key, as written by
            // defaultButton_Click.
            string key = String.Format("{0}{1}", PRINT_TEMPLAETE_PREFIX, programTag);
            return systemInfoAdapter.ScalarQuery(key);
        }

        #endregion

        #endregion

        #region 系统字段

        /// <summary>
        /// Shared by every Print instance; all settings reads and writes in this form go through it
        /// rather than the designer's systemInfoTableAdapter1.
        /// </summary>
        private static SystemInfoTableAdapter systemInfoAdapter = new SystemInfoTableAdapter();

        #endregion

        #region 窗体生成代码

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
            // Releases the designer components only on an explicit dispose, then lets the base
            // form free the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, maximized layout: a top bar with the template combo box and default
        /// button, a checkable list filling the middle, and a bottom bar with the print and close
        /// buttons. It also wires Load and Closed to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.submitPrintBtn = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.defaultButton = new System.Windows.Forms.Button();
            this.printTemplateCombox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CloseBtn);
            this.panel2.Controls.Add(this.submitPrintBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 454);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 26);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.CloseBtn.Location = new System.Drawing.Point(130, 3);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(45, 20);
            this.CloseBtn.TabIndex = 20;
            this.CloseBtn.Text = "关闭";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // submitPrintBtn
            // 
            this.submitPrintBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.submitPrintBtn.Location = new System.Drawing.Point(18, 3);
            this.submitPrintBtn.Name = "submitPrintBtn";
            this.submitPrintBtn.Size = new System.Drawing.Size(72, 20);
            this.submitPrintBtn.TabIndex = 19;
            this.submitPrintBtn.Text = "打印";
            this.submitPrintBtn.Click += new System.EventHandler(this.submitPrintBtn_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listView);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 423);
            // 
            // listView
            // 
            this.listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView.CheckBoxes = true;
            this.listView.Columns.Add(this.columnHeader1);
            this.listView.Columns.Add(this.columnHeader2);
            this.listView.Columns.Add(this.columnHeader3);
            this.listView.Columns.Add(this.columnHeader4);
            this.listView.Columns.Add(this.columnHeader6);
            this.listView.Columns.Add(this.columnHeader7);
            this.listView.Columns.Add(this.columnHeader5);
            this.listView.Columns.Add(this.columnHeader8);
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.listView.FullRowSelect = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(640, 423);
            this.listView.TabIndex = 1;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "选择";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状态";
            this.columnHeader2.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料凭证";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "转储单号";
            this.columnHeader4.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "处理结果";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "移动类型";
            this.columnHeader7.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "成本中心";
            this.columnHeader5.Width = 90;
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.defaultButton);
            this.panel1.Controls.Add(this.printTemplateCombox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 31);
            // 
            // defaultButton
            // 
            this.defaultButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.defaultButton.Location = new System.Drawing.Point(190, 3);
            this.defaultButton.Name = "defaultButton";
            this.defaultButton.Size = new System.Drawing.Size(40, 22);
            this.defaultButton.TabIndex = 21;
            this.defaultButton.Text = "默认";
            this.defaultButton.Click += new System.EventHandler(this.defaultButton_Click);
            // 
            // printTemplateCombox
            // 
            this.printTemplateCombox.Location = new System.Drawing.Point(36, 3);
            this.printTemplateCombox.Name = "printTemplateCombox";
            this.printTemplateCombox.Size = new System.Drawing.Size(151, 23);
            this.printTemplateCombox.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 20);
            this.label4.Text = "模板";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "年度";
            this.columnHeader8.Width = 60;
            // 
            // Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Print";
            this.Text = "仓位移动";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Print_Load);
            this.Closed += new System.EventHandler(this.CloseBtn_Click);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Button defaultButton;
        private System.Windows.Forms.ColumnHeader columnHeader8;

    }
}
