/*
 * Extends a stock query row with move fields on top of the inherited stock values: BUDAT, UMLGO,
 * GRUND, OFMEA, _IN and _OUT pairs of LGTYP and NLPLA, and a row status.
 */
namespace SyriLio.Entity.ModelViewEntity
{
    public class InventoryMoveEntity : Entity.Response.ImStockQueryItem
    {
        /// <summary>
        /// BUDAT is a public field, not a property like the rest, so code that reflects or binds
        /// over properties alone will not see it.
        /// </summary>
        public string BUDAT;

        private string _UMLGO;
        private string _GRUND;
        private string _OFMEA;

        private string _LGTYP_IN;
        private string _NLPLA_IN;

        private string _LGTYP_OUT;
        private string _NLPLA_OUT;

        /// <summary>
        /// _Status is exposed under the lower-case name status.
        /// </summary>
        private Common.RowStatus _Status;

        public string UMLGO
        {
            get { return _UMLGO; }
            set { _UMLGO = value; }
        }

        public string GRUND
        {
            get { return _GRUND; }
            set { _GRUND = value; }
        }

        public string OFMEA
        {
            get { return _OFMEA; }
            set { _OFMEA = value; }
        }

        public string LGTYP_IN
        {
            get { return _LGTYP_IN; }
            set { _LGTYP_IN = value; }
        }

        public string NLPLA_IN
        {
            get { return _NLPLA_IN; }
            set { _NLPLA_IN = value; }
        }

        public string LGTYP_OUT
        {
            get { return _LGTYP_OUT; }
            set { _LGTYP_OUT = value; }
        }

        public string NLPLA_OUT
        {
            get { return _NLPLA_OUT; }
            set { _NLPLA_OUT = value; }
        }

        public Common.RowStatus status
        {
            get { return _Status; }
            set { _Status = value; }
        }

    }
}
