/*
 * Data shapes for a JSON request: a purchase order number, material code, login name and factory
 * code, plus a list of pairs that each carry a wlCode and a nowAmount.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class SubcontractInDTO
    {
        private string _poNo;
        private string _materialCode;
        private string _loginName;
        private string _factoryCode;
        private List<WlListItem> _list;

        public string poNo { get => _poNo; set => _poNo = value; }
        public string materialCode { get => _materialCode; set => _materialCode = value; }
        public string loginName { get => _loginName; set => _loginName = value; }
        public string factoryCode { get => _factoryCode; set => _factoryCode = value; }
        public List<WlListItem> list { get => _list; set => _list = value; }
    }

    public class WlListItem
    {
        private string _wlCode;
        /// <summary>
        /// The amount is held as a string, as received or typed, so this class does no numeric
        /// parsing or range checks.
        /// </summary>
        private string _nowAmount;

        public string wlCode { get => _wlCode; set => _wlCode = value; }
        public string nowAmount { get => _nowAmount; set => _nowAmount = value; }
    }
}
