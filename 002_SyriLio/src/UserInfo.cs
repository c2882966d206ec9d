/*
 * Holds one signed-in user's identity and settings: account and authority strings; company,
 * factory, stock and storage codes; a scan time; feature flags; enum-valued business, inventory
 * and storage modes; a license string; and three string lists. Every member is a property over a
 * private field with no validation or derived values, so the class behaves as a plain data
 * carrier. SterilizationRefForm exposes a public field of this type for callers to attach it.
 */
using System.Collections.Generic;
using SyriLio.Common;
namespace SyriLio
{
    public class UserInfo
    {
        /// <summary>
        /// The field _auth backs the property authority; every other field matches its property by
        /// name.
        /// </summary>
        private string _auth;
        private string _userName;
        private string _account;
        private string _stockCode;
        private string _companyCode;
        private string _factoryCode;
        /// <summary>
        /// stockLocation holds a single string, while storageLocation below holds a list; they are
        /// separate values.
        /// </summary>
        private string _stockLocation;
        private string _storageType;
        /// <summary>
        /// dateTime reads as DateTime.MinValue until it is set.
        /// </summary>
        private System.DateTime _dateTime;
        private bool _showMouldAssembling;
        private bool _safetyInventory;
        /// <summary>
        /// The four enum fields start at their zero-valued member until assigned, and the bool
        /// flags start false.
        /// </summary>
        private BusinessEnum _businessType;
        private InventoryEnum _inventoryMethod;
        private bool _mixedBatchInspection;
        private HybridStorageEnum _hybridStorage;
        private bool _exceedControl;
        private ExceedStorageEnum _exceedStorage;
        private string _license;
        /// <summary>
        /// The three lists start null, not empty, so reading code must check for null or assign a
        /// list first.
        /// </summary>
        private List<string> _remarkReference;
        private List<string> _storageLocation;
        private List<string> _deviceMenus;
        /// <summary>
        /// 权限
        /// </summary>
        public string authority { get => _auth; set => _auth = value; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get => _userName; set => _userName = value; }
        /// <summary>
        /// 账号
        /// </summary>
        public string account { get => _account; set => _account = value; }
        /// <summary>
        /// 库存地点
        /// </summary>
        public string stockCode { get => _stockCode; set => _stockCode = value; }
        /// <summary>
        /// 公司代码
        /// </summary>
        public string companyCode { get => _companyCode; set => _companyCode = value; }
        /// <summary>
        /// 工厂代码
        /// </summary>
        public string factoryCode { get => _factoryCode; set => _factoryCode = value; }
        /// <summary>
        /// 库位号
        /// </summary>
        public string stockLocation { get => _stockLocation; set => _stockLocation = value; }
        /// <summary>
        /// 存储类型
        /// </summary>
        public string storageType { get => _storageType; set => _storageType = value; }
        /// <summary>
        /// 扫描时间
        /// </summary>
        public System.DateTime dateTime { get => _dateTime; set => _dateTime = value; }
        #region enum
        /// <summary>
        /// 是否显示模具组件
        /// </summary>
        public bool showMouldAssembling { get => _showMouldAssembling; set => _showMouldAssembling = value; }
        /// <summary>
        /// 安全抽检
        /// </summary>
        public bool safetyInventory { get => _safetyInventory; set => _safetyInventory = value; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public BusinessEnum businessType { get => _businessType; set => _businessType = value; }
        /// <summary>
        /// 盘点方式
        /// </summary>
        public InventoryEnum inventoryMethod { get => _inventoryMethod; set => _inventoryMethod = value; }
        /// <summary>
        /// 混装检验
        /// </summary>
        public bool mixedBatchInspection { get => _mixedBatchInspection; set => _mixedBatchInspection = value; }
        /// <summary>
        /// 混合存储
        /// </summary>
        public HybridStorageEnum hybridStorage { get => _hybridStorage; set => _hybridStorage = value; }
        /// <summary>
        /// 超量控制
        /// </summary>
        public bool exceedControl { get => _exceedControl; set => _exceedControl = value; }
        /// <summary>
        /// 超量存储
        /// </summary>
        public ExceedStorageEnum exceedStorage { get => _exceedStorage; set => _exceedStorage = value; }
        #endregion
        /// <summary>
        /// license has no summary; it is stored as given, with no format check in this class.
        /// </summary>
        public string license { get => _license; set => _license = value; }
        /// <summary>
        /// 备注
        /// </summary>
		public List<string> remarkReference { get => _remarkReference; set => _remarkReference = value; }
        /// <summary>
        /// 库位
        /// </summary>
		public List<string> storageLocation { get => _storageLocation; set => _storageLocation = value; }
		/// <summary>
		/// deviceMenus, like the other lists, can be replaced wholesale through the setter, and
		/// callers share whatever list instance they assign.
		/// </summary>
		public List<string> deviceMenus { get => _deviceMenus; set => _deviceMenus = value; }
    }
}
