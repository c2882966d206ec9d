/*
 * Builds a request from a ControlInfo header and a list of items, each naming MATNR, WERKS and
 * LGORT plus one nested Additional object.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
    public class AdviseCargoSpaceRequest
    {
        private ControlInfo _controlInfo;
        private List<AdviseCargoSpaceRequestItem> _item;

        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        /// <summary>
        /// ITEM starts null, so a caller must assign a list before adding items to it.
        /// </summary>
        public List<AdviseCargoSpaceRequestItem> ITEM { get => _item; set => _item = value; }
    }

    public class AdviseCargoSpaceRequestItem
    {
        private string _matnr;
        private string _werks;
        private string _lgort;
        private Additional _additional;

        public string MATNR { get => _matnr; set => _matnr = value; }
        public string WERKS { get => _werks; set => _werks = value; }
        public string LGORT { get => _lgort; set => _lgort = value; }
        public Additional ADDITIONAL { get => _additional; set => _additional = value; }
    }
}
