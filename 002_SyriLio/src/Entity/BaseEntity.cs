/*
 * Base for entity classes, recording who created and last updated a record and when, plus a status
 * value and a deletion flag. All six values are plain strings passed through unchanged, so any
 * format or allowed values come from whoever fills them.
 */
namespace SyriLio.Entity
{
   public class BaseEntity
    {
        private string _createUser;
        /// <summary>
        /// 创建人
        /// </summary>
        public string createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// Kept as text rather than DateTime, so whatever string a caller supplies is stored and
        /// returned as is; nothing here parses or validates it.
        /// </summary>
        private string _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private string _updateUser;
        /// <summary>
        /// 更新人
        /// </summary>
        public string updateUser
        {
            get { return _updateUser; }
            set { _updateUser = value; }
        }
        private string _updateTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        private string _status;
        /// <summary>
        /// 状态
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// A string, not a bool; this class sets no rule on which values mean deleted.
        /// </summary>
        private string _isDeleted;
        /// <summary>
        /// 删除标识
        /// </summary>
        public string isDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }
    }
}
