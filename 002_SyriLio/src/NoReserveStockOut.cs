/*
 * Collects one stock-out document on a handheld form and posts it to SAP over HTTP. The header tab
 * fills modelView from the move type combo, the employee and internal order dialogs, the delivery
 * place and a remark; each line is filled in NoReserveStockOutDetails and added to bindingSource,
 * which is bound to the grid. Adding the first line locks the header so that every line shares it.
 * On submit, lines are grouped by KOSTL and one JSON request per group goes to a WM or IM
 * endpoint, chosen by userInfo.storageType. The results are logged and shown in Print, and
 * modelView.Status set to Commit blocks a second submit until ClearData starts a new document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using SyriLio.Entity.Base;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;
using SyriLio.ModelView;
using Newtonsoft.Json;

namespace SyriLio
{
    public partial class NoReserveStockOut : Form
    {
        /// <summary>
        /// Must be set by the caller before the form is shown, because Load reads
        /// userInfo.factoryCode and the submit paths read its account, storage type, plant and
        /// location.
        /// </summary>
        public UserInfo userInfo { get; set; }
        /// <summary>
        /// Holds the header values from the dialogs (ZZLLR, ORGEH, AUFNR and their texts) and the
        /// Commit status. ClearData replaces it, while bindingSource keeps its first Rows list, so
        /// lines are always read through bindingSource.
        /// </summary>
        private NoReserveStockOutHeadModelView modelView { get; set; }
        /// <summary>
        /// Passed to the Print dialog with the results.
        /// </summary>
        private const string tag = "no_reserved_outbound";
        /// <summary>
        /// One ProcessResult per KOSTL group from the latest submit. It is created on first use,
        /// cleared at the start of each submit, and read by print().
        /// </summary>
        private List<ProcessResult> processInfos { get; set; }
        private List<MoveTypeEntity> moveTypeList;
        private List<StockLocalEntity> stockLocaltion;
        /// <summary>
        /// Binds the grid's source here, before Load, so bindingSource.Add works as soon as the
        /// form opens.
        /// </summary>
        public NoReserveStockOut()
        {
            InitializeComponent();
            modelView = new NoReserveStockOutHeadModelView();
            modelView.Rows = new List<NoReserveStockOutLineModelView>();
            bindingSource.DataSource = modelView.Rows;
        }

        private void ScanBtn_Click(object sender, EventArgs e)
        {
            AddLine();
        }
        /// <summary>
        /// Returns null when the list is empty, since BindingSource.Current has no item then.
        /// </summary>
        private NoReserveStockOutLineModelView getCurrentRow()
        {
            return (dataGrid.DataSource as BindingSource).Current as NoReserveStockOutLineModelView;
        }

        /// <summary>
        /// The checks must pass before the detail dialog opens. A move type is always required. A
        /// recipient (ZZLLR) is required unless the move code is 311. An internal order is required
        /// when the move type demands one, and move code 311 requires a destination.
        /// </summary>
        private void AddLine()
        {
            // The as-cast gives null when nothing is selected, so the SelectedIndex check below
            // must run before moveType is dereferenced.
            MoveTypeEntity moveType = ComboMoveType.SelectedItem as MoveTypeEntity;
            if (ComboMoveType.SelectedIndex == -1)
            {
                SyriLio.Common.CommonHandles.Warn("请选择移动类型");
                return;
            }
            else
            {
                // Move code 311 needs no recipient; every other move code needs ZZLLR, which only
                // EmployeeQueryBtn_Click sets.
                if (!moveType.moveCode.Equals("311"))
                {
                    if (string.IsNullOrEmpty(modelView.ZZLLR))
                    {
                        SyriLio.Common.CommonHandles.Warn("请先维护领料人。");
                        return;
                    } 
                }
            }

            if (moveType.innerOrderNo)
            {
                if (string.IsNullOrEmpty(TxtInnerOrderNo.Text))
                {
                    SyriLio.Common.CommonHandles.Warn("内部订单必须维护。");
                    return;
                }
            }
            // 311 的收货地在添加第一行后随表头锁定，须在此之前选好
            if (moveType.moveCode.Equals("311") && PlaceOfDelivery.SelectedIndex == -1)
            {
                SyriLio.Common.CommonHandles.Warn("请选择收货地");
                return;
            }
            // The dialog fills this new row. It reaches the grid only if the user confirms with
            // OK, so a cancel discards it.
            NoReserveStockOutLineModelView model = new NoReserveStockOutLineModelView();
            NoReserveStockOutDetails detail = new NoReserveStockOutDetails();
            detail.userInfo = userInfo;
            // In add mode there is a single new row, so the row navigation buttons are hidden.
            detail.previousBtn.Visible = false;
            detail.NextBtn.Visible = false;
            detail.status = RowStatus.Add;
            detail.model = model;
            // ORGEH comes from the employee dialog; for 311 with no recipient chosen it can still
            // be unset here.
            detail.deptCode = modelView.ORGEH;
            detail.bwart = moveType;
            if (DialogResult.OK == detail.ShowDialog())
            {
                // Adds the row to the bound list and to the grid in one step.
                bindingSource.Add(model);
                updateHeadEnabledFalse();
            }
            detail.Dispose();
        }
        /// <summary>
        /// Locks the header fields so that every line in bindingSource is posted under the same
        /// move type, order, recipient and delivery place.
        /// </summary>
        private void updateHeadEnabledFalse()
        {
            ComboMoveType.Enabled = false;
            InnerOrderNoBtn.Enabled = false;
            EmployeeQueryBtn.Enabled = false;
            PlaceOfDelivery.Enabled = false;
        }
        /// <summary>
        /// Enables all four controls whatever move type is current; choosing a move type afterwards
        /// re-applies the per-type state in ComboMoveType_SelectedIndexChanged.
        /// </summary>
        private void updateHeadEnabledTrue()
        {
            ComboMoveType.Enabled = true;
            InnerOrderNoBtn.Enabled = true;
            EmployeeQueryBtn.Enabled = true;
            PlaceOfDelivery.Enabled = true;//收货地
        }

        /// <summary>
        /// The dialog gets bindingSource itself, so any edit goes to the bound rows through it. The
        /// move type passed in is the combo's item, which stays locked while lines exist.
        /// </summary>
        private void EditLine()
        {
            if (bindingSource.Count == 0)
            {
                CommonHandles.Warn("非法操作，请先添加出库数据");
                return;
            }
            NoReserveStockOutDetails detail = new NoReserveStockOutDetails(bindingSource);
            detail.status = RowStatus.Change;
            detail.userInfo = userInfo;
            detail.deptCode = this.modelView.ORGEH;
            detail.bwart = ComboMoveType.SelectedItem as MoveTypeEntity;
            if (DialogResult.OK == detail.ShowDialog())
            {

            }
            detail.Dispose();
        }

        /// <summary>
        /// PERNR becomes ZZLLR, the value AddLine checks. The name and unit text are shown and also
        /// kept for the request head.
        /// </summary>
        private void EmployeeQueryBtn_Click(object sender, EventArgs e)
        {
            Employee emp = new Employee();
            emp.userInfo = userInfo;
            if (DialogResult.OK == emp.ShowDialog())
            {
                this.TxtEmployee.Text = emp.employeeInfo.NACHN;
                this.txtDept.Text = emp.employeeInfo.STEXT;
                modelView.ZZLLR = emp.employeeInfo.PERNR;
                modelView.ZZLLR_TXT = emp.employeeInfo.NACHN;
                modelView.ORGEH = emp.employeeInfo.OBJID;
                modelView.ORGTX = emp.employeeInfo.STEXT;
            }
            emp.Dispose();
        }

        /// <summary>
        /// The number goes both to the text box, which AddLine and SubmitBtn_Click check, and to
        /// modelView.AUFNR, which the requests send.
        /// </summary>
        private void InnerOrderNoBtn_Click(object sender, EventArgs e)
        {
            InternalOrder innerOrder = new InternalOrder();
            innerOrder.userInfo = userInfo;
            if (DialogResult.OK == innerOrder.ShowDialog())
            {
                this.TxtInnerOrderNo.Text = innerOrder.InternalOrderInfo.AUFNR;
                modelView.AUFNR = innerOrder.InternalOrderInfo.AUFNR;
            }
            innerOrder.Dispose();
        }



        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            EditLine();
        }

        /// <summary>
        /// Highlights the whole current row. The count guard avoids calling Select on an empty
        /// list.
        /// </summary>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid dg = sender as DataGrid;
            if (dg.DataSource != null && (dg.DataSource as BindingSource).Count > 0)
            {
                dg.Select(dg.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Runs once on open. Setting DataSource on a ComboBox selects its first item, so each
        /// combo is reset to -1 afterwards. With nothing preselected, AddLine refuses lines until a
        /// move type is chosen.
        /// </summary>
        private void NoReserveStockOut_Load(object sender, EventArgs e)
        {
            // A null list means the lookup failed, as the warning says.
            moveTypeList = CommonHandles.getMoveTypeList(userInfo);
            if (null == moveTypeList)
            {
                CommonHandles.Warn("移动类型获取失败，请检查网络是否正确连接。");
                this.Close();
            }
            ComboMoveType.DataSource = moveTypeList;
            ComboMoveType.DisplayMember = "moveName";
            ComboMoveType.SelectedIndex = -1;

            // The delivery places are looked up for the user's plant.
            stockLocaltion = CommonHandles.getStockLocationList(userInfo.factoryCode);
            if (null == stockLocaltion)
            {
                CommonHandles.Warn("库存地获取失败，请检查网络是否正确连接。");
                this.Close();
            }
            this.PlaceOfDelivery.DataSource = stockLocaltion;
            this.PlaceOfDelivery.DisplayMember = "localName";
            this.PlaceOfDelivery.SelectedIndex = -1;
            // Mono 的 DataGrid 未建句柄时不能设当前行，“拣货详情”页未打开前添加行会抛异常，先建句柄
            IntPtr gridHandle = this.dataGrid.Handle;
        }

        /// <summary>
        /// The checks run in a fixed order: already committed, no lines, missing internal order,
        /// and lines without KOSTL for move types that need one. Then the storage type picks the
        /// posting path; a value other than "WM" or "IM" posts nothing.
        /// </summary>
        private void SubmitBtn_Click(object sender, EventArgs e)
        {
            SubmitBtn.Enabled = false;
            if (modelView.Status == RowStatus.Commit)
            {
                SyriLio.Common.CommonHandles.Warn("请勿重复提交。");
                return;
            }
            if (bindingSource.Count == 0)
            {
                SyriLio.Common.CommonHandles.Warn("您还未维护出库的物料，请先添加需要出库的物料信息。");
                SubmitBtn.Enabled = true;
                return;
            }
            MoveTypeEntity moveType = ComboMoveType.SelectedItem as MoveTypeEntity;
            if (moveType.innerOrderNo)
            {
                if (string.IsNullOrEmpty(TxtInnerOrderNo.Text))
                {
                    SyriLio.Common.CommonHandles.Warn("内部订单必须维护。");
                    SubmitBtn.Enabled = true;
                    return;
                }
            }
            if (moveType.costCenter)
            {
                // Collects every line whose KOSTL is null or empty; the grid then moves to the
                // first of them so the user sees which line blocks the submit.
                List<NoReserveStockOutLineModelView> l = bindingSource.Cast<NoReserveStockOutLineModelView>().Where(x => string.IsNullOrEmpty(x.KOSTL)).ToList();
                if (l.Count > 0)
                {
                    SyriLio.Common.CommonHandles.Warn("部分数据未能正确获取到成本中心信息，不允许提交，请联系管理员。");
                    SubmitBtn.Enabled = true;
                    this.bindingSource.Position = this.bindingSource.IndexOf(l[0]);
                    return;
                }
            }

            if (userInfo.storageType.Equals("WM"))
            {
                submitByWm(moveType);
            }
            else
            {
                if (userInfo.storageType.Equals("IM"))
                {
                    submitByIm(moveType);
                }
            }

        }

        /// <summary>
        /// Posts one request per KOSTL group. For example, lines with KOSTL A, A and B give two
        /// requests: the A request has items 1 and 2, and the B request has item 1. Each group adds
        /// one ProcessResult, whether the reply came back or not.
        /// </summary>
        private void submitByWm(MoveTypeEntity moveType)
        {
            CommonHandles.ShowLoading();
            string ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/GI_WO_Reservaton", ip);
            // GroupBy keeps the groups in the order their first line appears in the grid.
            var data = bindingSource.List.Cast<NoReserveStockOutLineModelView>().GroupBy(x => x.KOSTL);
            if (null == processInfos)
            {
                processInfos = new List<ProcessResult>();
            }
            else
            {
                processInfos.Clear();
            }
            foreach (var group in data)
            {
                NoReserveStockOutRequestEntity request = new NoReserveStockOutRequestEntity();
                request.ControlInfo = CommonHandles.getControlInfo(null);
                NoReserveStockOutLineModelView first = group.First();
                // Account, then a yyyyMMddHHmmss timestamp, then KOSTL. Groups posted within the
                // same second differ only by their KOSTL suffix, and a null KOSTL adds nothing.
                string pdaOrderNo = string.Format("{0}{1}{2}", userInfo.account, DateTime.Now.ToString("yyyyMMddHHmmss"), first.KOSTL);
                NoReserveStockOutRequestHead head = new NoReserveStockOutRequestHead();
                head.AUFNR = modelView.AUFNR;
                head.BWART = moveType.moveCode;
                head.GMCODE = moveType.gmcode;
                head.ZZLLR = modelView.ZZLLR;
                head.NACHN = modelView.ZZLLR_TXT;
                head.ORGEH = modelView.ORGEH;
                head.ORGTX = modelView.ORGTX;
                head.DESCS = txtDESCS.Text.Trim();
                head.PDAOUTORDER = pdaOrderNo;
                head.ZOPERC = userInfo.account;
                head.ZOPERN = userInfo.userName;
                head.ZOPERT = DateTime.Now;
                request.HEAD = head;
                List<NoReserveStockOutRequestItem> items = new List<NoReserveStockOutRequestItem>();
                // Item numbers restart at 1 in each group.
                int index = 1;
                foreach (NoReserveStockOutLineModelView row in group)
                {
                    NoReserveStockOutRequestItem item = new NoReserveStockOutRequestItem();
                    item.LGNUM = userInfo.stockCode;
                    item.ITEMNO = index;
                    item.WERKS = userInfo.factoryCode;
                    item.LGORT = userInfo.stockLocation;
                    item.LGPLA = row.LGPLA;
                    item.MAKTX = row.MAKTX;
                    item.MATNR = row.MATNR;
                    item.CHARG = row.CHARG;
                    item.BDMNG = row.BDMNG.ToString();
                    item.MEINS = row.MEINS;
                    item.MEMO = row.MEMO;
                    item.KOSTL = row.KOSTL;
                    item.special = row.special;
                    item.customer = row.customer;
                    // Only 311 sends a target location. It comes from the delivery combo, which
                    // AddLine required before the first line and which stays locked afterwards.
                    if (moveType.moveCode.Equals("311"))
                    {
                        item.UMLGO = (PlaceOfDelivery.SelectedItem as StockLocalEntity).localCode;
                    }
                    items.Add(item);
                    index++;
                }
                request.ITEM = items;
                string param = JsonConvert.SerializeObject(request);
                string result = HttpClient.sendPostWithJson(url, param);
                // An empty reply adds a failed entry for the group, so it is logged and shown in
                // the result view like a rejected one.
                if (string.IsNullOrEmpty(result))
                {
                    processInfos.Add(NoReplyResult(pdaOrderNo, first.KOSTL, moveType.moveCode, param));
                    continue;
                }

                NoReserveStockOutRespnoseEntity response = JsonConvert.DeserializeObject<NoReserveStockOutRespnoseEntity>(result);
                ProcessResult processInfo = new ProcessResult();
                processInfo.MBLNR = response.MT_Common_SAP_2_PDA_Response.MBLNR;
                processInfo.TANUM = response.MT_Common_SAP_2_PDA_Response.TANUM;
                processInfo.MSGTXT = response.MT_Common_SAP_2_PDA_Response.MSGTXT;
                // A group counts as a success only when MSGTYPE is exactly "S"; any other value is
                // a failure.
                processInfo.success = response.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S");
                processInfo.pdaOrderNo = pdaOrderNo;
                processInfo.costCenter = first.KOSTL;
                processInfo.moveType = moveType.moveCode;
                string year = response.MT_Common_SAP_2_PDA_Response.MJAHR;
                // When the reply carries no MJAHR, the current year is used instead.
                processInfo.materialVoucherYear = string.IsNullOrEmpty(year) ? SyriLio.Common.CommonHandles.GetCurYear() : year;
                processInfo.jsonParams = param;
                processInfos.Add(processInfo);
            }
            // The status becomes Commit even if some groups failed, so SubmitBtn_Click refuses to
            // resend these lines; only ClearData allows a new submit.
            PrintBtn.Enabled = true;
            SubmitBtn.Enabled = false;
            modelView.Status = RowStatus.Commit;
            // Every group is logged, including the entries made by NoReplyResult.
            foreach (ProcessResult processInfo in processInfos)
            {
                CommonHandles.SendLog(userInfo, url, processInfo.jsonParams, processInfo.MBLNR, processInfo.MSGTXT, processInfo.success);
            }
            CommonHandles.HideLoading();
            var result2 = CommonHandles.Ask("提交完成，是否查看处理结果？");
            if (result2 == DialogResult.Yes)
            {
                print();
            }

        }

        /// <summary>
        /// Follows the WM path, grouping by KOSTL with one request each, but uses the MM_POSTING
        /// endpoint. The head carries KOSTL and a string ZOPERT, items carry GRUND and empty
        /// ADDITIONAL fields but no LGNUM or LGPLA, and the reply has no TANUM.
        /// </summary>
        private void submitByIm(MoveTypeEntity moveType)
        {
            CommonHandles.ShowLoading();
            string ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/MM_POSTING", ip);
            var data = bindingSource.List.Cast<NoReserveStockOutLineModelView>().GroupBy(x => x.KOSTL);
            if (null == processInfos)
            {
                processInfos = new List<ProcessResult>();
            }
            else
            {
                processInfos.Clear();
            }
            foreach (var group in data)
            {
                NoReservedOutBoundWithIMRequest request = new NoReservedOutBoundWithIMRequest();
                request.ControlInfo = CommonHandles.getControlInfo(null);
                NoReserveStockOutLineModelView first = group.First();
                string pdaOrderNo = string.Format("{0}{1}{2}", userInfo.account, DateTime.Now.ToString("yyyyMMddHHmmss"), first.KOSTL);
                NoReservedOutBoundWithIMRequestHead head = new NoReservedOutBoundWithIMRequestHead();
                head.PDAOUTORDER = pdaOrderNo;
                head.ZOPERC = userInfo.account;
                head.ZOPERN = userInfo.userName;
                // DateTime.ToString() without a format uses the current culture's date pattern.
                head.ZOPERT = DateTime.Now.ToString();
                head.BWART = moveType.moveCode;
                head.AUFNR = modelView.AUFNR;
                head.KOSTL = first.KOSTL;
                head.ZZLLR = modelView.ZZLLR;
                head.NACHN = modelView.ZZLLR_TXT;
                head.ORGEH = modelView.ORGEH;
                head.ORGTX = modelView.ORGTX;
                head.GMCODE = moveType.gmcode;
                head.DESCS = txtDESCS.Text.Trim();
                request.HEAD = head;
                List<NoReservedOutBoundWithIMRequestItem> items = new List<NoReservedOutBoundWithIMRequestItem>();
                int index = 1;
                foreach (NoReserveStockOutLineModelView row in group)
                {
                    NoReservedOutBoundWithIMRequestItem item = new NoReservedOutBoundWithIMRequestItem();
                    item.ITEMNO = index;
                    item.WERKS = userInfo.factoryCode;
                    item.LGORT = userInfo.stockLocation;
                    item.MATNR = row.MATNR;
                    item.CHARG = row.CHARG;
                    item.BDMNG = row.BDMNG.ToString();
                    item.MEINS = row.MEINS;
                    item.MEMO = row.MEMO;
                    // GRUND is taken from the line's moveCause, which the detail dialog sets.
                    item.GRUND = row.moveCause;
                    item.ADDITIONAL1 = string.Empty;
                    item.ADDITIONAL2 = string.Empty;
                    item.ADDITIONAL3 = string.Empty;
                    item.ADDITIONAL4 = string.Empty;
                    item.special = row.special;
                    item.customer = row.customer;
                    if (moveType.moveCode.Equals("311"))
                    {
                        item.UMLGO = (PlaceOfDelivery.SelectedItem as StockLocalEntity).localCode;
                    }
                    items.Add(item);
                    index++;
                }
                request.ITEM = items;
                string param = JsonConvert.SerializeObject(request);
                string result = HttpClient.sendPostWithJson(url, param);
                // As in the WM path, a group with an empty reply is recorded as failed.
                if (string.IsNullOrEmpty(result))
                {
                    processInfos.Add(NoReplyResult(pdaOrderNo, first.KOSTL, moveType.moveCode, param));
                    continue;
                }
                NoReservedOutBoundWithIMResponse response = JsonConvert.DeserializeObject<NoReservedOutBoundWithIMResponse>(result);
                ProcessResult processInfo = new ProcessResult();
                processInfo.MBLNR = response.MT_PDA_MM_POSTING_Resp.MBLNR;
                processInfo.MSGTXT = response.MT_PDA_MM_POSTING_Resp.MSGTXT;
                // As in the WM path, only MSGTYPE "S" counts as success.
                processInfo.success = response.MT_PDA_MM_POSTING_Resp.MSGTYPE.Equals("S");
                processInfo.pdaOrderNo = pdaOrderNo;
                processInfo.costCenter = first.KOSTL;
                processInfo.moveType = moveType.moveCode;
                string year = response.MT_PDA_MM_POSTING_Resp.MJAHR;
                processInfo.materialVoucherYear = string.IsNullOrEmpty(year) ? SyriLio.Common.CommonHandles.GetCurYear() : year;
                processInfo.jsonParams = param;
                processInfos.Add(processInfo);
            }
            PrintBtn.Enabled = true;
            SubmitBtn.Enabled = false;
            modelView.Status = RowStatus.Commit;
            foreach (ProcessResult processInfo in processInfos)
            {
                CommonHandles.SendLog(userInfo, url, processInfo.jsonParams, processInfo.MBLNR, processInfo.MSGTXT, processInfo.success);
            }
            CommonHandles.HideLoading();
            var result2 = CommonHandles.Ask("提交完成，是否查看处理结果？");
            if (result2 == DialogResult.Yes)
            {
                print();
            }

        }



        /// <summary>
        /// 未收到应答的成本中心组：记为失败，随结果记日志并显示
        /// </summary>
        private ProcessResult NoReplyResult(string pdaOrderNo, string costCenter, string moveCode, string param)
        {
            // TANUM and materialVoucherYear are left at their defaults; only the fields used for
            // logging and display are set.
            ProcessResult processInfo = new ProcessResult();
            processInfo.MBLNR = string.Empty;
            processInfo.MSGTXT = "未能从SAP获取到数据，请联系系统管理员。";
            processInfo.success = false;
            processInfo.pdaOrderNo = pdaOrderNo;
            processInfo.costCenter = costCenter;
            processInfo.moveType = moveCode;
            processInfo.jsonParams = param;
            return processInfo;
        }

        /// <summary>
        /// Shares print() with the prompt after submit, so both routes apply the same Commit check.
        /// </summary>
        private void PrintBtn_Click(object sender, EventArgs e)
        {
            print();
        }
        /// <summary>
        /// Shows the results of the last submit. When the Print dialog returns Yes and the user
        /// chooses to continue, the form is cleared and the header unlocked for a new document.
        /// </summary>
        private void print()
        {
            if (!(modelView.Status == RowStatus.Commit))
            {
                SyriLio.Common.CommonHandles.Warn("请先提交数据。");
                return;
            }
            Print print = new Print(processInfos, userInfo, tag);
            if (DialogResult.Yes == print.ShowDialog())
            {
                if (DialogResult.Yes == CommonHandles.Ask("是否继续出库"))
                {
                    ClearData();
                    updateHeadEnabledTrue();
                }
            }
            print.Dispose();
        }
        /// <summary>
        /// Resets the header fields and lines. The new modelView has a fresh Status, which is what
        /// lets SubmitBtn_Click post again.
        /// </summary>
        private void ClearData()
        {
            // Empties the list that bindingSource was bound to at construction, so the grid
            // empties too.
            bindingSource.Clear();
            ComboMoveType.SelectedIndex = -1;
            this.TxtInnerOrderNo.Text = String.Empty;
            this.TxtEmployee.Text = String.Empty;
            this.txtDept.Text = String.Empty;
            this.PlaceOfDelivery.SelectedIndex = -1;
            this.txtDESCS.Text = String.Empty;
            modelView = new NoReserveStockOutHeadModelView();
            modelView.Rows = new List<NoReserveStockOutLineModelView>();
            ScanBtn.Enabled = true;
            SubmitBtn.Enabled = true;
        }
        /// <summary>
        /// CurrentRowIndex is -1 when the grid has no current row.
        /// </summary>
        private void DeletedBtn_Click(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRowIndex == -1)
            {
                SyriLio.Common.CommonHandles.Warn("请选择需要删除的数据行");
                return;
            }
            if (DialogResult.Yes == SyriLio.Common.CommonHandles.Ask("确认删除"))
            {
                bindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Sets DialogResult to Cancel before closing, so a caller using ShowDialog sees a cancel.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("确认退出？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// InnerOrderNoBtn follows the type's innerOrderNo flag. The delivery place is only
        /// selectable for 311; for any other type, or no type, its selection is cleared as well.
        /// </summary>
        private void ComboMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ct = sender as ComboBox;
            MoveTypeEntity mov = ct.SelectedItem as MoveTypeEntity;
            if (mov != null)
            {
                InnerOrderNoBtn.Enabled = mov.innerOrderNo;
            }
            if (mov != null && mov.moveCode.Equals("311"))
            {
                PlaceOfDelivery.Enabled = true;
            }
            else
            {
                PlaceOfDelivery.Enabled = false;
                PlaceOfDelivery.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even when a child control
        /// has focus. It then asks, like closeBtn, before closing.
        /// </summary>
        private void NoReserveStockOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Locks the move type and employee choice while the bound list has lines and unlocks them
        /// when it is empty.
        /// </summary>
        private void bindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            BindingSource bs = sender as BindingSource;
            if (bs.Count > 0)
            {
                ComboMoveType.Enabled = false;
                EmployeeQueryBtn.Enabled = false;
            }
            else
            {
                ComboMoveType.Enabled = true;
                EmployeeQueryBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Asks first, then clears the document and unlocks the header, as print() does after a
        /// continued stock-out.
        /// </summary>
        private void ResetBtn_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("您确认要清除当前的数据重新发货吗？"))
            {
                ClearData();
                updateHeadEnabledTrue();
            }
        }
    }
}
