/*
 * Holds a response envelope with a string code, a message and a single DNDelivergoodsBackScanModel
 * payload, plus that payload's four string fields. Each property only reads or writes its private
 * backing field, with no checks.
 */
namespace dravoTra.model
{
    public class DNDelivergoodsBackScanDTO
    {

        public string code { get => code1; set => code1 = value; }
        public string msg { get => msg1; set => msg1 = value; }
        public DNDelivergoodsBackScanModel data { get => data1; set => data1 = value; }

        private string code1;
        private string msg1;
        private DNDelivergoodsBackScanModel data1;

    }

    public class DNDelivergoodsBackScanModel
    {
        public string nxOutCode { get => nxOutCode1; set => nxOutCode1 = value; }
        /// <summary>
        /// The amounts are strings, so no numeric parsing or range check happens here, and any
        /// amount left unset stays null.
        /// </summary>
        public string orderAmount { get => orderAmount1; set => orderAmount1 = value; }
        public string outAmount { get => outAmount1; set => outAmount1 = value; }
        public string backScanAmount { get => backScanAmount1; set => backScanAmount1 = value; }

        private string nxOutCode1;
        private string orderAmount1;
        private string outAmount1;
        private string backScanAmount1;

    }

}
