/*
 * Carries order lines under a result code and message, and each line joins login and factory,
 * order number and item, product code and description, planned and actual quantities, order type,
 * barcode and location code.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    //备件上架工单
    public class SpareUpShelfOrderDTO
    {
        private string _code;
        private string _msg;
        /// <summary>
        /// This list is null until it is assigned, and each element is one order line.
        /// </summary>
        private List<SpareUpShelfOrderModel> _data;

        public string code { get => _code; set => _code = value; }
        public string msg { get => _msg; set => _msg = value; }
        public List<SpareUpShelfOrderModel> data { get => _data; set => _data = value; }
    }
    public class SpareUpShelfOrderModel
    {
        private string _loginName;
        private string _factoryCode;
        private string _orderNo;
        private string _orderItem;
        private string _productCode;
        private string _productDescZh;
        /// <summary>
        /// qty and actualQty are both strings, so comparing planned with actual quantities needs
        /// parsing, and nothing here checks their format or range.
        /// </summary>
        private string _qty;
        private string _actualQty;
        private string _orderType;
        /// <summary>
        /// barcode and locCode are plain strings, and this class keeps no link between them beyond
        /// holding both on the same line.
        /// </summary>
        private string _barcode;
        private string _locCode;

        public string loginName { get => _loginName; set => _loginName = value; }
        public string factoryCode { get => _factoryCode; set => _factoryCode = value; }
        public string orderNo { get => _orderNo; set => _orderNo = value; }
        public string orderItem { get => _orderItem; set => _orderItem = value; }
        public string productCode { get => _productCode; set => _productCode = value; }
        public string productDescZh { get => _productDescZh; set => _productDescZh = value; }
        public string qty { get => _qty; set => _qty = value; }
        public string actualQty { get => _actualQty; set => _actualQty = value; }
        public string orderType { get => _orderType; set => _orderType = value; }
        public string barcode { get => _barcode; set => _barcode = value; }
        public string locCode { get => _locCode; set => _locCode = value; }
        
    }
}
