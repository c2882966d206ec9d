using SyriLio.Entity;

namespace SyriLio.Entity.Base
{
    /// <summary>
    /// Menu entry for the device; it inherits from BaseEntity, and its fields named in lower case
    /// keep the casing of the JSON keys exchanged with the server.
    /// </summary>
    public class DeviceMenuEntity : BaseEntity
    {
        /// <summary>
        /// 客户id
        /// </summary>
        private string _tenantId;
        /// <summary>
        /// 表Id
        /// </summary>
        private string _id;
        /// <summary>
        /// 父级菜单Id
        /// </summary>
        private string _parentId;
        /// <summary>
        /// 单据编码
        /// </summary>
        private string _code;

        /// <summary>
        /// 菜单名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 菜单来源 1：pc  2：webapp  3：minapp
        /// </summary>
        private string _source;

        /// <summary>
        /// 应用类别　0:顶级菜单 1:应用分类 2:具体应用  3:应用操作
        /// </summary>
        private string _category;

        /// <summary>
        /// 排序字段，String收TimeStamp格式
        /// </summary>
        private string _sort;

        /// <summary>
        /// 客户id
        /// </summary>
        public string tenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }

        /// <summary>
        /// 表Id
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 父级菜单Id
        /// </summary>
        public string parentId
        {
            // Points to the id of the parent entry, and that link is what builds the menu tree; a
            // top-level entry's value is not fixed by this class.
            get { return _parentId; }
            set { _parentId = value; }
        }


        /// <summary>
        /// 单据编码
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 菜单来源 1：pc  2：webapp  3：minapp
        /// </summary>
        public string source
        {
            // The source is held as a code string, and the documented values are 1, 2 and 3; no
            // other value is rejected here.
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// 应用类别　0:顶级菜单 1:应用分类 2:具体应用  3:应用操作
        /// </summary>
        public string category
        {
            // Category codes run from 0 to 3 and are stored as strings, so any comparison must use
            // the text, for example "2", and not the number.
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// 排序字段，String收TimeStamp格式
        /// </summary>
        public string sort
        {
            // The ordering key is a timestamp held as a string, so sorting it as text only follows
            // time when every value has the same format and length.
            get { return _sort; }
            set { _sort = value; }
        }
    }
}
