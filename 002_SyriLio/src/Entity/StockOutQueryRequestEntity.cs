/*
 * Request message for the picking task query: ControlInfo plus a HEAD holding warehouse number,
 * transfer order number and a start-date range. Every property wraps a private field with no
 * checks, so callers must put the dates into the yyyyMMdd string form, or leave them empty, before
 * assigning them.
 */
namespace SyriLio.Entity
{
    /// <summary>
    /// 下架任务查询请求电文
    /// </summary>
    public class StockOutQueryRequestEntity
    {
        private ControlInfo controlInfo;
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }

        /// <summary>
        /// HEAD starts null and must be assigned along with ControlInfo before the request is sent.
        /// </summary>
        private StockOutQueryHead head;
        /// <summary>
        /// 查询条件
        /// </summary>
        public StockOutQueryHead HEAD
        {
            get { return head; }
            set { head = value; }
        }
    }

    /// <summary>
    /// 下架任务查询条件（日期为 yyyyMMdd 或空）
    /// </summary>
    public class StockOutQueryHead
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

        /// <summary>
        /// Can be set alone or together with LGNUM; this class enforces no combination of filters.
        /// </summary>
        private string tanum;
        /// <summary>
        /// 转储单号（任务号）
        /// </summary>
        public string TANUM
        {
            get { return tanum; }
            set { tanum = value; }
        }

        /// <summary>
        /// The two dates are plain strings, and nothing here compares them, so an inverted range is
        /// passed on unchanged.
        /// </summary>
        private string sbdatu;
        /// <summary>
        /// 任务开始日期-起
        /// </summary>
        public string SBDATU
        {
            get { return sbdatu; }
            set { sbdatu = value; }
        }

        private string ebdatu;
        /// <summary>
        /// 任务开始日期-止
        /// </summary>
        public string EBDATU
        {
            get { return ebdatu; }
            set { ebdatu = value; }
        }
    }
}
