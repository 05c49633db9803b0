/*
 * One transfer-receipt line: stoNo and stoItem, the material, the ordered amount as text, and the
 * delivering and receiving factory and wlcode values.
 */
namespace dravoTra.model
{
    public class TransferReceiptModel
    {
        public string stoNo { get; set; }
        public string materialCode { get; set; }
        public string materialDesc { get; set; }
        public string orderAmount { get; set; }
        public string stoItem { get; set; }
        public string deliveryFactory { get; set; }
        public string deliveryWlcode { get; set; }
        public string receiveFactory { get; set; }
        public string receiveWlcode { get; set; }
    }
}
