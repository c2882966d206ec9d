/*
 * Queries reservations from a REST endpoint, filters and groups the returned lines into one grid
 * row per reservation, and hands the chosen row back to the caller through modelAndView. A query
 * runs from the three-argument constructor with only an order number, or from the Query button
 * with the order number plus the date range. Double-click and Confirm both store the current row
 * and close with DialogResult.OK, while Cancel and a confirmed Escape close with Cancel. Query
 * reads userInfo and moveTypeList, so both must be set before it runs; the three-argument
 * constructor sets them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SyriLio.Entity;
using SyriLio.Common;
using SyriLio.ModelView;

namespace SyriLio
{
    public partial class ReserveStockOutQuery : Form
    {
        public ReserveStockOutQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The query runs here, before Load, with null dates, so SBDTER and EBDTER are sent empty
        /// and only the order number narrows the search.
        /// </summary>
        public ReserveStockOutQuery(string OrderNo, SyriLio.UserInfo user, List<SyriLio.Entity.MoveTypeEntity> mt)
        {
            InitializeComponent();
            ReserveNo = OrderNo;
            this.userInfo = user;
            moveTypeList = mt;
            if (!string.IsNullOrEmpty(OrderNo))
            {
                Query(OrderNo, null, null);
            }
        }

        /// <summary>
        /// Both pickers start at today, so pressing Query without changing them searches a
        /// single-day range from today to today.
        /// </summary>
        private void ReserveStockOutQuery_Load(object sender, EventArgs e)
        {
            DateTime dtnow = DateTime.Now;
            this.dateTimePickerStart.Value = dtnow;
            this.dateTimePickerEnd.Value = dtnow;
            TxtOrderNo.Focus();
        }

        private void QueryBtn_Click(object sender, EventArgs e)
        {
            // Dates are sent as yyyyMMdd strings, and the order number text is sent as typed, even
            // when empty.
            Query(TxtOrderNo.Text, dateTimePickerStart.Value.ToString("yyyyMMdd"), dateTimePickerEnd.Value.ToString("yyyyMMdd"));
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// The grid is cleared first, so every early return leaves it empty. Only MSGTYPE "E" and
        /// "S" are handled; an empty response or any other type ends with no message.
        /// </summary>
        private void Query(string OrderNo,string startDate,string endDate)
        { 
            bindingSource.Clear();
            CommonHandles.ShowLoading();
            // The host comes from the stored "ipSap" system setting and is inserted into the
            // endpoint URL.
            string ip = systemInfoTableAdapter1.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/Reservation_Query", ip);
            ReserveStockOutQueryRequestEntity requestEntity = new ReserveStockOutQueryRequestEntity();
            requestEntity.ControlInfo = CommonHandles.getControlInfo(null);
            ReserveStockOutQueryRequestItem stockQueryItem = new ReserveStockOutQueryRequestItem();
            // A null or empty date becomes an empty string in the request.
            stockQueryItem.SBDTER = string.IsNullOrEmpty(startDate) ? string.Empty : startDate;
            stockQueryItem.EBDTER = string.IsNullOrEmpty(endDate) ? string.Empty : endDate;
            stockQueryItem.WERKS = userInfo.factoryCode;
            stockQueryItem.LGORT = string.Empty;
            stockQueryItem.ADDITIONAL1 = string.Empty;
            stockQueryItem.ADDITIONAL2 = string.Empty;
            stockQueryItem.RSNUM = OrderNo;

            requestEntity.HEAD = stockQueryItem;
            string json = JsonConvert.SerializeObject(requestEntity);
            string result = HttpClient.sendPostWithJson(url, json);
            // The loading indicator is hidden before the response is checked, so it is gone on
            // every return path that follows.
            CommonHandles.HideLoading();

            if (!string.IsNullOrEmpty(result))
            {
                ReserveStockOutQueryRespnoseEntity respnoseEntity = JsonConvert.DeserializeObject<ReserveStockOutQueryRespnoseEntity>(result);

                if (respnoseEntity.MT_PDA_Reservation_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                {
                    MessageBox.Show(respnoseEntity.MT_PDA_Reservation_Query_Resp.RETURN.MSGTXT, "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (respnoseEntity.MT_PDA_Reservation_Query_Resp.RETURN.MSGTYPE.Equals("S"))
                {
                    //没数据
                    if (null == respnoseEntity.MT_PDA_Reservation_Query_Resp.ITEM)
                    {
                        CommonHandles.Warn("没有检索到数据");
                        return;
                    }
                    List<ReserveStockOutLine> stockLine = respnoseEntity.MT_PDA_Reservation_Query_Resp.ITEM;

                    // Drops lines whose BWART is not the moveCode of any entry in moveTypeList.
                    // For example, with codes "201" and "261", a line with "311" is removed.
                    stockLine.RemoveAll(x => !moveTypeList.Select(y => y.moveCode).ToList().Contains(x.BWART));

                    if (stockLine.Count == 0)
                    {
                        CommonHandles.Warn("没有检索到可操作的数据");
                        return;
                    }

                    List<ReserveStockOutModelView> list = new List<ReserveStockOutModelView>();

                    // Keeps lines at the user's storage location or with no location, one group
                    // per reservation number. If every line is at another location, the same
                    // warning as above is shown.
                    var reservations = from n in stockLine
                                       where userInfo.stockLocation.Equals(n.LGORT) || string.IsNullOrEmpty(n.LGORT)
                                       group n by n.RSNUM into g
                                       select g;

                    // Header fields for each row come from the group's first line only. If lines
                    // of one reservation differ in BWART or date, the row shows the first line's
                    // values, while lines keeps every line of the group.
                    foreach (IGrouping<string, SyriLio.Entity.ReserveStockOutLine> reservation in reservations)
                    {
                        ReserveStockOutModelView outView = new ReserveStockOutModelView();
                        ReserveStockOutLine head = reservation.First<ReserveStockOutLine>();
                        outView.creater = head.USNAM;
                        outView.orderDate = CommonHandles.ConventStrToDateTime(head.BDTER);
                        outView.purchaser = head.ORGTX;
                        outView.orderNo = head.RSNUM;
                        outView.moveType = head.BWART;
                        outView.Recipient = head.PERNR;
                        outView.Recipient_Txt = head.NACHN;
                        outView.ORGEN = head.ORGEH;
                        outView.ORGTX = head.ORGTX;
                        outView.costCenter = head.KOSTL;
                        outView.costCenter_TXT = head.LTEXT;
                        outView.innerOrderNo = head.AUFNR;
                        outView.innerOrderNo_TXT = head.KTEXT;
                        outView.lines = reservation.ToList<ReserveStockOutLine>();
                        outView.UMLGO = head.UMLGO;
                        outView.LGOBE = head.LGOBE;
                        list.Add(outView);
                    }

                    if (list.Count == 0)
                    {
                        CommonHandles.Warn("没有检索到可操作的数据");
                        return;
                    }

                    // The table style maps columns to the orderNo, creater, purchaser, moveType
                    // and orderDate properties of these view objects.
                    bindingSource.DataSource = list;
                }
            }
        }

        private ReserveStockOutModelView getCurrentRow()
        {
            // Returns the binding source's current item, which follows the grid's current row. The
            // result is null if that item is not a ReserveStockOutModelView.
            return (dataGrid.DataSource as BindingSource).Current as ReserveStockOutModelView;
        }

        private void EditLine()
        {
            // CurrentRowIndex is -1 when the grid has no rows, so the form stays open and
            // modelAndView is left unchanged.
            if (dataGrid.CurrentRowIndex == -1)
                return;

            modelAndView = getCurrentRow();

            // The caller is expected to read modelAndView once the dialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            EditLine();
        }

        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            EditLine();
        }

        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGrid dg = sender as DataGrid;
            // Selects the whole current row each time the cell changes, but only when the grid has
            // a binding source with at least one item.
            if (dg.DataSource != null && (dg.DataSource as BindingSource).Count > 0)
            {
                dg.Select(dataGrid.CurrentRowIndex);
            }
        }

        private void ReserveStockOutQuery_KeyDown(object sender, KeyEventArgs e)
        {
            //退出
            if (e.KeyCode == Keys.Escape)
            {
                // Escape asks for confirmation first, and the form closes with Cancel only on Yes.
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

    }
}
