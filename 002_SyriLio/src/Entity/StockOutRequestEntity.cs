/*
 * Data holders for a stock-out request: a control-info block, a head with the LGNUM and TANUM
 * strings, and a single item, each kept in a private field behind a get/set property.
 */
namespace SyriLio.Entity
{
    public class StockOutRequestEntity
    {

        private ControlInfo controlInfo;

        private StockOutRequestHead head;

        private StockOutRequestItem item;

        public ControlInfo ControlInfo { get => controlInfo; set => controlInfo = value; }
        public StockOutRequestHead HEAD { get => head; set => head = value; }
        public StockOutRequestItem ITEM { get => item; set => item = value; }

    }


    public class StockOutRequestHead
    {
        private string lgnum;

        /// <summary>
        /// 转储单号
        /// </summary>
        private string tanum;

        public string LGNUM { get => lgnum; set => lgnum = value; }
        public string TANUM { get => tanum; set => tanum = value; }
    }




}
