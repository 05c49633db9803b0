/*
 * Response wrapper with code and msg around a list of transfer-receipt lines.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class TransferReceiptDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public List<TransferReceiptModel> data { get; set; }
    }
}
