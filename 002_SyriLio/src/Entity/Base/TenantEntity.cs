/*
 * Holds one tenant's record: its key, tenant code and name, contact person, phone and address, on
 * top of the audit and status fields it inherits from BaseEntity. Every field is a plain string
 * set and returned with no checks. displayName builds a combined label from the code and name each
 * time it is read.
 */
namespace SyriLio.Entity.Base
{
    /// <summary>
    /// 租户实体类
    /// </summary>
    public class TenantEntity:BaseEntity
    {
        private string _id;
        /// <summary>
        /// 主键
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _tenantId;
        /// <summary>
        /// 租户编码
        /// </summary>
        public string tenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }
        private string _tenantName;
        /// <summary>
        /// 租户名称
        /// </summary>
        public string tenantName
        {
            get { return _tenantName; }
            set { _tenantName = value; }
        }
        private string _linkman;
        /// <summary>
        /// 联系人
        /// </summary>
        public string linkman
        {
            get { return _linkman; }
            set { _linkman = value; }
        }
        private string _contactNumber;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string contactNumber
        {
            get { return _contactNumber; }
            set { _contactNumber = value; }
        }
        private string _address;
        /// <summary>
        /// 地址
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 用于界面显示的唯一值
        /// </summary>
       public  string displayName {
            get
            {
                // Joins code and name with a dash, e.g. tenantId "T01" and tenantName "Main" give
                // "T01-Main"; C# treats a null part as empty, so both null give "-". There is no
                // setter, so the label always follows the two fields.
                return this.tenantId + "-" +this.tenantName;
            }
        }
    }

}
