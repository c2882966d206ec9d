using System.Collections.Generic;
using SyriLio.Entity;

namespace SyriLio.ModelView
{
    /// <summary>
    /// 仓库保管员查询库存盘点单，库管扫描时需要对数据进行一定的加工。
    /// </summary>
    public class InventoryQueryModelView
    {
        /// <summary>
        /// 库存盘点编码。
        /// </summary>
        public string IVNUM { get; set; }
        /// <summary>
        /// 当前盘点单的物料清单。
        /// </summary>
        public List<InventoryQueryRespnoseItem> lines { get; set; }
    }
}
