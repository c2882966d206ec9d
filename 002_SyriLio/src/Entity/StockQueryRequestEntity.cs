/*
 * Holds the request body for a stock-quantity query as one shared object.
 * StockQueryRequestEntity.Instance creates it on first access, with a ControlInfo from
 * Common.CommonHandles.getControlInfo(null) and an empty StockQueryRequestItem in HEAD. Every
 * later access returns that same object. Callers fill HEAD's filter fields before use, and because
 * the object is shared, values set for one query remain for the next unless overwritten.
 * MessageInfo, also here, is a separate two-field holder for a message type and text.
 */
namespace SyriLio.Entity
{
    /// <summary>
    /// 库存量查询接口-实体类对象
    /// </summary>
    public class StockQueryRequestEntity
    {
        /// <summary>
        /// This is created on the first read of Instance and kept for the life of the process. The
        /// private constructor makes Instance the only way to get one.
        /// </summary>
        private static StockQueryRequestEntity instance;
        private ControlInfo _CONTROLINFO;
        private StockQueryRequestItem _HEAD;

        /// <summary>
        /// 单例实体对象实现
        /// </summary>
        public static StockQueryRequestEntity Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new StockQueryRequestEntity();
                    // ControlInfo is fetched only here, at creation. Later reads of Instance reuse
                    // that first result and never call getControlInfo again.
                    instance.ControlInfo = Common.CommonHandles.getControlInfo(null);
                    // HEAD starts as an empty item whose strings are all null. The null check
                    // above covers only instance, so if a caller later sets HEAD to null, Instance
                    // returns the object with HEAD still null.
                    instance.HEAD = new StockQueryRequestItem();
                }
                return instance;
            }
        }

        private StockQueryRequestEntity()
        { }

        /// <summary>
        /// PDA数据传输控制信息
        /// </summary>
        public ControlInfo ControlInfo
        {
            get
            { return _CONTROLINFO; }
            set
            { _CONTROLINFO = value; }
        }

        /// <summary>
        /// 库存量查询请求信息
        /// </summary>
        public StockQueryRequestItem HEAD
        {
            get
            { return _HEAD; }
            set
            { _HEAD = value; }
        }
    }

    /// <summary>
    /// 库存量查询请求数据子项
    /// </summary>
    public class StockQueryRequestItem
    {
        private string _LGNUM;//仓库号
        private string _LGPLA;//货位
        private string _MATNR;//物料编码
        private string _MAKTX;//物料名称
        private string _WERKS;//工厂
        private string _LGORT;//库存地点
        private string _ZZCOMMONNAME;//通用名称
        private string _ZZDRUGSPEC;//药品规格
        private string _CHARG;//批次
        /// <summary>
        /// ADDITIONAL is the only non-string member of the item, and Instance does not create it.
        /// It stays null unless a caller assigns it.
        /// </summary>
        private Additional _ADDITIONAL;

        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get
            { return _LGNUM; }
            set
            { _LGNUM = value; }
        }

        /// <summary>
        /// 货位
        /// </summary>
        public string LGPLA
        {
            get
            { return _LGPLA; }
            set
            { _LGPLA = value; }
        }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string MATNR
        {
            get
            { return _MATNR; }
            set
            { _MATNR = value; }
        }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string MAKTX
        {
            get
            { return _MAKTX; }
            set
            { _MAKTX = value; }
        }

        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS
        {
            get
            { return _WERKS; }
            set
            { _WERKS = value; }
        }

        /// <summary>
        /// 库存地点
        /// </summary>
        public string LGORT
        {
            get
            { return _LGORT; }
            set
            { _LGORT = value; }
        }

        /// <summary>
        /// 通用名称
        /// </summary>
        public string ZZCOMMONNAME
        {
            get
            { return _ZZCOMMONNAME; }
            set
            { _ZZCOMMONNAME = value; }
        }

        /// <summary>
        /// 药品规格
        /// </summary>
        public string ZZDRUGSPEC
        {
            get
            { return _ZZDRUGSPEC; }
            set
            { _ZZDRUGSPEC = value; }
        }

        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG
        {
            get
            { return _CHARG; }
            set
            { _CHARG = value; }
        }

        public Additional ADDITIONAL
        {
            get
            { return _ADDITIONAL; }
            set
            { _ADDITIONAL = value; }
        }
    }

    /// <summary>
    /// 消息提示类主体
    /// </summary>
    public class MessageInfo
    {
        private string _MSGTYPE;
        private string _MSGTXT;

        /// <summary>
        /// 消息类型
        /// </summary>
        public string MSGTYPE
        {
            get { return _MSGTYPE; }
            set { _MSGTYPE = value; }
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string MSGTXT
        {
            get { return _MSGTXT; }
            set { _MSGTXT = value; }
        }
    }
}
