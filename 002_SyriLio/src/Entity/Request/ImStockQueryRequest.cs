using SyriLio.Common;
using Newtonsoft.Json;

namespace SyriLio.Entity.Request
{
    /// <summary>
    /// 库存查询接口请求参数
    /// </summary>
    public class ImStockQueryRequest
    {
        /// <summary>
        /// The private constructor means the only way to get this request is through Instance.
        /// </summary>
        private ImStockQueryRequest(){}
        static ImStockQueryRequest instance;
        public static ImStockQueryRequest Instance
        {
            get
            {
                // The instance is built lazily, on the first read of Instance.
                if (instance==null)
                {
                    instance = new ImStockQueryRequest();
                    // ControlInfo is fetched only once, on first access, and then kept for every
                    // later query; anything it carries is not refreshed afterwards.
                    instance.ControlInfo = CommonHandles.getControlInfo(null);
                    // HEAD is created once and shared, so filter values set for one query stay in
                    // place for the next unless the caller overwrites or clears them.
                    instance.HEAD = new ImStockQueryRequestItem();

                }
                return instance;
            }
        }
        /// <summary>
        /// 控制系信息
        /// </summary>
        public ControlInfo ControlInfo { get; set; }

        /// <summary>
        /// 行项目
        /// </summary>
        public ImStockQueryRequestItem HEAD { get; set; }
    }

    /// <summary>
    /// 库存查询项目
    /// </summary>
    public class ImStockQueryRequestItem
    {
        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS { get; set; }

        /// <summary>
        /// 系统工号
        /// </summary>
        public string PDAUSER { get; set; }

        /// <summary>
        /// 仓库部门 (库存地点）
        /// </summary>
        public string LGORT { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        public string MATNR { get; set; }

        /// <summary>
        /// 产品通用名称
        /// </summary>
        public string ZZCOMMONNAME { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string ZZDRUGSPEC { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG { get; set; }

        /// <summary>
        /// 特殊库存标识
        /// </summary>
        public string SOBKZ { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string KUNNR { get; set; }
        
        /// <summary>
        /// 附加字段
        /// </summary>
        public Additional ADDITIONAL { get; set; }
    }
}
