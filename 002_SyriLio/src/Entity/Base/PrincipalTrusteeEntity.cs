/*
 * Describes a commission link between factories for one tenant: the factory that created it, the
 * entrusting and commissioning factories each by code and name, and a storage location by name and
 * code. Every property passes straight through to a private field with no validation, so all
 * values start null and hold whatever string was last assigned.
 */
namespace SyriLio.Entity.Base
{
    /// <summary>
    /// Extends BaseEntity, so any members declared there are carried along with these values.
    /// </summary>
    public class PrincipalTrusteeEntity : BaseEntity
    {
        /// <summary>
        /// 租户编码
        /// </summary>
        private string tenant;

        /// <summary>
        /// 创建工厂
        /// </summary>
        private string creatingFactory;

        /// <summary>
        /// 委托工厂code
        /// </summary>
        private string entrustingFactoryCodeValue;

        /// <summary>
        /// 委托工厂名称
        /// </summary>
        private string entrustingFactoryNameValue;

        /// <summary>
        /// 委托方code
        /// </summary>
        private string commissionFactoryCodeValue;

        /// <summary>
        /// 委托方名称
        /// </summary>
        private string commissionFactoryNameValue;

        /// <summary>
        /// 库存地点
        /// </summary>
        private string storageLocationValue;

        /// <summary>
        /// 库存地点code
        /// </summary>
        private string storageLocationCodeValue;

        /// <summary>
        /// Property names are camelCase and differ from their backing fields, for example tenantId
        /// over tenant, so code that binds by name must use the property names.
        /// </summary>
        public string tenantId
        {
            get => tenant;
            set => tenant = value;
        }

        public string createFactory
        {
            get => creatingFactory;
            set => creatingFactory = value;
        }

        public string entrustingFactoryCode
        {
            get => entrustingFactoryCodeValue;
            set => entrustingFactoryCodeValue = value;
        }

        public string entrustingFactoryName
        {
            get => entrustingFactoryNameValue;
            set => entrustingFactoryNameValue = value;
        }

        public string commissionFactoryCode
        {
            get => commissionFactoryCodeValue;
            set => commissionFactoryCodeValue = value;
        }

        public string commissionFactoryName
        {
            get => commissionFactoryNameValue;
            set => commissionFactoryNameValue = value;
        }

        /// <summary>
        /// The location name and the location code are separate, unlinked properties, and setting
        /// one never updates the other.
        /// </summary>
        public string storageLocation
        {
            get => storageLocationValue;
            set => storageLocationValue = value;
        }

        public string storageLocationCode
        {
            get => storageLocationCodeValue;
            set => storageLocationCodeValue = value;
        }
    }
}
