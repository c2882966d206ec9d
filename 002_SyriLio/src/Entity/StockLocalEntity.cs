/*
 * Data shapes for location and material lookups. Storage locations carry a code and a name. The
 * location and cargo-bin responses share one wrapper of code, success flag, data list and message.
 * Material master data carries a unit list.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// 交货/收货库存地点
    /// </summary>
    public class StockLocalEntity
    {
        public string localCode { get; set; }
        public string localName { get; set; }
    }

    public class StockLocalRespnoseEntity
    {
        public int code { get; set; }
        public bool success { get; set; }
        /// <summary>
        /// May be null or empty, so check it before reading entries.
        /// </summary>
        public List<StockLocalEntity> data { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// 仓位查询结果：data 非空即仓位存在
    /// </summary>
    public class CargoLocation
    {
        public int code { get; set; }
        public bool success { get; set; }
        /// <summary>
        /// A null list should be treated the same as an empty one: the bin does not exist.
        /// </summary>
        public List<CargoLocationItem> data { get; set; }
        public string msg { get; set; }
    }

    public class CargoLocationItem
    {
        public string warehouseCode { get; set; }
        public string cargoLocation { get; set; }
    }

    /// <summary>
    /// 物料主数据
    /// </summary>
    public class MaterialEntity
    {
        public string MATNR { get; set; }
        public string MAKTX { get; set; }
        public List<MaterialUnitEntity> Unit_TAB { get; set; }
    }
}
