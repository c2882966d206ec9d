/*
 * Shapes a request from a ControlInfo header and a list of line items, each a flat set of string
 * fields with one nested Additional object. The header and the items are separate objects, and
 * nothing here links an item back to its request or checks its fields. Filling them in correctly
 * is left to the code that builds the request.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
    public class InventoryMoveRequest
    {
        private ControlInfo _controlInfo;
        private List<InventoryMoveRequestItem> _item;

        public ControlInfo ControlInfo { get => _controlInfo; set => _controlInfo = value; }
        /// <summary>
        /// Public names differ in case from their backing fields, and reflection-based serializers
        /// read the public names, so renaming a property changes what they emit.
        /// </summary>
        public List<InventoryMoveRequestItem> ITEM { get => _item; set => _item = value; }
    }

    /// <summary>
    /// Every field except ADDITIONAL is a string, so no value in an item is parsed, range-checked
    /// or formatted here.
    /// </summary>
    public class InventoryMoveRequestItem
    {
        private string _pdaUser;
        private string _ywlx;
        private string _werks;
        private string _pdadh;
        private string _pdahh;
        private string _bwart;
        private string _budat;
        private string _matnr;
        private string _zzcommonname;
        private string _zzdrugspec;
        private string _charg;
        private string _lgort;
        private string _umlgo;
        private string _grund;
        private string _meins;
        private string _ofmea;
        private string _lgtyp_in;
        private string _nlpla_in;
        private string _lgtyp_out;
        private string _nlpla_out;
        private string _sobkz;
        private string _kunnr;
        private Additional _additional;

        public string PDAUSER { get => _pdaUser; set => _pdaUser = value; }
        public string YWLX { get => _ywlx; set => _ywlx = value; }
        public string WERKS { get => _werks; set => _werks = value; }
        public string PDADH { get => _pdadh; set => _pdadh = value; }
        public string PDAHH { get => _pdahh; set => _pdahh = value; }
        public string BWART { get => _bwart; set => _bwart = value; }
        public string BUDAT { get => _budat; set => _budat = value; }
        public string MATNR { get => _matnr; set => _matnr = value; }
        public string ZZCOMMONNAME { get => _zzcommonname; set => _zzcommonname = value; }
        public string ZZDRUGSPEC { get => _zzdrugspec; set => _zzdrugspec = value; }
        public string CHARG { get => _charg; set => _charg = value; }
        public string LGORT { get => _lgort; set => _lgort = value; }
        public string UMLGO { get => _umlgo; set => _umlgo = value; }
        public string GRUND { get => _grund; set => _grund = value; }
        public string MEINS { get => _meins; set => _meins = value; }
        public string OFMEA { get => _ofmea; set => _ofmea = value; }
        /// <summary>
        /// The _IN and _OUT pairs are separate properties; setting one pair does not fill the
        /// other.
        /// </summary>
        public string LGTYP_IN { get => _lgtyp_in; set => _lgtyp_in = value; }
        public string NLPLA_IN { get => _nlpla_in; set => _nlpla_in = value; }
        public string LGTYP_OUT { get => _lgtyp_out; set => _lgtyp_out = value; }
        public string NLPLA_OUT { get => _nlpla_out; set => _nlpla_out = value; }
        public string SOBKZ { get => _sobkz; set => _sobkz = value; }
        public string KUNNR { get => _kunnr; set => _kunnr = value; }
        public Additional ADDITIONAL { get => _additional; set => _additional = value; }
    }
}
