/*
 * Holds one barcode's details as eight independent string properties, each a plain get and set
 * over its own private field, with no checks or derived values; unset properties read as null.
 */
namespace dravoTra.model
{
    public class SFGBarcodeInfoModel
    {
        private string mOrderNo;
        private string mProductCode;
        private string mProductDesc;
        private string mBarcode;
        private string mLocCode;
        private string mSendSpot;
        /// <summary>
        /// Quantity is kept as text, so callers must parse it before doing arithmetic; any string,
        /// including an empty or non-numeric one, is stored unchanged.
        /// </summary>
        private string mQty;
        private string mUnit;

        public string orderNo
        {
            get { return mOrderNo; }
            set { mOrderNo = value; }
        }

        public string productCode
        {
            get { return mProductCode; }
            set { mProductCode = value; }
        }

        public string productDesc
        {
            get { return mProductDesc; }
            set { mProductDesc = value; }
        }

        public string barcode
        {
            get { return mBarcode; }
            set { mBarcode = value; }
        }

        public string locCode
        {
            get { return mLocCode; }
            set { mLocCode = value; }
        }

        public string sendSpot
        {
            get { return mSendSpot; }
            set { mSendSpot = value; }
        }

        public string qty
        {
            get { return mQty; }
            set { mQty = value; }
        }

        public string unit
        {
            get { return mUnit; }
            set { mUnit = value; }
        }
    }
}
