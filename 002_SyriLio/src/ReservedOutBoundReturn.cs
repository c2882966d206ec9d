/*
 * Lets a user look up a reservation return order, edit or delete its lines, post them to an SAP
 * REST endpoint and then print the result. The order number and move type come from typing or from
 * the handheld scanner. A query dialog fills headView, and its items are bound through
 * bindingSource to the grid. The details dialog is handed the same bindingSource, so its edits
 * land in the list that SubmitBtn_Click later turns into JSON. The scanner is started in the
 * constructor, stopped before each modal dialog and restarted after it, and stopped when the form
 * closes. A successful post adds an entry to processInfos, and print() passes that list to the
 * Print dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyriLio.Entity.Response;
using SyriLio.Entity.Request;
using Newtonsoft.Json;
using SyriLio.Common;
using UserInfo = SyriLio.UserInfo;
using Additional = SyriLio.Entity.Additional;
using Device = SalesPoint.Device;

namespace SyriLio
{
    public partial class ReservedOutBoundReturn : Form
    {
        #region 构造函数

        public ReservedOutBoundReturn()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so BillNo and moveType exist before any scan can
            // write to them.
            initSupoinScan();
        }

        #endregion

        #region 公共属性

        public UserInfo userInfo { get; set; }

        public ReservedOutBoundReturnResponseMessage message { get; set; }

        public ReservedOutBoundReturnHead headView { get; set; }

        private List<Entity.Base.ProcessResult> processInfos { get; set; }

        #endregion

        #region 扫码处理

        public void initSupoinScan()
        {
            Device.Core.Sys.Initilize();
            Device.Scan.Scanner.Initilize();

            this.KeyPreview = true;
            // This is a second KeyDown handler beside ReservedOutBoundReturn_KeyDown from the
            // designer, so both run on every key press.
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // The scanner is read on every key press, before the key is checked against Comm.keys.
            string result = Device.Scan.Scanner.StartScanDim2(Device.Scan.ScanType.Continue);
            if (Common.Comm.keys.Contains(e.KeyValue))
            {
                if (!string.IsNullOrEmpty(result.Trim()))
                {
                    if (BillNo.Focused)
                    {
                        BillNo.Text = result;
                    }
                    else if (moveType.Focused)
                    {
                        moveType.Text = result;
                    }
                    // A non-empty scan runs the query at once, even when neither text box has
                    // focus and no text was set.
                    query_btn_Click(null, null);
                }
            }
        }

        #endregion

        #region 事件方法

        private void query_btn_Click(object sender, EventArgs e)
        {
            // The scanner is stopped while the modal query dialog is open and restarted after it,
            // whatever the dialog returns.
            DeinitSupoinScan();
            bindingSource.Clear();
            // A fresh head is created and handed to the dialog, which fills it; only an OK result
            // copies it back into the form.
            headView = new ReservedOutBoundReturnHead();
            ReservedOutBoundReturnQuerylist querylist=null;
            if (!string.IsNullOrEmpty(BillNo.Text))
            {
                // A typed order number is passed to the dialog along with four empty criteria;
                // with no number, the dialog gets only the user.
                querylist = new ReservedOutBoundReturnQuerylist(userInfo, BillNo.Text, string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else
            {
                querylist = new ReservedOutBoundReturnQuerylist
                {
                    userInfo = userInfo
                };
            } 
            querylist.headView = headView;
            if (querylist.ShowDialog() == DialogResult.OK)
            {
                headView = querylist.headView;
                BillNo.Text = headView.orderNumber;
                moveType.Text = headView.moveType;
                // The grid now shows the returned item list, replacing the list cleared a few
                // lines above.
                bindingSource.DataSource = headView.items;
                SubmitBtn.Enabled = true;
            }
            Device.Core.Sys.Initilize();
            Device.Scan.Scanner.Initilize();
        }

        private void ReservedOutBoundReturn_Load(object sender, EventArgs e)
        {
            List<ReservedOutBoundReturnLine> line = new List<ReservedOutBoundReturnLine>();
            // An empty typed list is bound at load, so the grid starts with a source before any
            // query.
            bindingSource.DataSource = line;
            BillNo.Focus();
        }

        private void EditBtn_Click(object sender, EventArgs e)
        {
            EditLine();
        }

        private void EditLine()
        {
            // CurrentRowIndex is -1 when the grid has no rows, so there is nothing to edit.
            if (dataGrid.CurrentRowIndex == -1) return;
            DeinitSupoinScan();
            // The dialog shares this form's bindingSource and edits its current row in place; that
            // is why nothing happens on OK.
            ReservedOutBoundReturnDetails Details = new ReservedOutBoundReturnDetails 
            {
                userInfo = userInfo,
                bindingSource = this.bindingSource
            };
            if (Details.ShowDialog() == DialogResult.OK)
            {
            }
            Device.Core.Sys.Initilize();
            Device.Scan.Scanner.Initilize();
        }

        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid dg = sender as DataGrid;
            // DataSource is the bindingSource set in the designer; the whole row is highlighted
            // only when it has at least one item.
            if (dg.DataSource != null && ((BindingSource)dg.DataSource).Count > 0)
            {
                dg.Select(dg.CurrentRowIndex);
            }
        }

        private ReservedOutBoundReturnLine getCurrentRow()
        {
            // Returns the line under the binding source's current position, which matches the
            // selected grid row.
            return ((dataGrid.DataSource as BindingSource).Current as ReservedOutBoundReturnLine);
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRowIndex == -1) return;
            // The prompt names the material and batch of the row about to be removed.
            DialogResult result = MessageBox.Show("确定删除物料[" + getCurrentRow().ZZCOMMONNAME + "]批次[" + getCurrentRow().CHARG + "]行吗？", ""
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes) return;
            bindingSource.RemoveCurrent();
        }

        private void SubmitBtn_Click(object sender, EventArgs e)
        {
            if (!verify()) return;
            CommonHandles.ShowLoading();
            // The list is created on the first submit and emptied on later ones, so it only ever
            // holds the result of the latest post.
            if (null == processInfos)
            {
                processInfos = new List<Entity.Base.ProcessResult>();
            }
            else
            {
                processInfos.Clear();
            }
            // The SAP host comes from the ipSap entry read through the system info table adapter.
            String ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            var url = string.Format("http://{0}/RESTAdapter/PDA/Shelf_YL_Conf", ip);
           
            ReservedOutBoundReturnRequest request = new ReservedOutBoundReturnRequest();
            request.ControlInfo = CommonHandles.getControlInfo(null);
            List<ReservedOutBoundReturnRequestDetail> Requesetlist = new List<ReservedOutBoundReturnRequestDetail>();
            // Every line in the bound list is sent, not just the selected one, each with the same
            // PDA user and factory code.
            foreach (ReservedOutBoundReturnLine line in bindingSource.List)
            {
                ReservedOutBoundReturnRequestDetail Detail = new ReservedOutBoundReturnRequestDetail();
            
                 Detail.PDAUSER=string.Format("{0}#{1}",userInfo.account,userInfo.userName);
                 Detail.WERKS = userInfo.factoryCode;
                 Detail.LGNUM = line.warehouseNumber;
                 Detail.BWART =line.BWART;
                 Detail.BUDAT = line.postingDate;
                 Detail.RSNUM = line.RSNUM;
                 Detail.RSPOS = line.RSPOS;
                 Detail.MATNR = line.MATNR;
		         Detail.ZZCOMMONNAME=line.ZZCOMMONNAME;
                 Detail.ZZDRUGSPEC=line.ZZDRUGSPEC;
                 Detail.CHARG = line.CHARG;
                 Detail.LGORT = line.LGORT;
                 Detail.UMLGO = line.UMLGO;
                 Detail.GRUND = line.GRUND;
                 Detail.PERNR = line.PERNR;
                 Detail.NACHN = line.NACHN;
                 Detail.OBJID = line.OBJID;
                 Detail.STEXT = line.STEXT;
                 // The picked quantity becomes OFMEA, the cargo space becomes NLPLA, and the shelf
                 // storage area becomes LGTYP.
                 Detail.OFMEA = line.quantity;
                 Detail.MEINS = line.MEINS;
                 Detail.NLPLA = line.cargoSpace;
                 Detail.LGTYP = line.shelfStorageArea;
                 Detail.KOSTL = line.KOSTL;
                 Detail.LTEXT = line.LTEXT;
                 Detail.AUFNR = line.AUFNR;
                 Detail.KTEXT = line.KTEXT;
                 Detail.KUNNR=line.partner;
                 Detail.SOBKZ = line.specialStockIndicator;
                 // The five additional fields are always sent as empty strings.
                 Additional additional=new Additional();
                 additional.ADDIT1 = string.Empty;
                 additional.ADDIT2 = string.Empty;
                 additional.ADDIT3 = string.Empty;
                 additional.ADDIT4 = string.Empty;
                 additional.ADDIT5 = string.Empty;
                 Detail.ADDITIONAL = additional;
                Requesetlist.Add(Detail);
            }
            request.ITEM = Requesetlist;
            String listJson = JsonConvert.SerializeObject(request);
            String res = HttpClient.sendPostWithJson(url, listJson);
            // The loading indicator is hidden before the response is parsed, so any message box
            // appears without it.
            CommonHandles.HideLoading();
            if (!string.IsNullOrEmpty(res))
            {
                ReservedOutBoundReturnResponse response = JsonConvert.DeserializeObject<ReservedOutBoundReturnResponse>(res);
                message = response.MT_PDA_Shelf_YL_Conf_RE.RETURN;
                if (message != null)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.Append(message.MSGTXT).Append("\n");
                    // A material document number means the posting went through, so the button is
                    // disabled to prevent a second post.
                    if (!string.IsNullOrEmpty(message.MBLNR))
                    {
                       SubmitBtn.Enabled = false;
                        builder.Append("物料凭证号:").Append(message.MBLNR).Append("\n");
                        // Zeros are stripped before the check, so an all-zero TANUM such as
                        // "0000000000" is treated as no transfer order.
                        if (!string.IsNullOrEmpty(message.TANUM.Replace("0","")))
                        {
                            builder.Append("转储单编号：").Append(message.TANUM).Append("\n");
                        }
                        else {
                            builder.Append("转储单编号：").Append("转储单创建失败，请使用入库上架功能创建或PC端创建");
                        }
                    }

                    // Only message type "S" counts as success; every other type just shows the
                    // built text.
                    if (message.MSGTYPE.Equals("S"))
                    {
                        builder.Append("\n").Append("是否打印？");
                        SubmitBtn.Enabled = false;
                        PrintBtn.Enabled = true;
                        Entity.Base.ProcessResult processInfo = new Entity.Base.ProcessResult();
                        processInfo.MBLNR = message.MBLNR;
                        processInfo.TANUM = message.TANUM;
                        processInfo.MSGTXT = builder.ToString();
                        processInfo.success = message.MSGTYPE.Equals("S");
                        processInfo.pdaOrderNo = message.RSNUM;
                        processInfo.moveType = moveType.Text;
                        var materialVoucherYear = message.MJAHR;
                        // If the response has no voucher year, the current year is used.
                        processInfo.materialVoucherYear = string.IsNullOrEmpty(materialVoucherYear) ? CommonHandles.GetCurYear() : materialVoucherYear;
                        // The JSON that was sent is kept with the result and handed to the print
                        // dialog.
                        processInfo.jsonParams = listJson;
                        processInfos.Add(processInfo);
                        if (CommonHandles.Ask(builder.ToString()) == DialogResult.Yes)
                        {
                            print();
                        }
                    }
                    else
                    {
                        MessageBox.Show(builder.ToString(), "提示");
                    }
                }
                else
                {
                    // A reply was received but held no RETURN block, so the user is pointed to SAP
                    // to check the outcome.
                    MessageBox.Show("未能正确获取反馈报文，请前往SAP查看审核结果。", "提示");
                }
            }
            else
            {
                string failInfo = "未能从SAP获取到数据，请联系系统管理员。";
                CommonHandles.Warn(failInfo);
            }
        }

        private bool verify()
        {
            bool rtn = true;
            // With an empty grid, verify returns false without showing any warning.
            if (dataGrid.CurrentRowIndex == -1) rtn = false;
            // A line passes when at least one of cargo space, storage area, posting date or
            // warehouse number is set, or when it has a quantity. For example, a line with all
            // four empty and no quantity fails, and the same line with quantity "5" passes.
            var check = bindingSource.List.Cast<ReservedOutBoundReturnLine>()
                              .All(x => !(
                                               string.IsNullOrEmpty(x.cargoSpace) &&
                                               string.IsNullOrEmpty(x.shelfStorageArea) &&
                                               string.IsNullOrEmpty(x.postingDate) &&
                                               string.IsNullOrEmpty(x.warehouseNumber)) ||
                                               !string.IsNullOrEmpty(x.quantity));
            if (!check)
            {
                CommonHandles.Warn("您还有未维护的行数据");
                rtn = false;
            }
            return rtn;
        }

        private void ReservedOutBoundReturn_Closing(object sender, CancelEventArgs e)
        {
            // Stops the scanner whenever the form closes, including through CloseBtn and Escape.
            DeinitSupoinScan();
        }

        #endregion

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            EditLine();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            if (CommonHandles.Ask("确定退出吗？") == System.Windows.Forms.DialogResult.Yes)
            {
                // Both exit paths close with DialogResult.Cancel once the user confirms.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ReservedOutBoundReturn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape asks for the same confirmation as the exit button.
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void PrintBtn_Click(object sender, EventArgs e)
        {
            print();
        }

        /// <summary>
        /// Identifies this screen to the Print dialog.
        /// </summary>
        private const string tag = "reserved_outbound_return";

        private void print()
        {
            // processInfos is null only until a submit first gets past verify; after a post that
            // did not succeed, it is an empty list and is still passed on.
            if (null == processInfos)
            {
                CommonHandles.Warn("请先提交数据。");
                return;
            }
            Print dialog = new Print(processInfos, userInfo, tag);
            if (DialogResult.Yes == dialog.ShowDialog())
            {

            }
        }

        private static void DeinitSupoinScan()
        {
            // Stops the scanner and the device layer in the reverse of their start order, pausing
            // 500 ms between the two calls.
            Device.Scan.Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            Device.Core.Sys.Deinitilize();
        }
    }
}
