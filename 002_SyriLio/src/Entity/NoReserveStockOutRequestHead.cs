/*
 * Holds the header values of a no-reserve stock-out request: eleven strings and one DateTime, each
 * a plain property over a private field. The only behavior beyond storage is the JsonConverter
 * attribute on ZOPERT, which makes Newtonsoft.Json read and write that date through
 * DateTimeFormatConverter instead of its default date handling.
 */
namespace SyriLio.Entity
{
    using SyriLio.Common;
    using Newtonsoft.Json;
    using System;

    public class NoReserveStockOutRequestHead
    {
        private string _BWART;
        /// <summary>
        /// 移動類型
        /// </summary>
        public string BWART
        {
            get { return _BWART; }
            // No trimming or length check is done, so the text is passed on exactly as it was set.
            set { _BWART = value; }
        }
        /// <summary>
        /// 內部訂單編碼
        /// </summary>
        private string _AUFNR;

        /// <summary>
        /// This AUFNR is independent of InternalOrderRequestItem.AUFNR, and nothing copies one into
        /// the other.
        /// </summary>
        public string AUFNR
        {
            get { return _AUFNR; }
            set { _AUFNR = value; }
        }
        /// <summary>
        /// 领料人编码
        /// </summary>
        private string _ZZLLR;
        /// <summary>
        /// 领料人编码
        /// </summary>
        public string ZZLLR
        {
            get { return _ZZLLR; }
            set { _ZZLLR = value; }
        }

        private string _NACHN;
        /// <summary>
        /// 领料人姓名
        /// </summary>
        public string NACHN
        {
            get { return _NACHN; }
            set { _NACHN = value; }
        }
        private string _ORGEH;

        /// <summary>
        /// ORGEH and ORGTX are not linked in code, so setting one does not fill in the other.
        /// </summary>
        public string ORGEH
        {
            get { return _ORGEH; }
            set { _ORGEH = value; }
        }

        private string _ORGTX;

        public string ORGTX
        {
            get { return _ORGTX; }
            set { _ORGTX = value; }
        }
        private string _GMCODE;
        /// <summary>
        /// 工模编码
        /// </summary>
        public string GMCODE
        {
            get { return _GMCODE; }
            set { _GMCODE = value; }
        }

        private string _DESCS;
        /// <summary>
        /// 工模名称
        /// </summary>
        public string DESCS
        {
            get { return _DESCS; }
            set { _DESCS = value; }
        }
        /// <summary>
        /// PDA单号
        /// </summary>
        private string _PDAOUTORDER;

        public string PDAOUTORDER
        {
            get { return _PDAOUTORDER; }
            set { _PDAOUTORDER = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        private string _ZOPERC;

        public string ZOPERC
        {
            get { return _ZOPERC; }
            set { _ZOPERC = value; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        private string _ZOPERN;

        public string ZOPERN
        {
            get { return _ZOPERN; }
            set { _ZOPERN = value; }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        private DateTime _ZOPERT;
        /// <summary>
        /// 操作日期
        /// </summary>
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime ZOPERT
        {
            // DateTime is a value type, so an unset ZOPERT is DateTime.MinValue rather than null,
            // and that value still goes through the converter when serialized.
            get { return _ZOPERT; }
            set { _ZOPERT = value; }
        }

    }
}
