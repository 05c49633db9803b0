/*
 * Holds a flat set of string and int values, each kept in its own private field and exposed
 * through a public read/write property that returns and stores the value unchanged. Nothing is
 * validated, converted, trimmed or derived, and no member reads or writes any other member, so
 * properties can be set in any order with the same result. With no constructor declared, an
 * instance starts with every string null and every int zero. Callers therefore cannot tell an int
 * that was never set from one set to zero, and must do any checking, formatting or parsing
 * themselves.
 */
namespace dravoTra.model
{
    /// <summary>
    /// Every property is a plain field accessor with no locking, so an instance shared across
    /// threads gets no coordination from this class. Changing one member never affects another,
    /// which keeps instances simple to copy or fill field by field.
    /// </summary>
    public class FGScrapQueryListByOrderModel
    {
        /// <summary>
        /// _factoryCode and _sapFactoryCode below are unrelated storage. Setting one leaves the
        /// other as it was, so a caller that needs both must assign both.
        /// </summary>
        private string _factoryCode;
        private string _cosmoType;
        private string _sapFactoryCode;
        private string _user;
        private string _loginName;
        private string _sign;

        /// <summary>
        /// An int with no initializer, so it reads 0 until set. The setter takes any int, including
        /// zero and negatives, and the class applies no lower bound.
        /// </summary>
        private int _page;

        /// <summary>
        /// Like _page, this starts at 0 and accepts any int unchanged. Code that reads it has to
        /// handle zero or negative values itself, because nothing here substitutes a default.
        /// </summary>
        private int _rows;
        private string _schema;
        /// <summary>
        /// Kept apart from _lastUpdBy further down. The two are never synchronised, so each can
        /// hold a different value or be null while the other is set.
        /// </summary>
        private string _lastModifiedBy;
        /// <summary>
        /// Held as a string, not a date type, so no format is enforced. Whatever text the caller
        /// assigns, including null or empty, is returned exactly as given.
        /// </summary>
        private string _gmtCreate;
        /// <summary>
        /// _createdBy, _createdByName and _createBy (declared later) are three separate strings.
        /// None is filled from another, so one can be set while the others stay null.
        /// </summary>
        private string _createdBy;
        private string _createdByName;
        private string _warehouseCode;
        private string _warehouseName;
        private string _warehouseType;
        private string _workareaCode;
        /// <summary>
        /// Six date-related strings start here: the plain value, its Str form, and Max and Min
        /// bounds, each with its own Str form. The Str forms are not computed from the plain ones.
        /// Nothing checks that Min is not later than Max, so a range such as Min "2" with Max "1"
        /// is stored as given.
        /// </summary>
        private string _createdDate;
        private string _createdDateStr;
        private string _createdDateMax;
        private string _createdDateMaxStr;
        private string _createdDateMin;
        private string _createdDateMinStr;
        private string _lastUpdBy;
        private string _lastUpdByName;
        /// <summary>
        /// The last-update group pairs only the plain date with a Str form, and its Max and Min
        /// bounds have no Str counterparts, unlike the created-date group above. Each value is
        /// stored independently as text.
        /// </summary>
        private string _lastUpdDate;
        private string _lastUpdDateStr;
        private string _lastUpdDateMax;
        private string _lastUpdDateMin;
        private string _activeFlag;
        /// <summary>
        /// Numbered slots 1 through 10 are ten unrelated fields, not a collection, so no code loops
        /// over them. Adding an eleventh slot needs both a new field and a new property.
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
        /// Distinct from _createdBy despite the similar name. Assigning one leaves the other
        /// untouched, so code that reads the wrong one sees null.
        /// </summary>
        private string _createBy;
        /// <summary>
        /// The gmtCreate range has Min, Str and Max, and the gmtModified set after it adds Str, Max
        /// and Min. All are free text with no ordering check between the bounds.
        /// </summary>
        private string _gmtCreateMin;
        private string _gmtCreateStr;
        private string _gmtCreateMax;
        private string _gmtModified;
        private string _gmtModifiedStr;
        private string _gmtModifiedMax;
        private string _gmtModifiedMin;

        /// <summary>
        /// Reads 0 until assigned, the same value it would hold after an explicit set to 0. Zero
        /// therefore cannot serve as a marker for "not given".
        /// </summary>
        private int _rowId;
        private string _whCode;
        private string _regionCode;
        private string _locCode;
        /// <summary>
        /// _ydType and _oiType are plain strings with no restriction on their values, so any text,
        /// including null, passes through.
        /// </summary>
        private string _ydType;
        private string _oiType;
        private string _productCode;
        private string _productStatus;
        private string _barcode;
        private string _productDescZh;

        /// <summary>
        /// An int with no range check, so negatives and zero are kept as given. The setter only
        /// assigns and does no arithmetic, so it cannot overflow.
        /// </summary>
        private int _qty;
        private string _plCode;
        private string _productGroupCode;
        private string _merchantCode;
        private string _locUse;
        private string _custCode;
        private string _custCodeName;
        private string _snFlag;
        private string _instockSerial;
        private string _outstockSerial;
        /// <summary>
        /// _orderItem and _orderNo are separate strings. Neither is split from or joined to the
        /// other.
        /// </summary>
        private string _orderItem;
        private string _orderNo;
        /// <summary>
        /// Slots order1 to order11 are independent fields, so each property maps to exactly one of
        /// them with no shared storage.
        /// </summary>
        private string _order1;
        private string _order2;
        private string _order3;
        private string _order4;
        private string _order5;
        private string _order6;
        private string _order7;
        private string _order8;
        private string _order9;
        private string _order10;
        private string _order11;

        /// <summary>
        /// Like _rowId, this defaults to 0, and the class does not distinguish that from a value
        /// set on purpose.
        /// </summary>
        private int _recordsId;
        /// <summary>
        /// Numbered cpRef slots, one field each. No slot falls back to another when it is null.
        /// </summary>
        private string _cpRef1;
        private string _cpRef2;
        private string _cpRef3;
        private string _cpRef4;
        private string _cpRef5;
        private string _cpRef6;
        private string _cpRef7;
        private string _cpRef8;
        private string _cpRef9;
        private string _cpRef10;
        /// <summary>
        /// Numbered add slots, stored and returned unchanged like the other numbered groups.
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

        /// <summary>
        /// _originWl and _aimWl are never compared, so equal or null values are both accepted.
        /// </summary>
        private string _originWl;
        private string _aimWl;
        /// <summary>
        /// _type and _orderType are separate. Setting one does not fill in or check the other.
        /// </summary>
        private string _type;
        private string _orderType;
        private string _keepBy;
        private string _costCenter;
        /// <summary>
        /// Every property below follows this shape: the getter returns its backing field and the
        /// setter stores value as is. Null, empty and whitespace strings are all kept unchanged,
        /// and reading back returns the same reference that was assigned.
        /// </summary>
        public string factoryCode
        {
            get { return this._factoryCode; }
            set { this._factoryCode = value; }
        }

        public string cosmoType
        {
            get { return this._cosmoType; }
            set { this._cosmoType = value; }
        }

        public string sapFactoryCode
        {
            get { return this._sapFactoryCode; }
            set { this._sapFactoryCode = value; }
        }

        public string user
        {
            get { return this._user; }
            set { this._user = value; }
        }

        public string loginName
        {
            get { return this._loginName; }
            set { this._loginName = value; }
        }

        public string sign
        {
            get { return this._sign; }
            set { this._sign = value; }
        }

        /// <summary>
        /// Returns whatever was last assigned, or 0 on a fresh instance. No clamping to 1 happens
        /// here.
        /// </summary>
        public int page
        {
            get { return this._page; }
            set { this._page = value; }
        }

        /// <summary>
        /// Same as page: no default page size is applied, so a fresh instance reports 0 rows.
        /// </summary>
        public int rows
        {
            get { return this._rows; }
            set { this._rows = value; }
        }

        public string schema
        {
            get { return this._schema; }
            set { this._schema = value; }
        }

        public string lastModifiedBy
        {
            get { return this._lastModifiedBy; }
            set { this._lastModifiedBy = value; }
        }

        public string gmtCreate
        {
            get { return this._gmtCreate; }
            set { this._gmtCreate = value; }
        }

        public string createdBy
        {
            get { return this._createdBy; }
            set { this._createdBy = value; }
        }

        public string createdByName
        {
            get { return this._createdByName; }
            set { this._createdByName = value; }
        }

        public string warehouseCode
        {
            get { return this._warehouseCode; }
            set { this._warehouseCode = value; }
        }

        public string warehouseName
        {
            get { return this._warehouseName; }
            set { this._warehouseName = value; }
        }

        public string warehouseType
        {
            get { return this._warehouseType; }
            set { this._warehouseType = value; }
        }

        public string workareaCode
        {
            get { return this._workareaCode; }
            set { this._workareaCode = value; }
        }

        /// <summary>
        /// The plain date and createdDateStr below are two unrelated storage slots. Setting this
        /// one leaves createdDateStr as it was.
        /// </summary>
        public string createdDate
        {
            get { return this._createdDate; }
            set { this._createdDate = value; }
        }

        public string createdDateStr
        {
            get { return this._createdDateStr; }
            set { this._createdDateStr = value; }
        }

        /// <summary>
        /// The Max and Min properties store their bounds separately. Nothing swaps or rejects them
        /// when they are reversed.
        /// </summary>
        public string createdDateMax
        {
            get { return this._createdDateMax; }
            set { this._createdDateMax = value; }
        }

        public string createdDateMaxStr
        {
            get { return this._createdDateMaxStr; }
            set { this._createdDateMaxStr = value; }
        }

        public string createdDateMin
        {
            get { return this._createdDateMin; }
            set { this._createdDateMin = value; }
        }

        public string createdDateMinStr
        {
            get { return this._createdDateMinStr; }
            set { this._createdDateMinStr = value; }
        }

        public string lastUpdBy
        {
            get { return this._lastUpdBy; }
            set { this._lastUpdBy = value; }
        }

        public string lastUpdByName
        {
            get { return this._lastUpdByName; }
            set { this._lastUpdByName = value; }
        }

        public string lastUpdDate
        {
            get { return this._lastUpdDate; }
            set { this._lastUpdDate = value; }
        }

        public string lastUpdDateStr
        {
            get { return this._lastUpdDateStr; }
            set { this._lastUpdDateStr = value; }
        }

        public string lastUpdDateMax
        {
            get { return this._lastUpdDateMax; }
            set { this._lastUpdDateMax = value; }
        }

        public string lastUpdDateMin
        {
            get { return this._lastUpdDateMin; }
            set { this._lastUpdDateMin = value; }
        }

        public string activeFlag
        {
            get { return this._activeFlag; }
            set { this._activeFlag = value; }
        }

        public string userDefined1
        {
            get { return this._userDefined1; }
            set { this._userDefined1 = value; }
        }

        public string userDefined2
        {
            get { return this._userDefined2; }
            set { this._userDefined2 = value; }
        }

        public string userDefined3
        {
            get { return this._userDefined3; }
            set { this._userDefined3 = value; }
        }

        public string userDefined4
        {
            get { return this._userDefined4; }
            set { this._userDefined4 = value; }
        }

        public string userDefined5
        {
            get { return this._userDefined5; }
            set { this._userDefined5 = value; }
        }

        public string userDefined6
        {
            get { return this._userDefined6; }
            set { this._userDefined6 = value; }
        }

        public string userDefined7
        {
            get { return this._userDefined7; }
            set { this._userDefined7 = value; }
        }

        public string userDefined8
        {
            get { return this._userDefined8; }
            set { this._userDefined8 = value; }
        }

        public string userDefined9
        {
            get { return this._userDefined9; }
            set { this._userDefined9 = value; }
        }

        public string userDefined10
        {
            get { return this._userDefined10; }
            set { this._userDefined10 = value; }
        }

        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// Backed by _createBy, not _createdBy, so it and the createdBy property above can
        /// disagree.
        /// </summary>
        public string createBy
        {
            get { return this._createBy; }
            set { this._createBy = value; }
        }

        public string gmtCreateMin
        {
            get { return this._gmtCreateMin; }
            set { this._gmtCreateMin = value; }
        }

        public string gmtCreateStr
        {
            get { return this._gmtCreateStr; }
            set { this._gmtCreateStr = value; }
        }

        public string gmtCreateMax
        {
            get { return this._gmtCreateMax; }
            set { this._gmtCreateMax = value; }
        }

        public string gmtModified
        {
            get { return this._gmtModified; }
            set { this._gmtModified = value; }
        }

        public string gmtModifiedStr
        {
            get { return this._gmtModifiedStr; }
            set { this._gmtModifiedStr = value; }
        }

        public string gmtModifiedMax
        {
            get { return this._gmtModifiedMax; }
            set { this._gmtModifiedMax = value; }
        }

        public string gmtModifiedMin
        {
            get { return this._gmtModifiedMin; }
            set { this._gmtModifiedMin = value; }
        }

        /// <summary>
        /// Reading this on an instance that was never filled gives 0.
        /// </summary>
        public int rowId
        {
            get { return this._rowId; }
            set { this._rowId = value; }
        }

        public string whCode
        {
            get { return this._whCode; }
            set { this._whCode = value; }
        }

        public string regionCode
        {
            get { return this._regionCode; }
            set { this._regionCode = value; }
        }

        public string locCode
        {
            get { return this._locCode; }
            set { this._locCode = value; }
        }

        public string ydType
        {
            get { return this._ydType; }
            set { this._ydType = value; }
        }

        public string oiType
        {
            get { return this._oiType; }
            set { this._oiType = value; }
        }

        public string productCode
        {
            get { return this._productCode; }
            set { this._productCode = value; }
        }

        public string productStatus
        {
            get { return this._productStatus; }
            set { this._productStatus = value; }
        }

        public string barcode
        {
            get { return this._barcode; }
            set { this._barcode = value; }
        }

        public string productDescZh
        {
            get { return this._productDescZh; }
            set { this._productDescZh = value; }
        }

        /// <summary>
        /// Accepts any int, so a negative quantity assigned here is returned unchanged.
        /// </summary>
        public int qty
        {
            get { return this._qty; }
            set { this._qty = value; }
        }

        public string plCode
        {
            get { return this._plCode; }
            set { this._plCode = value; }
        }

        public string productGroupCode
        {
            get { return this._productGroupCode; }
            set { this._productGroupCode = value; }
        }

        public string merchantCode
        {
            get { return this._merchantCode; }
            set { this._merchantCode = value; }
        }

        public string locUse
        {
            get { return this._locUse; }
            set { this._locUse = value; }
        }

        public string custCode
        {
            get { return this._custCode; }
            set { this._custCode = value; }
        }

        public string custCodeName
        {
            get { return this._custCodeName; }
            set { this._custCodeName = value; }
        }

        public string snFlag
        {
            get { return this._snFlag; }
            set { this._snFlag = value; }
        }

        public string instockSerial
        {
            get { return this._instockSerial; }
            set { this._instockSerial = value; }
        }

        public string outstockSerial
        {
            get { return this._outstockSerial; }
            set { this._outstockSerial = value; }
        }

        public string orderItem
        {
            get { return this._orderItem; }
            set { this._orderItem = value; }
        }

        public string orderNo
        {
            get { return this._orderNo; }
            set { this._orderNo = value; }
        }

        /// <summary>
        /// The first of eleven numbered order properties. Each reads and writes only its own field.
        /// </summary>
        public string order1
        {
            get { return this._order1; }
            set { this._order1 = value; }
        }

        public string order2
        {
            get { return this._order2; }
            set { this._order2 = value; }
        }

        public string order3
        {
            get { return this._order3; }
            set { this._order3 = value; }
        }

        public string order4
        {
            get { return this._order4; }
            set { this._order4 = value; }
        }

        public string order5
        {
            get { return this._order5; }
            set { this._order5 = value; }
        }

        public string order6
        {
            get { return this._order6; }
            set { this._order6 = value; }
        }

        public string order7
        {
            get { return this._order7; }
            set { this._order7 = value; }
        }

        public string order8
        {
            get { return this._order8; }
            set { this._order8 = value; }
        }

        public string order9
        {
            get { return this._order9; }
            set { this._order9 = value; }
        }

        public string order10
        {
            get { return this._order10; }
            set { this._order10 = value; }
        }

        public string order11
        {
            get { return this._order11; }
            set { this._order11 = value; }
        }

        /// <summary>
        /// Defaults to 0 like the other int properties, with no sentinel for an unset value.
        /// </summary>
        public int recordsId
        {
            get { return this._recordsId; }
            set { this._recordsId = value; }
        }

        public string cpRef1
        {
            get { return this._cpRef1; }
            set { this._cpRef1 = value; }
        }

        public string cpRef2
        {
            get { return this._cpRef2; }
            set { this._cpRef2 = value; }
        }

        public string cpRef3
        {
            get { return this._cpRef3; }
            set { this._cpRef3 = value; }
        }

        public string cpRef4
        {
            get { return this._cpRef4; }
            set { this._cpRef4 = value; }
        }

        public string cpRef5
        {
            get { return this._cpRef5; }
            set { this._cpRef5 = value; }
        }

        public string cpRef6
        {
            get { return this._cpRef6; }
            set { this._cpRef6 = value; }
        }

        public string cpRef7
        {
            get { return this._cpRef7; }
            set { this._cpRef7 = value; }
        }

        public string cpRef8
        {
            get { return this._cpRef8; }
            set { this._cpRef8 = value; }
        }

        public string cpRef9
        {
            get { return this._cpRef9; }
            set { this._cpRef9 = value; }
        }

        public string cpRef10
        {
            get { return this._cpRef10; }
            set { this._cpRef10 = value; }
        }

        public string add1
        {
            get { return this._add1; }
            set { this._add1 = value; }
        }

        public string add2
        {
            get { return this._add2; }
            set { this._add2 = value; }
        }

        public string add3
        {
            get { return this._add3; }
            set { this._add3 = value; }
        }

        public string add4
        {
            get { return this._add4; }
            set { this._add4 = value; }
        }

        public string add5
        {
            get { return this._add5; }
            set { this._add5 = value; }
        }

        public string add6
        {
            get { return this._add6; }
            set { this._add6 = value; }
        }

        public string add7
        {
            get { return this._add7; }
            set { this._add7 = value; }
        }

        public string add8
        {
            get { return this._add8; }
            set { this._add8 = value; }
        }

        public string add9
        {
            get { return this._add9; }
            set { this._add9 = value; }
        }

        public string add10
        {
            get { return this._add10; }
            set { this._add10 = value; }
        }

        /// <summary>
        /// originWl and aimWl are set and read independently, with no rule tying them together.
        /// </summary>
        public string originWl
        {
            get { return this._originWl; }
            set { this._originWl = value; }
        }

        public string aimWl
        {
            get { return this._aimWl; }
            set { this._aimWl = value; }
        }

        /// <summary>
        /// type and orderType each back onto their own field, so changing one never changes the
        /// other.
        /// </summary>
        public string type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        public string orderType
        {
            get { return this._orderType; }
            set { this._orderType = value; }
        }

        public string keepBy
        {
            get { return this._keepBy; }
            set { this._keepBy = value; }
        }

        /// <summary>
        /// The last property, following the same pattern of plain storage with no checks on null or
        /// empty input.
        /// </summary>
        public string costCenter
        {
            get { return this._costCenter; }
            set { this._costCenter = value; }
        }
    }
}
