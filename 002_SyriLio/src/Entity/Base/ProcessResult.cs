/*
 * Logic-free property bag for one processed row: selection and success flags, order and row
 * identifiers, a message text, the move type, a parameter string and a post date.
 */
using SyriLio.Common;
namespace SyriLio.Entity.Base
{
    public class ProcessResult
    {
        public bool isSelected { get; set; }
        public string pdaOrderNo { get; set; }
        public string pdaRowNumber { get; set; }
        public string costCenter { get; set; }
        public bool success { get; set; }
        public string batchNumber { get; set; }
        public string MBLNR { get; set; }
        public string materialVoucherYear { get; set; }
        public string TANUM { get; set; }
        public string MSGTXT { get; set; }
        public string moveType { get; set; }
        public string jsonParams { get; set; }
        /// <summary>
        /// Held as a string, so nothing here parses or checks the date format.
        /// </summary>
        public string postDate { get; set; }
    }
}
