/*
 * Holds one quality-audit submission as a ControlInfo block plus a list of
 * WarehousAuditRequestItem rows; both start null until a caller assigns them.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
    public class WarehousAuditRequest
    {
        private ControlInfo _ControlInfo;//PDA数据传输控制信息
        /// <summary>
        /// ITEM keeps the caller's own list, so rows added to it later also show in this request.
        /// </summary>
        private List<WarehousAuditRequestItem> _ITEM;

        /// <summary>
        /// PDA数据传输控制信息
        /// </summary>
        public ControlInfo ControlInfo
        {
            set
            {
                _ControlInfo = value;
            }
            get
            {
                return _ControlInfo;
            }
        }

        /// <summary>
        /// 质量审核单-内容主体
        /// </summary>
        public List<WarehousAuditRequestItem> ITEM
        {
            set
            {
                _ITEM = value;
            }
            get
            {
                return _ITEM;
            }
        }
    }
}
