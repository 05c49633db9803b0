/*
 * Holds one record's worth of values: factory, warehouse and location codes, order, barcode,
 * product and quantity data, audit names and dates, range bounds for dates, paging numbers and ten
 * free-form slots. Each member is a public property that only reads or writes its own private
 * field, so the class does no parsing, checking or defaulting. With no constructor, a new instance
 * has every string null and page, rows and qty at 0. Pairs that look alike, such as createdBy and
 * createBy, or gmtCreate and createdDate, are stored apart and are not kept in step by the class.
 */
namespace dravoTra.model
{
    public class ProductFinishedModel
    {
        /// <summary>
        /// factoryCode and sapFactoryCode further down are two unrelated fields; setting one does
        /// not fill in or check the other.
        /// </summary>
        private string _factoryCode;

        public string factoryCode
        {
            get { return _factoryCode; }
            set { _factoryCode = value; }
        }
        private string _cosmoType;

        public string cosmoType
        {
            get { return _cosmoType; }
            set { _cosmoType = value; }
        }
        private string _sapFactoryCode;

        public string sapFactoryCode
        {
            get { return _sapFactoryCode; }
            set { _sapFactoryCode = value; }
        }
        /// <summary>
        /// user and loginName are stored apart, so a caller that needs both must set both.
        /// </summary>
        private string _user;

        public string user
        {
            get { return _user; }
            set { _user = value; }
        }
        private string _loginName;//工号

        public string loginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }
        /// <summary>
        /// sign is held as opaque text; nothing here builds, checks or clears it.
        /// </summary>
        private string _sign;
        /// <summary>
        /// 请求标识码
        /// </summary>
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        /// <summary>
        /// page and rows start at 0 and accept any int, negative included; the class does not
        /// relate them, so any offset math lives with the caller.
        /// </summary>
        private int _page;

        public int page
        {
            get { return _page; }
            set { _page = value; }
        }
        private int _rows;

        public int rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
        /// <summary>
        /// schema is a free string with no default, null until set.
        /// </summary>
        private string _schema;

        public string schema
        {
            get { return _schema; }
            set { _schema = value; }
        }
        /// <summary>
        /// lastModifiedBy is separate from lastUpdBy and lastUpdByName below; which one a caller
        /// reads must match the one that was written.
        /// </summary>
        private string _lastModifiedBy;

        public string lastModifiedBy
        {
            get { return _lastModifiedBy; }
            set { _lastModifiedBy = value; }
        }
        /// <summary>
        /// gmtCreate and createdDate are two independent strings; a value set on one is not seen
        /// through the other.
        /// </summary>
        private string _gmtCreate;

        public string gmtCreate
        {
            get { return _gmtCreate; }
            set { _gmtCreate = value; }
        }
        private string _createdBy;

        public string createdBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }
        private string _createdByName;

        public string createdByName
        {
            get { return _createdByName; }
            set { _createdByName = value; }
        }
        private string _warehouseCode; //仓库编码

        public string warehouseCode
        {
            get { return _warehouseCode; }
            set { _warehouseCode = value; }
        }
        private string _warehouseName;

        public string warehouseName
        {
            get { return _warehouseName; }
            set { _warehouseName = value; }
        }
        private string _warehouseType;

        public string warehouseType
        {
            get { return _warehouseType; }
            set { _warehouseType = value; }
        }
        private string _workareaCode; //库区编码

        public string workareaCode
        {
            get { return _workareaCode; }
            set { _workareaCode = value; }
        }
        /// <summary>
        /// The createdDate family is six plain strings; no format is parsed and Min is not checked
        /// against Max, so bounds given in the wrong order are kept as given.
        /// </summary>
        private string _createdDate;

        public string createdDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        /// <summary>
        /// Each Str field is stored on its own: setting createdDate leaves createdDateStr
        /// unchanged, and the reverse.
        /// </summary>
        private string _createdDateStr;

        public string createdDateStr
        {
            get { return _createdDateStr; }
            set { _createdDateStr = value; }
        }
        private string _createdDateMax;

        public string createdDateMax
        {
            get { return _createdDateMax; }
            set { _createdDateMax = value; }
        }
        private string _createdDateMaxStr;

        public string createdDateMaxStr
        {
            get { return _createdDateMaxStr; }
            set { _createdDateMaxStr = value; }
        }
        private string _createdDateMin;

        public string createdDateMin
        {
            get { return _createdDateMin; }
            set { _createdDateMin = value; }
        }
        private string _createdDateMinStr;

        public string createdDateMinStr
        {
            get { return _createdDateMinStr; }
            set { _createdDateMinStr = value; }
        }
        /// <summary>
        /// lastUpdBy and lastUpdByName are not linked; changing one leaves the other as it was.
        /// </summary>
        private string _lastUpdBy;

        public string lastUpdBy
        {
            get { return _lastUpdBy; }
            set { _lastUpdBy = value; }
        }
        private string _lastUpdByName;

        public string lastUpdByName
        {
            get { return _lastUpdByName; }
            set { _lastUpdByName = value; }
        }
        /// <summary>
        /// The lastUpdDate family has Str, Max and Min but no MaxStr or MinStr, unlike the
        /// createdDate family above.
        /// </summary>
        private string _lastUpdDate;

        public string lastUpdDate
        {
            get { return _lastUpdDate; }
            set { _lastUpdDate = value; }
        }
        private string _lastUpdDateStr;

        public string lastUpdDateStr
        {
            get { return _lastUpdDateStr; }
            set { _lastUpdDateStr = value; }
        }
        private string _lastUpdDateMax;

        public string lastUpdDateMax
        {
            get { return _lastUpdDateMax; }
            set { _lastUpdDateMax = value; }
        }
        private string _lastUpdDateMin;

        public string lastUpdDateMin
        {
            get { return _lastUpdDateMin; }
            set { _lastUpdDateMin = value; }
        }
        /// <summary>
        /// activeFlag is text, not a bool, so any string is accepted and an unset flag reads as
        /// null.
        /// </summary>
        private string _activeFlag;

        public string activeFlag
        {
            get { return _activeFlag; }
            set { _activeFlag = value; }
        }

        /// <summary>
        /// The ten userDefined slots are fixed, separate properties with no indexer or collection,
        /// so a caller picks a slot by its name and an eleventh value has nowhere to go.
        /// </summary>
        private string _userDefined1;
        public string userDefined1
        {
            get { return _userDefined1; }
            set { _userDefined1 = value; }
        }
        private string _userDefined2;
        public string userDefined2
        {
            get { return _userDefined2; }
            set { _userDefined2 = value; }
        }
        private string _userDefined3;
        public string userDefined3
        {
            get { return _userDefined3; }
            set { _userDefined3 = value; }
        }
        private string _userDefined4;
        public string userDefined4
        {
            get { return _userDefined4; }
            set { _userDefined4 = value; }
        }
        private string _userDefined5;
        public string userDefined5
        {
            get { return _userDefined5; }
            set { _userDefined5 = value; }
        }
        private string _userDefined6;
        public string userDefined6
        {
            get { return _userDefined6; }
            set { _userDefined6 = value; }
        }
        private string _userDefined7;
        public string userDefined7
        {
            get { return _userDefined7; }
            set { _userDefined7 = value; }
        }
        private string _userDefined8;
        public string userDefined8
        {
            get { return _userDefined8; }
            set { _userDefined8 = value; }
        }
        private string _userDefined9;
        public string userDefined9
        {
            get { return _userDefined9; }
            set { _userDefined9 = value; }
        }
        private string _userDefined10;
        public string userDefined10
        {
            get { return _userDefined10; }
            set { _userDefined10 = value; }
        }
        private string _remark;

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// createBy is a different field from createdBy above; the class does not keep the two in
        /// step.
        /// </summary>
        private string _createBy;

        public string createBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }
        /// <summary>
        /// gmtCreate has Min, Str and Max companions and gmtModified below has Str, Max and Min; as
        /// with the other ranges, the order of bounds is not checked.
        /// </summary>
        private string _gmtCreateMin;

        public string gmtCreateMin
        {
            get { return _gmtCreateMin; }
            set { _gmtCreateMin = value; }
        }
        private string _gmtCreateStr;

        public string gmtCreateStr
        {
            get { return _gmtCreateStr; }
            set { _gmtCreateStr = value; }
        }
        private string _gmtCreateMax;

        public string gmtCreateMax
        {
            get { return _gmtCreateMax; }
            set { _gmtCreateMax = value; }
        }
        private string _gmtModified;

        public string gmtModified
        {
            get { return _gmtModified; }
            set { _gmtModified = value; }
        }
        private string _gmtModifiedStr;

        public string gmtModifiedStr
        {
            get { return _gmtModifiedStr; }
            set { _gmtModifiedStr = value; }
        }
        private string _gmtModifiedMax;

        public string gmtModifiedMax
        {
            get { return _gmtModifiedMax; }
            set { _gmtModifiedMax = value; }
        }
        private string _gmtModifiedMin;

        public string gmtModifiedMin
        {
            get { return _gmtModifiedMin; }
            set { _gmtModifiedMin = value; }
        }
        /// <summary>
        /// rowId is a string; no numeric form or uniqueness is kept here.
        /// </summary>
        private string _rowId;

        public string rowId
        {
            get { return _rowId; }
            set { _rowId = value; }
        }
        private string _orderNo;

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        /// <summary>
        /// barcode takes any string, including empty or null, with no length or format check.
        /// </summary>
        private string _barcode;
        /// <summary>
        /// 条码
        /// </summary>
        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }

        }

        /// <summary>
        /// productCode and productDesc are stored independently; nothing looks one up from the
        /// other.
        /// </summary>
        private string _productCode;
        /// <summary>
        /// 产品编码(HUMAN物料号)
        /// </summary>
        public string productCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        private string _productDesc;
        /// <summary>
        /// 产品描述
        /// </summary>
        public string productDesc
        {
            get { return _productDesc; }
            set { _productDesc = value; }
        }

        private string _sendSpot;
        /// <summary>
        /// 发运基地
        /// </summary>
        public string sendSpot
        {
            get { return _sendSpot; }
            set { _sendSpot = value; }
        }
        /// <summary>
        /// qty is an int that starts at 0 and takes negative values too; the unit that follows is a
        /// separate string, so the count carries no unit of its own.
        /// </summary>
        private int _qty;
        /// <summary>
        /// 入库数量
        /// </summary>
        public int qty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        private string _unit;

        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private string _regionCode;

        public string regionCode
        {
            get { return _regionCode; }
            set { _regionCode = value; }
        }
        /// <summary>
        /// regionCode, areaCode and locCode are separate strings; nothing checks that a location
        /// belongs to its area or region.
        /// </summary>
        private string _areaCode; //库位区

        public string areaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }
        private string _locCode; //库位

        public string locCode
        {
            get { return _locCode; }
            set { _locCode = value; }
        }
        /// <summary>
        /// startTime and endTime are strings with no parsing, so an end before the start is not
        /// caught here.
        /// </summary>
        private string _startTime;

        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private string _endTime;

        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private string _operator;
        /// <summary>
        /// 操作人
        /// </summary>
        public string @operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

    }
}
