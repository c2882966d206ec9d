/*
 * Holds the connection settings for one server: a name, plus an address and account details for
 * each of the PDA, SAP and EMC endpoints. Every member is a string property over a private field
 * with no validation, conversion or default, so each value starts as null and reads back exactly
 * as last assigned. The groups are independent: nothing ties a user to its address or checks that
 * a group is complete before use.
 */
namespace SyriLio.Entity.Base
{
    public class ServerEntity
    {
        private string _id;
        /// <summary>
        /// ID
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _serverName;
        /// <summary>
        /// 服务器名称【福清，宁德，漳州等】
        /// </summary>
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        /// <summary>
        /// The PDA group has only an address and no account, while SAP and EMC each pair an address
        /// with a user and a password below.
        /// </summary>
        private string _pdaUrl;
        /// <summary>
        /// PDA地址
        /// </summary>
        public string pdaUrl
        {
            get { return _pdaUrl; }
            set { _pdaUrl = value; }
        }
        private string _sapUrl;
        /// <summary>
        /// SAP地址
        /// </summary>
        public string sapUrl
        {
            get { return _sapUrl; }
            set { _sapUrl = value; }
        }
        private string _sapUser;
        /// <summary>
        /// SAP账号
        /// </summary>
        public string sapUser
        {
            get { return _sapUser; }
            set { _sapUser = value; }
        }
        private string _sapPassword;
        /// <summary>
        /// SAP密码
        /// </summary>
        public string sapPassword
        {
            get { return _sapPassword; }
            set { _sapPassword = value; }
        }
        /// <summary>
        /// Same shape as the SAP group above (address, user, password), with each value set
        /// separately and none required.
        /// </summary>
        private string _emcUrl;
        /// <summary>
        /// EMC地址
        /// </summary>
        public string emcUrl
        {
            get { return _emcUrl; }
            set { _emcUrl = value; }
        }
        private string _emcUser;
        /// <summary>
        /// EMC账号
        /// </summary>
        public string emcUser
        {
            get { return _emcUser; }
            set { _emcUser = value; }
        }
        private string _emcPassword;
        /// <summary>
        /// EMC密码
        /// </summary>
        public string emcPassword
        {
            get { return _emcPassword; }
            set { _emcPassword = value; }
        }
    }
}
