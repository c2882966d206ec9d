/*
 * Holds the header of a warehouse audit (order number, creation date, production line, posting
 * date and main batch number) as strings, alongside a list of lines.
 */
using System.Collections.Generic;
using SyriLio.Entity;

namespace SyriLio.Entity.Response
{
    public class WarehousAuditHead
    {
        /// <summary>
        /// This is a public field rather than a property, and it is never created here, so it stays
        /// null until a caller assigns a list.
        /// </summary>
        public List<WarehousAuditLine> items;

        /// <summary>
        /// 订单号
        /// </summary>
        private string aufnr;
        /// <summary>
        /// The public names differ from the backing field names, so code outside the class sees
        /// orderNumber, orderDate and so on, never aufnr or erdat.
        /// </summary>
        public string orderNumber
        {
            get { return aufnr; }
            set { aufnr = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        private string erdat;
        public string orderDate
        {
            get { return erdat; }
            set { erdat = value; }
        }
        /// <summary>
        /// 产线名称
        /// </summary>
        private string lineName;
        public string productionLine
        {
            get { return lineName; }
            set { lineName = value; }
        }

        /// <summary>
        /// 入库日期
        /// </summary>
        private string budat;
        public string postingDate
        {
            get { return budat; }
            set { budat = value; }
        }

        /// <summary>
        /// 初号批次号
        /// </summary>
        private string mainCharg;
        public string mainBatchNumber
        {
            get { return mainCharg; }
            set { mainCharg = value; }
        }

    }
}
