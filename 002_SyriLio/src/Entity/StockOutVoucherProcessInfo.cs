/*
 * Bundles one request and its response message with an order string and a bool flag.
 */
namespace SyriLio.Entity
{
    public class StockOutVoucherProcessInfo
    {
        public string PdaOrderNo { get; set; }
        public bool flag { get; set; }

        public StockOutVoucherRequestEntity request { get; set; }
        public SapResponseMessage respnose { get; set; }
    }
}
