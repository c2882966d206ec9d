/*
 * Builds the request for a stock-in posting query: a control-info header plus a HEAD object with
 * warehouse, storage location, material document, document year and a posting-date range. Each
 * property is a plain pair over a private field with no checks.
 */
namespace SyriLio.Entity
{
    public class StockInQueryRequestEntity
    {
        private ControlInfo contolInfo;
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return contolInfo; }
            set { contolInfo = value; }
        }

        /// <summary>
        /// The class does not create a head, so HEAD is null until a caller assigns a filled
        /// StockInQueryHead.
        /// </summary>
        private StockInQueryHead head;
        /// <summary>
        /// 入库过账查询
        /// </summary>
        public StockInQueryHead HEAD
        {
            get { return head; }
            set { head = value; }
        }
    }

    public class StockInQueryHead
    {
        private string lgnum;
        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get { return lgnum; }
            set { lgnum = value; }
        }

        private string lgort;
        /// <summary>
        /// 库存地点
        /// </summary>
        public string LGORT
        {
            get { return lgort; }
            set { lgort = value; }
        }

        private string mblnr;
        /// <summary>
        /// 物料凭证号
        /// </summary>
        public string MBLNR
        {
            get { return mblnr; }
            set { mblnr = value; }
        }

        private string mjahr;
        /// <summary>
        /// 物料凭证年份
        /// </summary>
        public string MJAHR
        {
            get { return mjahr; }
            set { mjahr = value; }
        }

        
        /// <summary>
        /// Both date-range bounds are plain strings with no parsing. Their format, and whether the
        /// start comes before the end, are left to whoever fills them.
        /// </summary>
        private string sbdatu;
        /// <summary>
        /// 过账日期开始
        /// </summary>
        public string SBDATU
        {
            get { return sbdatu; }
            set { sbdatu = value; }
        }

        private string ebdatu;
        /// <summary>
        /// 过账日期截止
        /// </summary>
        public string EBDATU
        {
            get { return ebdatu; }
            set { ebdatu = value; }
        }


    }
}
