/*
 * Holds only an enum of local configuration keys, covering server addresses, SAP credentials,
 * printer, remembered login fields and inventory or storage options; the class itself has no state
 * or behaviour.
 */
namespace SyriLio.Entity.Base
{
    /// <summary>
    /// 本地配置（SystemInfo 表）
    /// </summary>
    public class PDASettings
    {
        /// <summary>
        /// 配置项名称：与 SystemInfo 表 name 列一致
        /// </summary>
        public enum PDASettingEnum
        {
            /// <summary>
            /// Rows are matched to these members by name, so a member's spelling must not change.
            /// </summary>
            ipPda,
            ipSap,
            sapUser,
            sapPassword,
            printer,
            loginName,
            loginPassword,
            loginRemember,
            loginFactoryCode,
            loginStoreCode,
            loginServer,
            mouldAssembling,
            safetyInventory,
            businessType,
            InventoryMethod,
            HybridStorage,
            HybridStorageStrategy,
            exceedStorage,
            exceedStoragey
        }
    }
}
