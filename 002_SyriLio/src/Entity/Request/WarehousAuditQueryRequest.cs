/*
 * Shapes a query request from a ControlInfo header and one HEAD object, even though the HEAD type
 * is named as an item.
 */
namespace SyriLio.Entity.Request
{
    public class WarehousAuditQueryRequest
    {
        private ControlInfo _controlInfo;
        private WarehousAuditQueryRequestItem _head;

        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        /// <summary>
        /// Holds one record, not a list, so each query names a single set of values.
        /// </summary>
        public WarehousAuditQueryRequestItem HEAD { get => _head; set => _head = value; }
    }

    public class WarehousAuditQueryRequestItem
    {
        private string _pdaUser;
        private string _werks;
        private string _zmblnr;
        private string _zdate3;
        private string _zline;
        private string _matnr;
        private string _charg1;
        private string _zredo;
        /// <summary>
        /// Unlike the reserved outbound detail, extra data goes in one nested Additional object
        /// rather than in numbered strings.
        /// </summary>
        private Additional _additional;

        public string PDAUSER { get => _pdaUser; set => _pdaUser = value; }
        public string WERKS { get => _werks; set => _werks = value; }
        public string ZMBLNR { get => _zmblnr; set => _zmblnr = value; }
        public string ZDATE3 { get => _zdate3; set => _zdate3 = value; }
        public string ZLINE { get => _zline; set => _zline = value; }
        public string MATNR { get => _matnr; set => _matnr = value; }
        public string CHARG1 { get => _charg1; set => _charg1 = value; }
        public string ZREDO { get => _zredo; set => _zredo = value; }
        public Additional ADDITIONAL { get => _additional; set => _additional = value; }
    }
}
