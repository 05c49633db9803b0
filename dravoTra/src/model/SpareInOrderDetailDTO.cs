/*
 * Wraps a list of order detail rows under a result code and message, and each row gives order,
 * material, quantity, creator and creation-time fields.
 */
using System;
using System.Collections.Generic;

namespace dravoTra.model
{
    //备件入库工单明细
    public class SpareInOrderDetailDTO
    {
        private string _code;
        private string _msg;
        /// <summary>
        /// This list is null until it is assigned, so readers must check it before iterating.
        /// </summary>
        private List<SpareInOrderDetailModel> _data;

        public string code { get => _code; set => _code = value; }
        public string msg { get => _msg; set => _msg = value; }
        public List<SpareInOrderDetailModel> data { get => _data; set => _data = value; }
    }
    public class SpareInOrderDetailModel
    {
        private string _prdOrder;
        private string _materialCode;
        private string _materialDesc;
        private string _userDefined1;
        /// <summary>
        /// The quantity is kept as a string, so callers must parse it, and nothing here checks its
        /// format.
        /// </summary>
        private string _amount;
        private string _createBy;
        /// <summary>
        /// DateTime is a value type, so a creation time that was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _gmtCreate;

        public string prdOrder { get => _prdOrder; set => _prdOrder = value; }
        public string materialCode { get => _materialCode; set => _materialCode = value; }
        public string materialDesc { get => _materialDesc; set => _materialDesc = value; }
        public string userDefined1 { get => _userDefined1; set => _userDefined1 = value; }
        public string amount { get => _amount; set => _amount = value; }
        public string createBy { get => _createBy; set => _createBy = value; }
        public DateTime gmtCreate { get => _gmtCreate; set => _gmtCreate = value; }
    }
}
