/*
 * Pairs code and msg strings with an SFGStorageSnModel payload in data; each is a plain field, and
 * data stays null until assigned.
 */
namespace dravoTra.model
{
    public class SFGStorageSnDTO
    {
        private string mCode;
        private string mMsg;
        private SFGStorageSnModel mData;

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

        public SFGStorageSnModel data
        {
            get { return mData; }
            set { mData = value; }
        }
    }
}
