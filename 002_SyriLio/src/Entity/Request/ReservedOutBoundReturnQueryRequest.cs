/*
 * Shapes a query request from a ControlInfo header and a single HEAD detail object rather than a
 * list of items. The detail holds only plain strings, including five numbered ADDITIONAL slots in
 * place of a nested Additional object.
 */
namespace SyriLio.Entity.Request
{
    public class ReservedOutBoundReturnQueryRequest
    {
        private ControlInfo _controlInfo;
        private ReservedOutBoundReturnQueryRequestDetail _head;

        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        /// <summary>
        /// HEAD is one object, so a request carries exactly one detail set, and it stays null until
        /// assigned.
        /// </summary>
        public ReservedOutBoundReturnQueryRequestDetail HEAD { get => _head; set => _head = value; }
    }

    public class ReservedOutBoundReturnQueryRequestDetail
    {
        private string _rsnum;
        private string _werks;
        private string _lgort;
        private string _umlgo;
        private string _kostl;
        private string _bwart;
        private string _sbdter;
        private string _ebdter;
        private string _additional1;
        private string _additional2;
        private string _additional3;
        private string _additional4;
        private string _additional5;

        public string RSNUM { get => _rsnum; set => _rsnum = value; }
        public string WERKS { get => _werks; set => _werks = value; }
        public string LGORT { get => _lgort; set => _lgort = value; }
        public string UMLGO { get => _umlgo; set => _umlgo = value; }
        public string KOSTL { get => _kostl; set => _kostl = value; }
        public string BWART { get => _bwart; set => _bwart = value; }
        /// <summary>
        /// SBDTER and EBDTER are independent strings, and no ordering between them is enforced
        /// here.
        /// </summary>
        public string SBDTER { get => _sbdter; set => _sbdter = value; }
        public string EBDTER { get => _ebdter; set => _ebdter = value; }
        /// <summary>
        /// Numbered string slots, unlike the Additional object used by the other request items.
        /// </summary>
        public string ADDITIONAL1 { get => _additional1; set => _additional1 = value; }
        public string ADDITIONAL2 { get => _additional2; set => _additional2 = value; }
        public string ADDITIONAL3 { get => _additional3; set => _additional3 = value; }
        public string ADDITIONAL4 { get => _additional4; set => _additional4 = value; }
        public string ADDITIONAL5 { get => _additional5; set => _additional5 = value; }
    }
}
