/*
 * Generic reply container with an int code, a success flag, a payload of type T and a message.
 * Each property passes straight to its backing field, so unset members keep their defaults: 0,
 * false, default of T and null.
 */
namespace SyriLio.Entity.Base
{
    public class PDAResponseMessage<T>
    {
        private int _code;
        private bool _success;
        private T _data;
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
        public T data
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
