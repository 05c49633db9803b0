/*
 * Carries a server reply made of code, msg and one QueryContainerModel, the same code/msg shape
 * that the transfer form checks for "1" on its own DTOs. The model holds delivery, PO and material
 * fields, and every one of them, requestAmount included, is kept as a string through plain get/set
 * properties.
 */
namespace dravoTra.model
{
    public class QueryContainerDTO
    {
        private string _code;
        private string _msg;
        private QueryContainerModel _data;

        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// data is a single object, not a list, so one reply describes one record; it stays null
        /// until it is set.
        /// </summary>
        public QueryContainerModel data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class QueryContainerModel
    {
        /// <summary>
        /// 提货单号
        /// </summary>
        private string _dnNo;
        /// <summary>
        /// PO单号
        /// </summary>
        private string _poNo;
        /// <summary>
        /// PO行号
        /// </summary>
        private string _poLine;
        /// <summary>
        /// 物料代码
        /// </summary>
        private string _materialCode;
        /// <summary>
        /// 物料中文描述
        /// </summary>
        private string _materialDesc;
        /// <summary>
        /// 消耗品标识
        /// </summary>
        private string _palletCode;
        /// <summary>
        /// 消耗品数量
        /// </summary>
        private string _requestAmount;
        public string dnNo
        {
            get { return _dnNo; }
            set { _dnNo = value; }
        }
        public string poNo
        {
            get { return _poNo; }
            set { _poNo = value; }
        }
        public string poLine
        {
            get { return _poLine; }
            set { _poLine = value; }
        }
        public string materialCode
        {
            get { return _materialCode; }
            set { _materialCode = value; }
        }
        public string materialDesc
        {
            get { return _materialDesc; }
            set { _materialDesc = value; }
        }
        public string palletCode
        {
            get { return _palletCode; }
            set { _palletCode = value; }
        }
        /// <summary>
        /// requestAmount is text, so a caller that needs a number has to parse it and handle empty
        /// values.
        /// </summary>
        public string requestAmount
        {
            get { return _requestAmount; }
            set { _requestAmount = value; }
        }
    }
}
