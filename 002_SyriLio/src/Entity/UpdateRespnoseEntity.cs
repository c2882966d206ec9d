/*
 * Wraps an update reply made of a numeric code, a success flag, a message and an UpdateData
 * payload in data. Until they are set, code reads 0, success reads false, and data and msg are
 * null.
 */
namespace SyriLio.Entity
{
    /// <summary>
    /// 升级响应类
    /// </summary>
    public class UpdateRespnoseEntity
    {
        private int _code;
        private bool _success;
        private UpdateData _data;
        private string _msg;

        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        public UpdateData data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }
}
