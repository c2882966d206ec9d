using System;

namespace SyriLio.Common
{
    #region 备品自盘
    /// <summary>
    /// 备品自盘
    /// </summary>
    [Flags]
    public enum InventoryEnum
    {
        /// <summary>
        /// 明盘
        /// </summary>
        BrightDisk = 0x00,

        /// <summary>
        /// 暗盘
        /// </summary>
        BlindDisk = 0x01
    }
    #endregion

    #region 超储
    /// <summary>
    /// 超储
    /// </summary>
    public enum ExceedStorageEnum
    {
        /// <summary>
        /// 超出提示
        /// </summary>
        Tips,

        /// <summary>
        /// 超出禁止
        /// </summary>
        Forbid,

        /// <summary>
        /// 无限
        /// </summary>
        None
    }
    #endregion

    #region 混放
    /// <summary>
    /// 混放
    /// </summary>
    public enum HybridStorageEnum
    {
        /// <summary>
        /// 混放提示
        /// </summary>
        Tips,

        /// <summary>
        /// 混放禁止
        /// </summary>
        Forbid,

        /// <summary>
        /// 无限
        /// </summary>
        None
    }
    #endregion

    #region 业务类型
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum BusinessEnum
    {
        /// <summary>
        /// 低值易耗品
        /// </summary>
        LowValueConsumptionGoods = 0,

        /// <summary>
        /// 成品
        /// </summary>
        FinishedProduct = 1,

        /// <summary>
        /// 物料
        /// </summary>
        Materiel = 2
    }
    #endregion

    #region
    /// <summary>
    /// Bit values: Delete is 1, Change is 2, Commit is 8, Add is 16, and 4 is not used. Because
    /// this is a Flags enum, states can be combined, for example Change | Commit is 10. Nothing is
    /// 0, so testing it with HasFlag or with &amp; always succeeds; compare with == instead.
    /// Changing any value changes what existing code reads from stored rows.
    /// </summary>
    [Flags]
    public enum RowStatus
    {
        /// <summary>
        /// 没有变化
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// 删除状态
        /// </summary>
        Delete = 1 << 0,

        /// <summary>
        /// 修改状态
        /// </summary>
        Change = 1 << 1,

        /// <summary>
        /// 提交状态
        /// </summary>
        Commit = 1 << 3,

        /// <summary>
        /// 增加状态
        /// </summary>
        Add = 1 << 4
    }

    #endregion
}
