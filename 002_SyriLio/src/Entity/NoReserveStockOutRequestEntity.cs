/*
 * Groups a stock-out request as one ControlInfo, one NoReserveStockOutRequestHead and a list of
 * NoReserveStockOutRequestItem rows, each an unchecked property that stays null until set.
 */
namespace SyriLio.Entity
{
    using SyriLio.Common;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class NoReserveStockOutRequestEntity
    {
        /// <summary>
        /// 接口控制字段
        /// </summary>
        private ControlInfo _ControlInfo;

        /// <summary>
        /// 接口控制字段
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return _ControlInfo; }
            set { _ControlInfo = value; }
        }
        /// <summary>
        /// 抬头
        /// </summary>
        private NoReserveStockOutRequestHead _HEAD;

        /// <summary>
        /// 抬头
        /// </summary>
        public NoReserveStockOutRequestHead HEAD
        {
            get { return _HEAD; }
            set { _HEAD = value; }
        }

        /// <summary>
        /// 行
        /// </summary>
        List<NoReserveStockOutRequestItem> _ITEM;
        /// <summary>
        /// 行
        /// </summary>
        public List<NoReserveStockOutRequestItem> ITEM
        {
            get { return _ITEM; }
            // Assignment keeps the caller's list reference, so later changes to that list show up
            // in ITEM; with no initializer, ITEM is null rather than empty until assigned.
            set { _ITEM = value; }
        }

    }
}
