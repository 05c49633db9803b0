/*
 * Plain data holders whose public properties each read and write a matching private field, with no
 * validation or logic. Two of them carry much the same location and product fields (user, factory,
 * region, area, warehouse, location, product, sn flag, mode, sn) plus a quantity. The third pairs
 * a string code and message with a Product payload.
 */
using System;

namespace dravoTra.model
{
    /// <summary>
    /// Each property maps one-to-one onto a field, so an unset string property reads as null.
    /// </summary>
    public class UploadSnModel
    {
        private string _user;
        private string _factoryCode;
        private string _regionCode;
        private string _areaCode;
        private string _whCode;
        private string _pdCd;
        private string _locCode;
        private string _productCode;
        private string _snFlag;
        private string _pdMode;
        private string _sn;
        /// <summary>
        /// An int, so an unset qty reads as 0 rather than null. A caller cannot tell "not given"
        /// from zero.
        /// </summary>
        private int _qty;

        public string user
        {
            get { return _user; }
            set { _user = value; }
        }
        public string factoryCode
        {
            get { return _factoryCode; }
            set { _factoryCode = value; }
        }
        public string regionCode
        {
            get { return _regionCode; }
            set { _regionCode = value; }
        }
        public string areaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }
        public string whCode
        {
            get { return _whCode; }
            set { _whCode = value; }
        }
        public string pdCd
        {
            get { return _pdCd; }
            set { _pdCd = value; }
        }
        public string locCode
        {
            get { return _locCode; }
            set { _locCode = value; }
        }
        public string productCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }
        public string snFlag
        {
            get { return _snFlag; }
            set { _snFlag = value; }
        }
        public string pdMode
        {
            get { return _pdMode; }
            set { _pdMode = value; }
        }
        public string sn
        {
            get { return _sn; }
            set { _sn = value; }
        }
        public int qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

    }

    /// <summary>
    /// Holds a result: code and msg are strings, so any check on code is a string comparison (for
    /// example against "1") and not a numeric one.
    /// </summary>
    public class UploadSnResultDTI
    {
        private String _code;
        private String _msg;
        /// <summary>
        /// The payload is a single Product object, not a list, so this result carries at most one
        /// product.
        /// </summary>
        private Product _data;

        public String code
        {
            get { return _code; }
            set { _code = value; }
        }
        public String msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        public Product data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    /// <summary>
    /// Carries most of the same fields as UploadSnModel but adds pddno and has no pdCd. Its
    /// quantity is named spQty instead of qty, so values cannot be copied across by matching names
    /// alone.
    /// </summary>
    public class CompletePdModel
    {
        private string _user;
        private string _pddno;
        private string _factoryCode;
        private string _whCode;
        private string _regionCode;
        private string _areaCode;
        private string _locCode;
        private string _productCode;
        private string _snFlag;
        private string _pdMode;
        private string _sn;
        /// <summary>
        /// Also an int that defaults to 0 when not set.
        /// </summary>
        private int _spQty;
        public string user
        {
            get { return _user; }
            set { _user = value; }
        }
        public string pddno
        {
            get { return _pddno; }
            set { _pddno = value; }
        }
        public string factoryCode
        {
            get { return _factoryCode; }
            set { _factoryCode = value; }
        }
        public string whCode
        {
            get { return _whCode; }
            set { _whCode = value; }
        }
        public string regionCode
        {
            get { return _regionCode; }
            set { _regionCode = value; }
        }
        public string areaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }
        public string locCode
        {
            get { return _locCode; }
            set { _locCode = value; }
        }
        public string productCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }
        public string snFlag
        {
            get { return _snFlag; }
            set { _snFlag = value; }
        }
        public string pdMode
        {
            get { return _pdMode; }
            set { _pdMode = value; }
        }
        public string sn
        {
            get { return _sn; }
            set { _sn = value; }
        }
        public int spQty
        {
            get { return _spQty; }
            set { _spQty = value; }
        }
    }
}
