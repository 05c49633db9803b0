/*
 * Describes one outbound order line as seven string properties over private fields, with no
 * validation or computed values.
 */
namespace dravoTra.model
{
    public class SFGOutboundOrderModel
    {
        private string mOrder3;
        private string mProductCode;
        private string mProductDescZh;
        /// <summary>
        /// Both qty and actualQty are text, so comparing them needs parsing first; nothing here
        /// relates the two, and either may be null or non-numeric.
        /// </summary>
        private string mQty;
        private string mActualQty;
        private string mOriginWl;
        /// <summary>
        /// originWl and aimWl are stored independently, and nothing here requires them to differ.
        /// </summary>
        private string mAimWl;

        public string order3
        {
            get { return mOrder3; }
            set { mOrder3 = value; }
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

        public string qty
        {
            get { return mQty; }
            set { mQty = value; }
        }

        public string actualQty
        {
            get { return mActualQty; }
            set { mActualQty = value; }
        }

        public string originWl
        {
            get { return mOriginWl; }
            set { mOriginWl = value; }
        }

        public string aimWl
        {
            get { return mAimWl; }
            set { mAimWl = value; }
        }
    }
}
