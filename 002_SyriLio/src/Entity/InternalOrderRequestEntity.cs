/*
 * Packs a request as one ControlInfo plus a single HEAD record of type InternalOrderRequestItem,
 * which holds four strings and an Additional object. Each member only reads and writes its private
 * field with no checks, so the caller must set both parts, or they stay null.
 */
namespace SyriLio.Entity
{
    using SyriLio.Common;
    public class InternalOrderRequestEntity
    {
        /// <summary>
        /// 接口控制字段
        /// </summary>
        private ControlInfo _ControlInfo;
        /// <summary>
        /// 接口控制字段
        /// </summary>
        public ControlInfo ControlInfo
        {
            get { return _ControlInfo; }
            // The setter keeps whatever reference it is given, null included, and nothing here
            // creates a default ControlInfo.
            set { _ControlInfo = value; }
        }

        /// <summary>
        /// 行项目
        /// </summary>
        private InternalOrderRequestItem _HEAD;

        /// <summary>
        /// 行项目
        /// </summary>
        public InternalOrderRequestItem HEAD
        {
            get { return _HEAD; }
            set { _HEAD = value; }
        }

    }
    /// <summary>
    /// 行项目
    /// </summary>
    public class InternalOrderRequestItem
    {
        private string _AUFNR;
        public string AUFNR
        {
            get { return _AUFNR; }
            set { _AUFNR = value; }
        }
        private string _AUART;
        public string AUART
        {
            get { return _AUART; }
            set { _AUART = value; }
        }
        private string _KTEXT;
        public string KTEXT
        {
            get { return _KTEXT; }
            set { _KTEXT = value; }
        }
        private string _WERKS;
        public string WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }

        /// <summary>
        /// ADDITIONAL is null until assigned, so code that reads HEAD.ADDITIONAL must allow for a
        /// missing object.
        /// </summary>
        private Additional _ADDITIONAL;
        public Additional ADDITIONAL
        {
            get { return _ADDITIONAL; }
            set { _ADDITIONAL = value; }
        }
    }
}
