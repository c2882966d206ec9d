/*
 * Describes one stock-in line as a flat set of properties: identifiers and texts as strings,
 * quantities as decimals, plus a row Status, an Additional object and a list of MaterialUnitEntity
 * units. Each property only reads and writes its private field, so the calling code must keep any
 * rule that ties values together, such as OnShelves against NotOnShelves or Num against the chosen
 * unit.
 */
namespace SyriLio.Entity
{
    public class StockInLine
    {

        private SyriLio.Common.RowStatus _Status;
        public SyriLio.Common.RowStatus Status
        {
            // RowStatus is written with its full SyriLio.Common name because this file has no
            // using directive for that namespace.
            get { return _Status; }
            set { _Status = value; }
        }

        private string _LGNUM;
        public string LGNUM
        {
            get { return _LGNUM; }
            set { _LGNUM = value; }
        }
        private string _BWLVS;
        public string BWLVS
        {
            get { return _BWLVS; }
            set { _BWLVS = value; }
        }
        private string _MBLNR;

        public string MBLNR
        {
            get { return _MBLNR; }
            set { _MBLNR = value; }
        }

        private string _ZEILE;
        public string ZEILE
        {
            get { return _ZEILE; }
            set { _ZEILE = value; }
        }

        private string _MATNR;
        public string MATNR
        {
            get { return _MATNR; }
            set { _MATNR = value; }
        }
        private string _MAKTX;
        public string MAKTX
        {
            get { return _MAKTX; }
            set { _MAKTX = value; }
        }
        private string _WERKS;
        public string WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }
        private string _CHARG;
        public string CHARG
        {
            get { return _CHARG; }
            set { _CHARG = value; }
        }
        private string _MEINS;
        public string MEINS
        {
            get { return _MEINS; }
            set { _MEINS = value; }
        }
        private string _MEINS_TXT;
        public string MEINS_TXT
        {
            get { return _MEINS_TXT; }
            set { _MEINS_TXT = value; }
        }
        /// <summary>
        /// OFMEA and VSOLA are decimals that default to 0 when never set, so a zero cannot be told
        /// apart from an unset value.
        /// </summary>
        private decimal _OFMEA;
        public decimal OFMEA
        {
            get { return _OFMEA; }
            set { _OFMEA = value; }
        }
        private string _ALTME;
        public string ALTME
        {
            get { return _ALTME; }
            set { _ALTME = value; }
        }
        private string _ALTME_TXT;
        public string ALTME_TXT
        {
            get { return _ALTME_TXT; }
            set { _ALTME_TXT = value; }
        }
        private decimal _VSOLA;
        public decimal VSOLA
        {
            get { return _VSOLA; }
            set { _VSOLA = value; }
        }

        private string _TBNUM;
        public string TBNUM
        {
            get { return _TBNUM; }
            set { _TBNUM = value; }
        }

        private string _TBPOS;
        public string TBPOS
        {
            get { return _TBPOS; }
            set { _TBPOS = value; }
        }

        /// <summary>
        /// ADDITIONAL is null until assigned and uses the same Additional type as
        /// InternalOrderRequestItem.
        /// </summary>
        private Additional _ADDITIONAL;
        public Additional ADDITIONAL
        {
            get { return _ADDITIONAL; }
            set { _ADDITIONAL = value; }
        }
        private string _USNAM;
        public string USNAM
        {
            get { return _USNAM; }
            set { _USNAM = value; }
        }
        /// <summary>
        /// BLDAT is kept as a string, so its format is whatever the producer sends, and no date
        /// parsing happens here.
        /// </summary>
        private string _BLDAT;
        public string BLDAT
        {
            get { return _BLDAT; }
            set { _BLDAT = value; }
        }
        //商品名
        private string _ZZDRUGSPEC;
        public string ZZDRUGSPEC
        {
            get { return _ZZDRUGSPEC; }
            set { _ZZDRUGSPEC = value; }
        }
        //通用名
        private string _ZZCOMMONNAME;
        public string ZZCOMMONNAME
        {
            get { return _ZZCOMMONNAME; }
            set { _ZZCOMMONNAME = value; }
        }
        //供应商名称
        private string _VENDORNAME;
        public string VENDORNAME
        {
            get { return _VENDORNAME; }
            set { _VENDORNAME = value; }
        }
        //作废字段
        private string _LICHA;
        /// <summary>
        /// The Obsolete mark makes the compiler warn at each C# use of LICHA, but the value is
        /// still stored, and ZZLICHA is a separate field with no copying between the two.
        /// </summary>
        [System.Obsolete]
        public string LICHA
        {
            get { return _LICHA; }
            set { _LICHA = value; }
        }
        private string _ZZLICHA;
        public string ZZLICHA
        {
            get { return _ZZLICHA; }
            set { _ZZLICHA = value; }
        }
        //招采编码
        private string _ZZPACKAGING;
        public string ZZPACKAGING
        {
            get { return _ZZPACKAGING; }
            set { _ZZPACKAGING = value; }
        }
        //经营规格条码
        private string _ZZLICHA_MAIN;
        public string ZZLICHA_MAIN
        {
            get { return _ZZLICHA_MAIN; }
            set { _ZZLICHA_MAIN = value; }
        }
        //条码转换比
        private string _ZZMENGE_MAIN;
        /// <summary>
        /// ZZMENGE_MAIN and ZZMENGE_AUXILIARY are strings, so any arithmetic with them must parse
        /// them first and handle empty or non-numeric text.
        /// </summary>
        public string ZZMENGE_MAIN
        {
            get { return _ZZMENGE_MAIN; }
            set { _ZZMENGE_MAIN = value; }
        }
        //产品本位码
        private string _ZZLICHA_AUXILIARY;
        public string ZZLICHA_AUXILIARY
        {
            get { return _ZZLICHA_AUXILIARY; }
            set { _ZZLICHA_AUXILIARY = value; }
        }
        //条码转换比
        private string _ZZMENGE_AUXILIARY;
        public string ZZMENGE_AUXILIARY
        {
            get { return _ZZMENGE_AUXILIARY; }
            set { _ZZMENGE_AUXILIARY = value; }
        }
        //库存地点
        private string _CargoLocation;

        public string CargoLocation
        {
            get { return _CargoLocation; }
            set { _CargoLocation = value; }
        }

        //上架数量
        private decimal _OnShelves;

        /// <summary>
        /// OnShelves and NotOnShelves are independent fields, and setting one never changes the
        /// other or VSOLA, so a caller that needs them consistent must update each itself.
        /// </summary>
        public decimal OnShelves
        {
            get { return _OnShelves; }
            set { _OnShelves = value; }
        }
        //待手工输入数量
        private decimal _NotOnShelves;

        public decimal NotOnShelves
        {
            get { return _NotOnShelves; }
            set { _NotOnShelves = value; }
        }
        /// <summary>
        /// 当前单位数量
        /// </summary>
        decimal _Num;

        /// <summary>
        /// _Num has no access modifier and is therefore private by default; Num starts at 0 and is
        /// not recomputed when Units or the other quantities change.
        /// </summary>
        public decimal Num
        {
            get { return _Num; }
            set { _Num = value; }
        }

        /// <summary>
        /// 单位集合
        /// </summary>
        private System.Collections.Generic.List<MaterialUnitEntity> _Units;

        /// <summary>
        /// Units is null until assigned, and the setter keeps the caller's list reference, so
        /// adding or removing entries on that list changes what this line holds.
        /// </summary>
        public System.Collections.Generic.List<MaterialUnitEntity> Units
        {
            get { return _Units; }
            set { _Units = value; }
        }
    }
}
