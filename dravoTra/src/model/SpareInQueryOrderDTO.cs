/*
 * Holds one queried work order under a result code and message, with factory, login, order,
 * material, amount and total product amount fields, plus a list of SpareInWlList entries that each
 * pair a wlCode with a qty.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    //备件入库查询工单
    public class SpareInQueryOrderDTO
    {
        private string _code;
        private string _msg;
        /// <summary>
        /// This is a single object, not a list as in SpareInOrderDetailDTO, and it stays null until
        /// it is assigned.
        /// </summary>
        private SpareInQueryOrderModel _data;

        public string code { get => _code; set => _code = value; }
        public string msg { get => _msg; set => _msg = value; }
        public SpareInQueryOrderModel data { get => _data; set => _data = value; }
    }
    public class SpareInQueryOrderModel
    {
        private string _factoryCode;
        private string _loginName;
        private string _prdOrder;
        private string _materialCode;
        private string _materialDesc;
        /// <summary>
        /// amount and totalProductAmount are both strings, so any comparison between them needs
        /// parsing first, and no format is checked here.
        /// </summary>
        private string _amount;
        private string _totalProductAmount;
        /// <summary>
        /// This list is null until it is assigned, so an empty list and a missing list are separate
        /// states to check.
        /// </summary>
        private List<SpareInWlList> _wlList;

        public string factoryCode { get => _factoryCode; set => _factoryCode = value; }
        public string loginName { get => _loginName; set => _loginName = value; }
        public string prdOrder { get => _prdOrder; set => _prdOrder = value; }
        public string materialCode { get => _materialCode; set => _materialCode = value; }
        public string materialDesc { get => _materialDesc; set => _materialDesc = value; }
        public string amount { get => _amount; set => _amount = value; }
        public string totalProductAmount { get => _totalProductAmount; set => _totalProductAmount = value; }
        public List<SpareInWlList> wlList { get => _wlList; set => _wlList = value; }
    }
    public class SpareInWlList
    {
        private string _wlCode;
        private string _qty;

        public string wlCode { get => _wlCode; set => _wlCode = value; }
        public string qty { get => _qty; set => _qty = value; }
    }
}
