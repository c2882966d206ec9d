/*
 * Holds one outbound voucher for display: its number, outbound date, creator, a RowStatus value
 * and the list of StockOutVoucherModelEntity lines under it. Every member is a plain get/set pair
 * with no checks or derived values.
 */
using SyriLio.Common;
using System;
using System.Collections.Generic;

namespace SyriLio.ModelView
{
    /// <summary>
    /// 出库凭证视图类
    /// </summary>
    public class StockOutVoucherModelView
    {

        private string  _orderNo;
        /// <summary>
        /// 单号
        /// </summary>
        public string orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// A DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _orderDate;
        /// <summary>
        /// 出库日期
        /// </summary>
        public DateTime orderDate
        {
            get { return _orderDate; }
            set { _orderDate = value; }
        }
        private string _creater;
        /// <summary>
        /// 制单人
        /// </summary>
        public string creater
        {
            get { return _creater; }
            set { _creater = value; }
        }
        private RowStatus _status;
        /// <summary>
        /// 状态
        /// </summary>
        public RowStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Starts null and nothing here creates the list, so callers must assign one before adding
        /// lines.
        /// </summary>
        private List<StockOutVoucherModelEntity> _lines;
        /// <summary>
        /// 明细
        /// </summary>
        public List<StockOutVoucherModelEntity> lines
        {
            get { return _lines; }
            set { _lines = value; }
        }

    }
}
