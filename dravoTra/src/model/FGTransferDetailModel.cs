/*
 * Holds one flat record of strings and integers, each reached through a public property that only
 * reads or writes a private backing field. No member calls another, and no value is computed,
 * checked or converted, so callers may set and read properties in any order. Instances share no
 * state. A new instance has every string null and each int (page, rows, rowId, qty, recordsId) at
 * 0 until a caller assigns it.
 */
namespace dravoTra.model
{
	/// <summary>
	/// Has no explicit constructor, so the default parameterless one applies. An instance is filled
	/// piece by piece, because every setter stores whatever it is given, including null, empty or
	/// negative values.
	/// </summary>
	public class FGTransferDetailModel
	{
		/// <summary>
		/// Backing fields, one for each public property below; each property touches only its own
		/// field.
		/// </summary>
		private string _factoryCode;
		private string _cosmoType;
		private string _sapFactoryCode;
		private string _user;
		private string _loginName;
		private string _sign;
		/// <summary>
		/// _page and _rows are plain ints with no bounds and no link between them, so zero or
		/// negative values are kept as given.
		/// </summary>
		private int _page;
		private int _rows;
		private string _schema;
		private string _lastModifiedBy;
		/// <summary>
		/// _gmtCreate and the other date and time fields are strings, so no parsing or time zone
		/// handling happens here, and malformed text is stored unchanged.
		/// </summary>
		private string _gmtCreate;
		private string _createdBy;
		private string _createdByName;
		private string _warehouseCode;
		private string _warehouseName;
		private string _warehouseType;
		private string _workareaCode;
		/// <summary>
		/// Each date field sits beside Str, Max and Min variants that are independent fields, so
		/// setting one never updates another.
		/// </summary>
		private string _createdDate;
		private string _createdDateStr;
		/// <summary>
		/// Nothing checks that a Min value comes before its Max value; as strings, they compare by
		/// text unless a caller parses them first.
		/// </summary>
		private string _createdDateMax;
		private string _createdDateMaxStr;
		private string _createdDateMin;
		private string _createdDateMinStr;
		private string _lastUpdBy;
		private string _lastUpdByName;
		private string _lastUpdDate;
		private string _lastUpdDateStr;
		private string _lastUpdDateMax;
		private string _lastUpdDateMin;
		private string _activeFlag;
		/// <summary>
		/// Ten numbered userDefined slots with no meaning fixed by this class; each is stored and
		/// returned unchanged.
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
		/// _createBy is a separate field from _createdBy, so writing one leaves the other as it
		/// was.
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
		/// _rowId is an int, so an unset instance reports 0 rather than null, and a reader cannot
		/// tell an unset id from a real id of 0.
		/// </summary>
		private int _rowId;
		private string _whCode;
		private string _regionCode;
		private string _locCode;
		private string _ydType;
		private string _oiType;
		private string _productCode;
		private string _productStatus;
		private string _barcode;
		private string _productDescZh;
		/// <summary>
		/// _qty has no lower bound: 0 means either unset or a zero quantity, and negative values
		/// are kept.
		/// </summary>
		private int _qty;
		private string _plCode;
		private string _productGroupCode;
		private string _merchantCode;
		private string _locUse;
		private string _custCode;
		private string _snFlag;
		private string _instockSerial;
		private string _outstockSerial;
		private string _orderItem;
		private string _orderNo;
		/// <summary>
		/// _order1 to _order11 give eleven numbered slots, one more than the userDefined, cpRef and
		/// add groups, which have ten each.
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
		/// _recordsId also defaults to 0 when never set.
		/// </summary>
		private int _recordsId;
		/// <summary>
		/// Ten numbered cpRef string slots, each independent of the others.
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
		/// Ten numbered add string slots, each independent of the others.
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
		/// From here on, every property is a pass-through: get returns its field, and set stores
		/// the value with no validation, trimming or change notification.
		/// </summary>
		public string factoryCode
		{
			get { return _factoryCode; }
			set { this._factoryCode = value; }
		}

		public string cosmoType
		{
			get { return _cosmoType; }
			set { this._cosmoType = value; }
		}

		public string sapFactoryCode
		{
			get { return _sapFactoryCode; }
			set { this._sapFactoryCode = value; }
		}

		public string user
		{
			get { return _user; }
			set { this._user = value; }
		}

		public string loginName
		{
			get { return _loginName; }
			set { this._loginName = value; }
		}

		public string sign
		{
			get { return _sign; }
			set { this._sign = value; }
		}

		/// <summary>
		/// Returns 0 until set; no minimum page number is applied here.
		/// </summary>
		public int page
		{
			get { return _page; }
			set { this._page = value; }
		}

		/// <summary>
		/// Returns 0 until set; no page size limit is enforced here.
		/// </summary>
		public int rows
		{
			get { return _rows; }
			set { this._rows = value; }
		}

		public string schema
		{
			get { return _schema; }
			set { this._schema = value; }
		}

		/// <summary>
		/// Separate from lastUpdBy and lastUpdByName; the class keeps these values apart and never
		/// copies one into another.
		/// </summary>
		public string lastModifiedBy
		{
			get { return _lastModifiedBy; }
			set { this._lastModifiedBy = value; }
		}

		public string gmtCreate
		{
			get { return _gmtCreate; }
			set { this._gmtCreate = value; }
		}

		public string createdBy
		{
			get { return _createdBy; }
			set { this._createdBy = value; }
		}

		public string createdByName
		{
			get { return _createdByName; }
			set { this._createdByName = value; }
		}

		public string warehouseCode
		{
			get { return _warehouseCode; }
			set { this._warehouseCode = value; }
		}

		public string warehouseName
		{
			get { return _warehouseName; }
			set { this._warehouseName = value; }
		}

		public string warehouseType
		{
			get { return _warehouseType; }
			set { this._warehouseType = value; }
		}

		public string workareaCode
		{
			get { return _workareaCode; }
			set { this._workareaCode = value; }
		}

		/// <summary>
		/// Returns the raw stored string, which is not kept in step with createdDateStr or the
		/// range fields.
		/// </summary>
		public string createdDate
		{
			get { return _createdDate; }
			set { this._createdDate = value; }
		}

		public string createdDateStr
		{
			get { return _createdDateStr; }
			set { this._createdDateStr = value; }
		}

		/// <summary>
		/// Returned as stored; any range check using this and createdDateMin is left to the caller.
		/// </summary>
		public string createdDateMax
		{
			get { return _createdDateMax; }
			set { this._createdDateMax = value; }
		}

		public string createdDateMaxStr
		{
			get { return _createdDateMaxStr; }
			set { this._createdDateMaxStr = value; }
		}

		public string createdDateMin
		{
			get { return _createdDateMin; }
			set { this._createdDateMin = value; }
		}

		public string createdDateMinStr
		{
			get { return _createdDateMinStr; }
			set { this._createdDateMinStr = value; }
		}

		public string lastUpdBy
		{
			get { return _lastUpdBy; }
			set { this._lastUpdBy = value; }
		}

		public string lastUpdByName
		{
			get { return _lastUpdByName; }
			set { this._lastUpdByName = value; }
		}

		public string lastUpdDate
		{
			get { return _lastUpdDate; }
			set { this._lastUpdDate = value; }
		}

		public string lastUpdDateStr
		{
			get { return _lastUpdDateStr; }
			set { this._lastUpdDateStr = value; }
		}

		public string lastUpdDateMax
		{
			get { return _lastUpdDateMax; }
			set { this._lastUpdDateMax = value; }
		}

		public string lastUpdDateMin
		{
			get { return _lastUpdDateMin; }
			set { this._lastUpdDateMin = value; }
		}

		/// <summary>
		/// A string rather than a bool, so any text is accepted and no true/false conversion
		/// happens here.
		/// </summary>
		public string activeFlag
		{
			get { return _activeFlag; }
			set { this._activeFlag = value; }
		}

		public string userDefined1
		{
			get { return _userDefined1; }
			set { this._userDefined1 = value; }
		}

		public string userDefined2
		{
			get { return _userDefined2; }
			set { this._userDefined2 = value; }
		}

		public string userDefined3
		{
			get { return _userDefined3; }
			set { this._userDefined3 = value; }
		}

		public string userDefined4
		{
			get { return _userDefined4; }
			set { this._userDefined4 = value; }
		}

		public string userDefined5
		{
			get { return _userDefined5; }
			set { this._userDefined5 = value; }
		}

		public string userDefined6
		{
			get { return _userDefined6; }
			set { this._userDefined6 = value; }
		}

		public string userDefined7
		{
			get { return _userDefined7; }
			set { this._userDefined7 = value; }
		}

		public string userDefined8
		{
			get { return _userDefined8; }
			set { this._userDefined8 = value; }
		}

		public string userDefined9
		{
			get { return _userDefined9; }
			set { this._userDefined9 = value; }
		}

		public string userDefined10
		{
			get { return _userDefined10; }
			set { this._userDefined10 = value; }
		}

		public string remark
		{
			get { return _remark; }
			set { this._remark = value; }
		}

		public string createBy
		{
			get { return _createBy; }
			set { this._createBy = value; }
		}

		public string gmtCreateMin
		{
			get { return _gmtCreateMin; }
			set { this._gmtCreateMin = value; }
		}

		public string gmtCreateStr
		{
			get { return _gmtCreateStr; }
			set { this._gmtCreateStr = value; }
		}

		public string gmtCreateMax
		{
			get { return _gmtCreateMax; }
			set { this._gmtCreateMax = value; }
		}

		public string gmtModified
		{
			get { return _gmtModified; }
			set { this._gmtModified = value; }
		}

		public string gmtModifiedStr
		{
			get { return _gmtModifiedStr; }
			set { this._gmtModifiedStr = value; }
		}

		public string gmtModifiedMax
		{
			get { return _gmtModifiedMax; }
			set { this._gmtModifiedMax = value; }
		}

		public string gmtModifiedMin
		{
			get { return _gmtModifiedMin; }
			set { this._gmtModifiedMin = value; }
		}

		/// <summary>
		/// Reads back 0 for an unset instance, the same value an explicit 0 would give.
		/// </summary>
		public int rowId
		{
			get { return _rowId; }
			set { this._rowId = value; }
		}

		public string whCode
		{
			get { return _whCode; }
			set { this._whCode = value; }
		}

		public string regionCode
		{
			get { return _regionCode; }
			set { this._regionCode = value; }
		}

		public string locCode
		{
			get { return _locCode; }
			set { this._locCode = value; }
		}

		public string ydType
		{
			get { return _ydType; }
			set { this._ydType = value; }
		}

		public string oiType
		{
			get { return _oiType; }
			set { this._oiType = value; }
		}

		public string productCode
		{
			get { return _productCode; }
			set { this._productCode = value; }
		}

		public string productStatus
		{
			get { return _productStatus; }
			set { this._productStatus = value; }
		}

		public string barcode
		{
			get { return _barcode; }
			set { this._barcode = value; }
		}

		public string productDescZh
		{
			get { return _productDescZh; }
			set { this._productDescZh = value; }
		}

		/// <summary>
		/// Stores any int unchanged; this class does no summing or sign checks.
		/// </summary>
		public int qty
		{
			get { return _qty; }
			set { this._qty = value; }
		}

		public string plCode
		{
			get { return _plCode; }
			set { this._plCode = value; }
		}

		public string productGroupCode
		{
			get { return _productGroupCode; }
			set { this._productGroupCode = value; }
		}

		public string merchantCode
		{
			get { return _merchantCode; }
			set { this._merchantCode = value; }
		}

		public string locUse
		{
			get { return _locUse; }
			set { this._locUse = value; }
		}

		public string custCode
		{
			get { return _custCode; }
			set { this._custCode = value; }
		}

		/// <summary>
		/// A string like activeFlag, so the allowed values are not limited here.
		/// </summary>
		public string snFlag
		{
			get { return _snFlag; }
			set { this._snFlag = value; }
		}

		/// <summary>
		/// instockSerial and outstockSerial are distinct fields; setting one does not affect the
		/// other.
		/// </summary>
		public string instockSerial
		{
			get { return _instockSerial; }
			set { this._instockSerial = value; }
		}

		public string outstockSerial
		{
			get { return _outstockSerial; }
			set { this._outstockSerial = value; }
		}

		public string orderItem
		{
			get { return _orderItem; }
			set { this._orderItem = value; }
		}

		public string orderNo
		{
			get { return _orderNo; }
			set { this._orderNo = value; }
		}

		/// <summary>
		/// First of the eleven numbered order properties, each mapped one to one onto its matching
		/// field.
		/// </summary>
		public string order1
		{
			get { return _order1; }
			set { this._order1 = value; }
		}

		public string order2
		{
			get { return _order2; }
			set { this._order2 = value; }
		}

		public string order3
		{
			get { return _order3; }
			set { this._order3 = value; }
		}

		public string order4
		{
			get { return _order4; }
			set { this._order4 = value; }
		}

		public string order5
		{
			get { return _order5; }
			set { this._order5 = value; }
		}

		public string order6
		{
			get { return _order6; }
			set { this._order6 = value; }
		}

		public string order7
		{
			get { return _order7; }
			set { this._order7 = value; }
		}

		public string order8
		{
			get { return _order8; }
			set { this._order8 = value; }
		}

		public string order9
		{
			get { return _order9; }
			set { this._order9 = value; }
		}

		public string order10
		{
			get { return _order10; }
			set { this._order10 = value; }
		}

		public string order11
		{
			get { return _order11; }
			set { this._order11 = value; }
		}

		/// <summary>
		/// Defaults to 0 like the other int properties.
		/// </summary>
		public int recordsId
		{
			get { return _recordsId; }
			set { this._recordsId = value; }
		}

		/// <summary>
		/// First of ten cpRef properties, each a plain pass-through to its numbered field.
		/// </summary>
		public string cpRef1
		{
			get { return _cpRef1; }
			set { this._cpRef1 = value; }
		}

		public string cpRef2
		{
			get { return _cpRef2; }
			set { this._cpRef2 = value; }
		}

		public string cpRef3
		{
			get { return _cpRef3; }
			set { this._cpRef3 = value; }
		}

		public string cpRef4
		{
			get { return _cpRef4; }
			set { this._cpRef4 = value; }
		}

		public string cpRef5
		{
			get { return _cpRef5; }
			set { this._cpRef5 = value; }
		}

		public string cpRef6
		{
			get { return _cpRef6; }
			set { this._cpRef6 = value; }
		}

		public string cpRef7
		{
			get { return _cpRef7; }
			set { this._cpRef7 = value; }
		}

		public string cpRef8
		{
			get { return _cpRef8; }
			set { this._cpRef8 = value; }
		}

		public string cpRef9
		{
			get { return _cpRef9; }
			set { this._cpRef9 = value; }
		}

		public string cpRef10
		{
			get { return _cpRef10; }
			set { this._cpRef10 = value; }
		}

		/// <summary>
		/// First of ten add properties, each returning exactly what was last assigned, or null if
		/// nothing was.
		/// </summary>
		public string add1
		{
			get { return _add1; }
			set { this._add1 = value; }
		}

		public string add2
		{
			get { return _add2; }
			set { this._add2 = value; }
		}

		public string add3
		{
			get { return _add3; }
			set { this._add3 = value; }
		}

		public string add4
		{
			get { return _add4; }
			set { this._add4 = value; }
		}

		public string add5
		{
			get { return _add5; }
			set { this._add5 = value; }
		}

		public string add6
		{
			get { return _add6; }
			set { this._add6 = value; }
		}

		public string add7
		{
			get { return _add7; }
			set { this._add7 = value; }
		}

		public string add8
		{
			get { return _add8; }
			set { this._add8 = value; }
		}

		public string add9
		{
			get { return _add9; }
			set { this._add9 = value; }
		}

		/// <summary>
		/// Last property. Each private field has exactly one matching property, so a new field is
		/// only reachable from outside once a property is added for it.
		/// </summary>
		public string add10
		{
			get { return _add10; }
			set { this._add10 = value; }
		}
	}
}
