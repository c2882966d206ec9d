/*
 * Holds one stock query result row as twenty string values, from WERKS, LGORT and MATNR through
 * CHARG and CLABS to CRETM, ending with SOBKZ and KUNNR. Each is a get/set property over a private
 * field with no checks, and InventoryMoveEntity builds on this class.
 */
namespace SyriLio.Entity.Response
{
    public class ImStockQueryItem
    {
        /// <summary>
        /// No backing field has an initialiser, so each property reads null until set; callers
        /// comparing or parsing values must allow for null.
        /// </summary>
        string _WERKS;
        string _LGORT;
        string _MATNR;
        string _ZZCOMMONNAME;
        string _ZZDRUGSPEC;
        string _CHARG;
        string _LICHA;
        string _ZZLICHA;
        string _MEINS;
        string _MEINSTXT;
        string _EISBE;
        string _EISLO;
        /// <summary>
        /// CLABS and the five fields after it are held as text, so any arithmetic on them needs a
        /// parse first, and a plain parse fails on null or empty values.
        /// </summary>
        string _CLABS;
        string _CUMLM;
        string _CINSM;
        string _CEINM;
        string _CSPEM;
        string _CRETM;
        string _SOBKZ;
        string _KUNNR;

        public string WERKS
        {
            get { return _WERKS; }
            set
            { _WERKS = value; }
        }

        public string LGORT
        {
            get { return _LGORT; }
            set
            { _LGORT = value; }
        }
        public string MATNR
        {
            get { return _MATNR; }
            set
            { _MATNR = value; }
        }
        public string ZZCOMMONNAME
        {
            get { return _ZZCOMMONNAME; }
            set
            { _ZZCOMMONNAME = value; }
        }

        public string ZZDRUGSPEC
        {
            get { return _ZZDRUGSPEC; }
            set
            { _ZZDRUGSPEC = value; }
        }
        public string CHARG
        {
            get { return _CHARG; }
            set
            { _CHARG = value; }
        }
        public string LICHA
        {
            get { return _LICHA; }
            set
            { _LICHA = value; }
        }
        /// <summary>
        /// ZZLICHA is a separate field from LICHA, and each is set on its own.
        /// </summary>
        public string ZZLICHA
        {
            get { return _ZZLICHA; }
            set
            { _ZZLICHA = value; }
        }
        public string MEINS
        {
            get { return _MEINS; }
            set
            { _MEINS = value; }
        }
        /// <summary>
        /// MEINSTXT is stored apart from MEINS; nothing here keeps the two in step, so setting one
        /// leaves the other as it was.
        /// </summary>
        public string MEINSTXT
        {
            get { return _MEINSTXT; }
            set
            { _MEINSTXT = value; }
        }
        public string EISBE
        {
            get { return _EISBE; }
            set
            { _EISBE = value; }
        }

        public string EISLO
        {
            get { return _EISLO; }
            set
            { _EISLO = value; }
        }
        public string CLABS
        {
            get { return _CLABS; }
            set
            { _CLABS = value; }
        }
        public string CUMLM
        {
            get { return _CUMLM; }
            set
            { _CUMLM = value; }
        }
        public string CINSM
        {
            get { return _CINSM; }
            set
            { _CINSM = value; }
        }
        public string CEINM
        {
            get { return _CEINM; }
            set
            { _CEINM = value; }
        }
        public string CSPEM
        {
            get { return _CSPEM; }
            set
            { _CSPEM = value; }
        }
        public string CRETM
        {
            get { return _CRETM; }
            set
            { _CRETM = value; }
        }
        public string SOBKZ
        {
            get { return _SOBKZ; }
            set
            { _SOBKZ = value; }
        }
        /// <summary>
        /// KUNNR is set independently of SOBKZ; no check ties a value in one to the other.
        /// </summary>
        public string KUNNR
        {
            get { return _KUNNR; }
            set
            { _KUNNR = value; }
        }
    }
}
