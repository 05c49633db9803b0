/*
 * Holds one record as a flat bag of properties, and serves as the element type of
 * CheckRawProductCodeDTO.data. Each property only reads and writes its own private backing field,
 * with no validation, conversion or cross-field logic. Any consistency between related fields is
 * therefore left to whoever fills the object. Dates and timestamps are all held as strings, and
 * only page, rows, rowId, ypQty and spQty are integers. Nothing depends on call order, and a fresh
 * instance has null strings and zero integers.
 */
namespace dravoTra.model
{
   public class CheckRawProductCodeModel
    {
        /// <summary>
        /// Backing fields, one per property; the class has no other state, so copying every
        /// property copies the whole object.
        /// </summary>
        private string _factoryCode;
        private string _cosmoType;
        private string _sapFactoryCode;
        private string _user;
        private string _loginName;
        private string _sign;
        /// <summary>
        /// Stays 0 when a caller leaves paging unset, because int cannot be null; a receiver cannot
        /// tell an unset value from an explicit 0.
        /// </summary>
        private int _page;
        private int _rows;
        private string _schema;
        private string _lastModifiedBy;
        /// <summary>
        /// _gmtCreate and _createdDate are separate fields with no link between them, so setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _gmtCreate;
        private string _createdBy;
        private string _createdByName;
        private string _warehouseCode;
        private string _warehouseName;
        private string _warehouseType;
        private string _workareaCode;
        private string _createdDate;
        /// <summary>
        /// Each ...Str field is stored apart from its base field; setting createdDate does not fill
        /// createdDateStr, nor the reverse.
        /// </summary>
        private string _createdDateStr;
        /// <summary>
        /// Max and Min fields are independent strings. Nothing checks that Min is not after Max or
        /// that either parses as a date, so null, an empty string or an unparseable value passes
        /// through as is.
        /// </summary>
        private string _createdDateMax;
        private string _createdDateMaxStr;
        private string _createdDateMin;
        private string _createdDateMinStr;
        /// <summary>
        /// _lastUpdBy and _lastModifiedBy are likewise unrelated fields; writing one never updates
        /// the other.
        /// </summary>
        private string _lastUpdBy;
        private string _lastUpdByName;
        private string _lastUpdDate;
        private string _lastUpdDateStr;
        private string _lastUpdDateMax;
        private string _lastUpdDateMin;
        private string _activeFlag;
        /// <summary>
        /// _userDefined1 to _userDefined10 are ten interchangeable string slots with no meaning
        /// assigned in this class.
        /// </summary>
        private string _userDefined1;
        private string _userDefined2;
        private string _userDefined3;
        private string _userDefined4;
        private string _userDefined5;
        private string _userDefined6;
        private string _userDefined7;
        private string _userDefined8;
        private string _userDefined9;
        private string _userDefined10;
        private string _remark;
        /// <summary>
        /// _createBy is distinct from _createdBy, so a value set through createBy is not visible
        /// through createdBy.
        /// </summary>
        private string _createBy;
        private string _gmtCreateMin;
        private string _gmtCreateStr;
        private string _gmtCreateMax;
        private string _gmtModified;
        private string _gmtModifiedStr;
        private string _gmtModifiedMax;
        private string _gmtModifiedMin;
        /// <summary>
        /// _rowId defaults to 0 like the other int fields; nothing assigns or increments it here.
        /// </summary>
        private int _rowId;
        private string _pddNo;
        private string _pddItem;
        private string _whCode;
        private string _regionCode;
        private string _areaCode;
        private string _locCode;
        private string _checkOrder;
        private string _productGroup1;
        private string _plCode;
        private string _custCode;
        private string _productCode;
        private string _productDescZh;
        private string _productStatus;
        /// <summary>
        /// _ypQty and _spQty are int, so they hold whole numbers within the int range and default
        /// to 0. No check stops negative values, and setting one never changes the other.
        /// </summary>
        private int  _ypQty;
        private int _spQty;
        /// <summary>
        /// _beginTiem, _endTiem and their Max/Min variants are plain strings too, and the class
        /// makes no comparison between begin and end.
        /// </summary>
        private string _beginTiem;
        private string _beginTiemMax;
        private string _beginTiemMin;
        private string _endTiem;
        private string _endTiemMax;
        private string _endTiemMin;
        private string _personFlag;
        private string _personCode;
        private string _pdLevel;
        private string _parentId;
        private string _dpFlag;
        private string _snFlag;
        private string _pdMode;
        private string _pdStatus;
        private string _temId;
        private string _temDesc;
        private string _temLeval;
        private string _exeCycle;
        private string _exeType;
        private string _batch;
        /// <summary>
        /// _add1 to _add10 are ten more string slots, kept separate from the userDefined ones.
        /// </summary>
        private string _add1;
        private string _add2;
        private string _add3;
        private string _add4;
        private string _add5;
        private string _add6;
        private string _add7;
        private string _add8;
        private string _add9;
        private string _add10;
        private string _taskType;
        /// <summary>
        /// Stored exactly as given, including case and surrounding spaces, since no setter trims or
        /// normalizes.
        /// </summary>
        private string _bincode;

        /// <summary>
        /// 工厂代码
        /// </summary>
        public string factoryCode
        {
            // Returns whatever was last assigned, or null if the property was never set; every
            // getter in the class works this way.
            get { return (_factoryCode); }
            set { _factoryCode = value; }
        }
        /// <summary>
        /// 实体类型
        /// </summary>
        public string cosmoType
        {
            get { return (_cosmoType); }
            set { _cosmoType = value; }
        }
        /// <summary>
        /// SAP 工厂代码
        /// </summary>
        public string sapFactoryCode
        {
            get { return (_sapFactoryCode); }
            set { _sapFactoryCode = value; }
        }
        public string user
        {
            get { return (_user); }
            set { _user = value; }
        }
        public string loginName
        {
            get { return (_loginName); }
            set { _loginName = value; }
        }
        /// <summary>
        /// 登录认证
        /// </summary>
        public string sign
        {
            // Held as an ordinary string field like every other value; the class neither masks nor
            // clears it after use.
            get { return (_sign); }
            set { _sign = value; }
        }
        /// <summary>
        /// 分页开始条数
        /// </summary>
        public int page
        {
            // page and rows are not checked against each other, so a rows value below page, or a
            // negative value, is accepted.
            get { return (_page); }
            set { _page = value; }
        }
        /// <summary>
        /// 分页结束条数
        /// </summary>
        public int rows
        {
            // Left at 0 unless set; the class gives no meaning to 0 itself.
            get { return (_rows); }
            set { _rows = value; }
        }
        public string schema
        {
            get { return (_schema); }
            set { _schema = value; }
        }
        public string lastModifiedBy
        {
            get { return (_lastModifiedBy); }
            set { _lastModifiedBy = value; }
        }
        public string gmtCreate
        {
            get { return (_gmtCreate); }
            set { _gmtCreate = value; }
        }
        public string createdBy
        {
            get { return (_createdBy); }
            set { _createdBy = value; }
        }
        public string createdByName
        {
            get { return (_createdByName); }
            set { _createdByName = value; }
        }
        public string warehouseCode
        {
            get { return (_warehouseCode); }
            set { _warehouseCode = value; }
        }
        public string warehouseName
        {
            get { return (_warehouseName); }
            set { _warehouseName = value; }
        }
        public string warehouseType
        {
            get { return (_warehouseType); }
            set { _warehouseType = value; }
        }
        public string workareaCode
        {
            get { return (_workareaCode); }
            set { _workareaCode = value; }
        }
        public string createdDate
        {
            get { return (_createdDate); }
            set { _createdDate = value; }
        }
        public string createdDateStr
        {
            get { return (_createdDateStr); }
            set { _createdDateStr = value; }
        }
        public string createdDateMax
        {
            get { return (_createdDateMax); }
            set { _createdDateMax = value; }
        }
        public string createdDateMaxStr
        {
            get { return (_createdDateMaxStr); }
            set { _createdDateMaxStr = value; }
        }
        public string createdDateMin
        {
            get { return (_createdDateMin); }
            set { _createdDateMin = value; }
        }
        public string createdDateMinStr
        {
            get { return (_createdDateMinStr); }
            set { _createdDateMinStr = value; }
        }
        public string lastUpdBy
        {
            get { return (_lastUpdBy); }
            set { _lastUpdBy = value; }
        }
        public string lastUpdByName
        {
            get { return (_lastUpdByName); }
            set { _lastUpdByName = value; }
        }
        public string lastUpdDate
        {
            get { return (_lastUpdDate); }
            set { _lastUpdDate = value; }
        }
        public string lastUpdDateStr
        {
            get { return (_lastUpdDateStr); }
            set { _lastUpdDateStr = value; }
        }
        public string lastUpdDateMax
        {
            get { return (_lastUpdDateMax); }
            set { _lastUpdDateMax = value; }
        }
        public string lastUpdDateMin
        {
            get { return (_lastUpdDateMin); }
            set { _lastUpdDateMin = value; }
        }
        public string activeFlag
        {
            get { return (_activeFlag); }
            set { _activeFlag = value; }
        }
        public string userDefined1
        {
            get { return (_userDefined1); }
            set { _userDefined1 = value; }
        }
        public string userDefined2
        {
            get { return (_userDefined2); }
            set { _userDefined2 = value; }
        }
        public string userDefined3
        {
            get { return (_userDefined3); }
            set { _userDefined3 = value; }
        }
        public string userDefined4
        {
            get { return (_userDefined4); }
            set { _userDefined4 = value; }
        }
        public string userDefined5
        {
            get { return (_userDefined5); }
            set { _userDefined5 = value; }
        }
        public string userDefined6
        {
            get { return (_userDefined6); }
            set { _userDefined6 = value; }
        }
        public string userDefined7
        {
            get { return (_userDefined7); }
            set { _userDefined7 = value; }
        }
        public string userDefined8
        {
            get { return (_userDefined8); }
            set { _userDefined8 = value; }
        }
        public string userDefined9
        {
            get { return (_userDefined9); }
            set { _userDefined9 = value; }
        }
        public string userDefined10
        {
            get { return (_userDefined10); }
            set { _userDefined10 = value; }
        }
        public string remark
        {
            get { return (_remark); }
            set { _remark = value; }
        }
        public string createBy
        {
            get { return (_createBy); }
            set { _createBy = value; }
        }
        public string gmtCreateMin
        {
            get { return (_gmtCreateMin); }
            set { _gmtCreateMin = value; }
        }
        public string gmtCreateStr
        {
            get { return (_gmtCreateStr); }
            set { _gmtCreateStr = value; }
        }
        public string gmtCreateMax
        {
            get { return (_gmtCreateMax); }
            set { _gmtCreateMax = value; }
        }
        public string gmtModified
        {
            get { return (_gmtModified); }
            set { _gmtModified = value; }
        }
        public string gmtModifiedStr
        {
            get { return (_gmtModifiedStr); }
            set { _gmtModifiedStr = value; }
        }
        public string gmtModifiedMax
        {
            get { return (_gmtModifiedMax); }
            set { _gmtModifiedMax = value; }
        }
        public string gmtModifiedMin
        {
            get { return (_gmtModifiedMin); }
            set { _gmtModifiedMin = value; }
        }
        public int rowId
        {
            // Unlike the string keys, a missing rowId reads back as 0 rather than null.
            get { return (_rowId); }
            set { _rowId = value; }
        }
        /// <summary>
        /// From here the properties use expression-bodied accessors. They behave the same as the
        /// block-bodied ones above, each reading and writing only its own field.
        /// </summary>
        public string pddNo { get => _pddNo; set => _pddNo = value; }
        public string pddItem { get => _pddItem; set => _pddItem = value; }
        public string whCode { get => _whCode; set => _whCode = value; }
        public string regionCode { get => _regionCode; set => _regionCode = value; }
        public string areaCode { get => _areaCode; set => _areaCode = value; }
        public string locCode { get => _locCode; set => _locCode = value; }
        /// <summary>
        /// checkOrder is a string, so ordering by it compares text, not numbers: under ordinal
        /// comparison "10" comes before "9".
        /// </summary>
        public string checkOrder { get => _checkOrder; set => _checkOrder = value; }
        public string productGroup1 { get => _productGroup1; set => _productGroup1 = value; }
        public string plCode { get => _plCode; set => _plCode = value; }
        public string custCode { get => _custCode; set => _custCode = value; }
        public string productCode { get => _productCode; set => _productCode = value; }
        public string productDescZh { get => _productDescZh; set => _productDescZh = value; }
        public string productStatus { get => _productStatus; set => _productStatus = value; }
        /// <summary>
        /// Being int, ypQty cannot represent a missing quantity; an unset value and a real 0 look
        /// the same.
        /// </summary>
        public int ypQty { get => _ypQty; set => _ypQty = value; }
        public int spQty { get => _spQty; set => _spQty = value; }
        public string beginTiem { get => _beginTiem; set => _beginTiem = value; }
        public string beginTiemMax { get => _beginTiemMax; set => _beginTiemMax = value; }
        public string beginTiemMin { get => _beginTiemMin; set => _beginTiemMin = value; }
        public string endTiem { get => _endTiem; set => _endTiem = value; }
        public string endTiemMax { get => _endTiemMax; set => _endTiemMax = value; }
        public string endTiemMin { get => _endTiemMin; set => _endTiemMin = value; }
        public string personFlag { get => _personFlag; set => _personFlag = value; }
        public string personCode { get => _personCode; set => _personCode = value; }
        public string pdLevel { get => _pdLevel; set => _pdLevel = value; }
        /// <summary>
        /// parentId is a plain string; nothing here resolves it to another object or checks that it
        /// differs from rowId.
        /// </summary>
        public string parentId { get => _parentId; set => _parentId = value; }
        public string dpFlag { get => _dpFlag; set => _dpFlag = value; }
        public string snFlag { get => _snFlag; set => _snFlag = value; }
        public string pdMode { get => _pdMode; set => _pdMode = value; }
        public string pdStatus { get => _pdStatus; set => _pdStatus = value; }
        public string temId { get => _temId; set => _temId = value; }
        public string temDesc { get => _temDesc; set => _temDesc = value; }
        public string temLeval { get => _temLeval; set => _temLeval = value; }
        public string exeCycle { get => _exeCycle; set => _exeCycle = value; }
        public string exeType { get => _exeType; set => _exeType = value; }
        public string batch { get => _batch; set => _batch = value; }
        public string add1 { get => _add1; set => _add1 = value; }
        public string add2 { get => _add2; set => _add2 = value; }
        public string add3 { get => _add3; set => _add3 = value; }
        public string add4 { get => _add4; set => _add4 = value; }
        public string add5 { get => _add5; set => _add5 = value; }
        public string add6 { get => _add6; set => _add6 = value; }
        public string add7 { get => _add7; set => _add7 = value; }
        public string add8 { get => _add8; set => _add8 = value; }
        public string add9 { get => _add9; set => _add9 = value; }
        public string add10 { get => _add10; set => _add10 = value; }
        public string taskType { get => _taskType; set => _taskType = value; }
        /// <summary>
        /// bincode is all lower case, unlike warehouseCode or whCode, and a serializer that uses
        /// member names as keys would emit it with that exact spelling.
        /// </summary>
        public string bincode { get => _bincode; set => _bincode = value; }
    }
}
