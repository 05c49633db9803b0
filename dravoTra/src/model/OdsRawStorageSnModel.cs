/*
 * Holds one raw-material storage record as plain strings. Each private field is read and written
 * only through a same-named public property with no checks, so a value is stored exactly as set,
 * null included. Quantities (qty, amount) and createdDate are strings too, so any arithmetic or
 * date handling has to parse them first. By default, Json.NET uses the lower-case property names
 * as JSON keys.
 */
namespace dravoTra.model
{
    public class OdsRawStorageSnModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string _rowId;
        /// <summary>
        /// 追踪编码
        /// </summary>
        private string _cpRef4;
        /// <summary>
        /// 成品工厂代码
        /// </summary>
        private string _factoryCode;
        /// <summary>
        /// 成品物料代码
        /// </summary>
        private string _productCode;
        /// <summary>
        /// 成品物料名称
        /// </summary>
        private string _productDescZh;
        /// <summary>
        /// 成品物料库位
        /// </summary>
        private string _locCode;
        /// <summary>
        /// 成品箱唯一编码 包材时填写唯一编码
        /// </summary>
        private string _barcode;
        /// <summary>
        /// 成品库存数量
        /// </summary>
        private string _qty;
        private string _useFlag;
        /// <summary>
        /// 追踪编码#原材料单箱编码
        /// </summary>
        private string _add1;
        /// <summary>
        /// 板箱号
        /// </summary>
        private string _add2;
        /// <summary>
        /// 外箱追踪二级关系码
        /// </summary>
        private string _add3;
        /// <summary>
        /// 创建人
        /// </summary>
        private string _createdBy;
        /// <summary>
        /// 创建日期
        /// </summary>
        private string _createdDate;
        /// <summary>
        /// 转入WMS端所属供应商
        /// </summary>
        private string _sendSpot;
        /// <summary>
        /// 箱规
        /// </summary>
        private string _amount;

        /// <summary>
        /// rowId is the key field, but nothing here keeps it non-null or unique.
        /// </summary>
        public string rowId
        {
            get { return _rowId; }
            set { _rowId = value; }
        }
        public string cpRef4
        {
            get { return _cpRef4; }
            set { _cpRef4 = value; }
        }
        public string factoryCode
        {
            get { return _factoryCode; }
            set { _factoryCode = value; }
        }
        public string productCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }
        public string productDescZh
        {
            get { return _productDescZh; }
            set { _productDescZh = value; }
        }
        public string locCode
        {
            get { return _locCode; }
            set { _locCode = value; }
        }
        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>
        /// qty is a string here, while the transfer form compares OdsProOrderOutModel.qty with a
        /// decimal, so code that moves values between the two models must convert them.
        /// </summary>
        public string qty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        public string useFlag
        {
            get { return _useFlag; }
            set { _useFlag = value; }
        }
        /// <summary>
        /// add1, add2 and add3 are free text; the getters return whatever was set and do not split
        /// the '#'-joined add1.
        /// </summary>
        public string add1
        {
            get { return _add1; }
            set { _add1 = value; }
        }
        public string add2
        {
            get { return _add2; }
            set { _add2 = value; }
        }
        public string add3
        {
            get { return _add3; }
            set { _add3 = value; }
        }
        public string createdBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }
        public string createdDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public string sendSpot
        {
            get { return _sendSpot; }
            set { _sendSpot = value; }
        }
        /// <summary>
        /// amount is the box size as text; an empty or null value is kept unchanged, so a caller
        /// that multiplies by it must check it first.
        /// </summary>
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
    }
}
