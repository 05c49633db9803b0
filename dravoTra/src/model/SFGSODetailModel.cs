/*
 * Holds one detail row as eight string properties, each a direct get and set over its own private
 * field with no checks; unset values read as null.
 */
namespace dravoTra.model
{
    public class SFGSODetailModel
    {
        /// <summary>
        /// order1 and order2 are separate values, and nothing here links them.
        /// </summary>
        private string mOrder1;
        private string mOrder2;
        private string mProductCode;
        private string mProductDescZh;
        private string mBarcode;
        private string mLocCode;
        private string mCreatedBy;
        /// <summary>
        /// The created date is a string, not a DateTime, so it keeps whatever format the setter
        /// received, and sorting or comparing it needs parsing first.
        /// </summary>
        private string mCreatedDate;

        public string order1
        {
            get { return mOrder1; }
            set { mOrder1 = value; }
        }

        public string order2
        {
            get { return mOrder2; }
            set { mOrder2 = value; }
        }

        public string productCode
        {
            get { return mProductCode; }
            set { mProductCode = value; }
        }

        public string productDescZh
        {
            get { return mProductDescZh; }
            set { mProductDescZh = value; }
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

        public string createdBy
        {
            get { return mCreatedBy; }
            set { mCreatedBy = value; }
        }

        public string createdDate
        {
            get { return mCreatedDate; }
            set { mCreatedDate = value; }
        }
    }
}
