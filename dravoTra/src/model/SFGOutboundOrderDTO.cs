/*
 * Pairs code and msg strings with an SFGOutboundOrderListModel payload; data stays null until
 * assigned, so callers should check it before reading its records.
 */
namespace dravoTra.model
{
    public class SFGOutboundOrderDTO
    {
        private string mCode;
        private string mMsg;
        private SFGOutboundOrderListModel mData;

        public string code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        public string msg
        {
            get { return mMsg; }
            set { mMsg = value; }
        }

        public SFGOutboundOrderListModel data
        {
            get { return mData; }
            set { mData = value; }
        }
    }
}
