/*
 * Holds the values of one record as a mutable bag: each member is a property that returns exactly
 * what was last assigned to its private backing field, with no checks, conversions or side
 * effects. No property is tied to another, so the class keeps no invariants between them, and
 * callers must fill and read each value themselves. Unassigned strings stay null, the two ints
 * stay 0, the nullable decimal stays null and the bool stays false. An instance can be filled in
 * any order and read any number of times.
 */
namespace dravoTra.model
{
    /// <summary>
    /// 移库
    /// </summary>
    public class OdsProOrderOutModel                                                                
    {
        /// <summary>
        /// barCode
        /// </summary>               
        private string _barCode;
        /// <summary>
        /// Stored exactly as given, with no trimming, case change or null check, so null, an empty
        /// string and a padded value such as " A1 " stay three different results.
        /// </summary>
        public string barCode
        {
            get
            {
                return this._barCode;
            }
            set
            {
                // Plain assignment with no validation, so a later set silently replaces the
                // earlier value. Because .NET strings are immutable, keeping the reference is
                // enough and the caller cannot change it afterwards.
                this._barCode = value;
            }
        }

        /// <summary>
        /// actualQty
        /// </summary>               
        private string _actualQty;
        /// <summary>
        /// Kept as text, not as a number, and never parsed here. "3" and "3.0" therefore differ as
        /// strings though equal in value. Comparing this with the decimal qty needs a parse first:
        /// decimal.Parse("12.50") equals 12.5m.
        /// </summary>
        public string actualQty
        {
            get
            {
                return this._actualQty;
            }
            set
            {
                this._actualQty = value;
            }
        }

        /// <summary>
        /// factoryCode
        /// </summary>               
        private string _factoryCode;
        /// <summary>
        /// Independent of sapFactoryCode below. Setting one leaves the other as it was, so a caller
        /// that needs both must assign both.
        /// </summary>
        public string factoryCode
        {
            get
            {
                return this._factoryCode;
            }
            set
            {
                this._factoryCode = value;
            }
        }

        /// <summary>
        /// cosmoType
        /// </summary>               
        private string _cosmoType;
        /// <summary>
        /// Opaque text with no lookup or allowed-value check. Any string, including null, is
        /// accepted and returned unchanged.
        /// </summary>
        public string cosmoType
        {
            get
            {
                return this._cosmoType;
            }
            set
            {
                this._cosmoType = value;
            }
        }

        /// <summary>
        /// sapFactoryCode
        /// </summary>               
        private string _sapFactoryCode;
        /// <summary>
        /// Has its own backing field and is never filled from factoryCode, so it stays null until
        /// assigned directly, even when factoryCode holds a value.
        /// </summary>
        public string sapFactoryCode
        {
            get
            {
                return this._sapFactoryCode;
            }
            set
            {
                this._sapFactoryCode = value;
            }
        }

        /// <summary>
        /// user
        /// </summary>               
        private string _user;
        /// <summary>
        /// Separate from loginName, and neither is copied into the other. Assigning user = "x"
        /// still leaves loginName null.
        /// </summary>
        public string user
        {
            get
            {
                return this._user;
            }
            set
            {
                this._user = value;
            }
        }

        /// <summary>
        /// loginName
        /// </summary>               
        private string _loginName;
        /// <summary>
        /// Returned as assigned. No comparison with user or createdBy takes place here.
        /// </summary>
        public string loginName
        {
            get
            {
                return this._loginName;
            }
            set
            {
                this._loginName = value;
            }
        }

        /// <summary>
        /// sign
        /// </summary>               
        private string _sign;
        /// <summary>
        /// Stored verbatim. This class computes nothing for it and does not check it against the
        /// other fields, so it does not change when other properties change.
        /// </summary>
        public string sign
        {
            get
            {
                return this._sign;
            }
            set
            {
                this._sign = value;
            }
        }

        /// <summary>
        /// page
        /// </summary>               
        private int _page;
        /// <summary>
        /// Defaults to 0 when unassigned, and no range check is applied, so 0 and negative numbers
        /// are accepted just like positive ones.
        /// </summary>
        public int page
        {
            get
            {
                return this._page;
            }
            set
            {
                this._page = value;
            }
        }

        /// <summary>
        /// rows
        /// </summary>               
        private int _rows;
        /// <summary>
        /// Like page, a bare int that defaults to 0 with no bounds. No paging arithmetic happens
        /// here: with page = 3 and rows = 50 the object hands back 3 and 50 unchanged, and any
        /// offset is left to whoever reads them.
        /// </summary>
        public int rows
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value;
            }
        }

        /// <summary>
        /// schema
        /// </summary>               
        private string _schema;
        /// <summary>
        /// Accepted as any text, including null or empty, with no check on its form.
        /// </summary>
        public string schema
        {
            get
            {
                return this._schema;
            }
            set
            {
                this._schema = value;
            }
        }

        /// <summary>
        /// lastModifiedBy
        /// </summary>               
        private string _lastModifiedBy;
        /// <summary>
        /// Independent of lastUpdBy and lastUpdByName further down. The three are never
        /// synchronised, so they can hold different values at once.
        /// </summary>
        public string lastModifiedBy
        {
            get
            {
                return this._lastModifiedBy;
            }
            set
            {
                this._lastModifiedBy = value;
            }
        }

        /// <summary>
        /// gmtCreate
        /// </summary>               
        private string _gmtCreate;
        /// <summary>
        /// A date-like value held as a string, so no format is enforced and nothing is parsed.
        /// "2020-1-5" and "2020-01-05" stay distinct, and sorting such strings is textual, not
        /// chronological.
        /// </summary>
        public string gmtCreate
        {
            get
            {
                return this._gmtCreate;
            }
            set
            {
                this._gmtCreate = value;
            }
        }

        /// <summary>
        /// createdBy
        /// </summary>               
        private string _createdBy;
        /// <summary>
        /// Differs from createBy further down by one letter but has its own backing field. A value
        /// written to one never appears in the other.
        /// </summary>
        public string createdBy
        {
            get
            {
                return this._createdBy;
            }
            set
            {
                this._createdBy = value;
            }
        }

        /// <summary>
        /// createdByName
        /// </summary>               
        private string _createdByName;
        /// <summary>
        /// Not derived from createdBy. A name set here and an id set there can disagree, and
        /// neither property notices.
        /// </summary>
        public string createdByName
        {
            get
            {
                return this._createdByName;
            }
            set
            {
                this._createdByName = value;
            }
        }

        /// <summary>
        /// warehouseCode
        /// </summary>               
        private string _warehouseCode;
        /// <summary>
        /// Kept apart from whCode further down. Reading whCode after setting only this property
        /// returns null.
        /// </summary>
        public string warehouseCode
        {
            get
            {
                return this._warehouseCode;
            }
            set
            {
                this._warehouseCode = value;
            }
        }

        /// <summary>
        /// warehouseName
        /// </summary>               
        private string _warehouseName;
        /// <summary>
        /// Filled only by direct assignment, never looked up from warehouseCode.
        /// </summary>
        public string warehouseName
        {
            get
            {
                return this._warehouseName;
            }
            set
            {
                this._warehouseName = value;
            }
        }

        /// <summary>
        /// warehouseType
        /// </summary>               
        private string _warehouseType;
        /// <summary>
        /// Separate from the type and orderType properties. None of the three falls back on another
        /// when left null.
        /// </summary>
        public string warehouseType
        {
            get
            {
                return this._warehouseType;
            }
            set
            {
                this._warehouseType = value;
            }
        }

        /// <summary>
        /// workareaCode
        /// </summary>               
        private string _workareaCode;
        /// <summary>
        /// Stored as given, with no check against warehouseCode or locCode.
        /// </summary>
        public string workareaCode
        {
            get
            {
                return this._workareaCode;
            }
            set
            {
                this._workareaCode = value;
            }
        }

        /// <summary>
        /// createdDate
        /// </summary>               
        private string _createdDate;
        /// <summary>
        /// First of six createdDate strings: this one plus Str, Max, MaxStr, Min and MinStr. Each
        /// has its own field, so setting createdDate does not fill createdDateStr, and no format is
        /// converted.
        /// </summary>
        public string createdDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                this._createdDate = value;
            }
        }

        /// <summary>
        /// createdDateStr
        /// </summary>               
        private string _createdDateStr;
        /// <summary>
        /// Not computed from createdDate. It returns null until it is assigned itself.
        /// </summary>
        public string createdDateStr
        {
            get
            {
                return this._createdDateStr;
            }
            set
            {
                this._createdDateStr = value;
            }
        }

        /// <summary>
        /// createdDateMax
        /// </summary>               
        private string _createdDateMax;
        /// <summary>
        /// Nothing checks this against createdDateMin. A Max earlier than the Min, or either one
        /// left null, is kept as given.
        /// </summary>
        public string createdDateMax
        {
            get
            {
                return this._createdDateMax;
            }
            set
            {
                this._createdDateMax = value;
            }
        }

        /// <summary>
        /// createdDateMaxStr
        /// </summary>               
        private string _createdDateMaxStr;
        /// <summary>
        /// Independent of createdDateMax, with no formatting applied in either direction.
        /// </summary>
        public string createdDateMaxStr
        {
            get
            {
                return this._createdDateMaxStr;
            }
            set
            {
                this._createdDateMaxStr = value;
            }
        }

        /// <summary>
        /// createdDateMin
        /// </summary>               
        private string _createdDateMin;
        /// <summary>
        /// Pairs by name with createdDateMax, but no ordering rule is enforced, and empty or null
        /// values are accepted.
        /// </summary>
        public string createdDateMin
        {
            get
            {
                return this._createdDateMin;
            }
            set
            {
                this._createdDateMin = value;
            }
        }

        /// <summary>
        /// createdDateMinStr
        /// </summary>               
        private string _createdDateMinStr;
        /// <summary>
        /// Returns only what was written to it, never a text form of createdDateMin.
        /// </summary>
        public string createdDateMinStr
        {
            get
            {
                return this._createdDateMinStr;
            }
            set
            {
                this._createdDateMinStr = value;
            }
        }

        /// <summary>
        /// lastUpdBy
        /// </summary>               
        private string _lastUpdBy;
        /// <summary>
        /// Independent of lastModifiedBy above. Both can be set, and they may disagree.
        /// </summary>
        public string lastUpdBy
        {
            get
            {
                return this._lastUpdBy;
            }
            set
            {
                this._lastUpdBy = value;
            }
        }

        /// <summary>
        /// lastUpdByName
        /// </summary>               
        private string _lastUpdByName;
        /// <summary>
        /// Not resolved from lastUpdBy. It stays null unless assigned directly.
        /// </summary>
        public string lastUpdByName
        {
            get
            {
                return this._lastUpdByName;
            }
            set
            {
                this._lastUpdByName = value;
            }
        }

        /// <summary>
        /// lastUpdDate
        /// </summary>               
        private string _lastUpdDate;
        /// <summary>
        /// Start of the lastUpdDate group. Unlike createdDate, only this value has a Str companion
        /// here; the Max and Min below have none.
        /// </summary>
        public string lastUpdDate
        {
            get
            {
                return this._lastUpdDate;
            }
            set
            {
                this._lastUpdDate = value;
            }
        }

        /// <summary>
        /// lastUpdDateStr
        /// </summary>               
        private string _lastUpdDateStr;
        /// <summary>
        /// Not derived from lastUpdDate, so the two can hold unrelated text.
        /// </summary>
        public string lastUpdDateStr
        {
            get
            {
                return this._lastUpdDateStr;
            }
            set
            {
                this._lastUpdDateStr = value;
            }
        }

        /// <summary>
        /// lastUpdDateMax
        /// </summary>               
        private string _lastUpdDateMax;
        /// <summary>
        /// No check that it is not earlier than lastUpdDateMin, and both accept null or empty
        /// strings.
        /// </summary>
        public string lastUpdDateMax
        {
            get
            {
                return this._lastUpdDateMax;
            }
            set
            {
                this._lastUpdDateMax = value;
            }
        }

        /// <summary>
        /// lastUpdDateMin
        /// </summary>               
        private string _lastUpdDateMin;
        /// <summary>
        /// Stored as plain text, with no date parsing or comparison.
        /// </summary>
        public string lastUpdDateMin
        {
            get
            {
                return this._lastUpdDateMin;
            }
            set
            {
                this._lastUpdDateMin = value;
            }
        }

        /// <summary>
        /// activeFlag
        /// </summary>               
        private string _activeFlag;
        /// <summary>
        /// A string rather than a bool, so any text is accepted. Null, "", "Y" and "1" are all
        /// stored and returned as given, and reading it as a flag is left to the caller.
        /// </summary>
        public string activeFlag
        {
            get
            {
                return this._activeFlag;
            }
            set
            {
                this._activeFlag = value;
            }
        }

        /// <summary>
        /// userDefined1
        /// </summary>               
        private string _userDefined1;
        /// <summary>
        /// First of ten userDefined slots, 1 to 10. Each has its own field with no indexer or
        /// collection over them, so code that sets slot 3 must name userDefined3 itself.
        /// </summary>
        public string userDefined1
        {
            get
            {
                return this._userDefined1;
            }
            set
            {
                this._userDefined1 = value;
            }
        }

        /// <summary>
        /// userDefined2
        /// </summary>               
        private string _userDefined2;
        /// <summary>
        /// Same behaviour as userDefined1: independent field, null until assigned.
        /// </summary>
        public string userDefined2
        {
            get
            {
                return this._userDefined2;
            }
            set
            {
                this._userDefined2 = value;
            }
        }

        /// <summary>
        /// userDefined3
        /// </summary>               
        private string _userDefined3;
        /// <summary>
        /// No relation to the other userDefined slots. Setting it changes nothing else.
        /// </summary>
        public string userDefined3
        {
            get
            {
                return this._userDefined3;
            }
            set
            {
                this._userDefined3 = value;
            }
        }

        /// <summary>
        /// userDefined4
        /// </summary>               
        private string _userDefined4;
        /// <summary>
        /// Accepts any string, including null.
        /// </summary>
        public string userDefined4
        {
            get
            {
                return this._userDefined4;
            }
            set
            {
                this._userDefined4 = value;
            }
        }

        /// <summary>
        /// userDefined5
        /// </summary>               
        private string _userDefined5;
        /// <summary>
        /// Independent backing field, returned unchanged.
        /// </summary>
        public string userDefined5
        {
            get
            {
                return this._userDefined5;
            }
            set
            {
                this._userDefined5 = value;
            }
        }

        /// <summary>
        /// userDefined6
        /// </summary>               
        private string _userDefined6;
        /// <summary>
        /// Stored verbatim, with no length or content check.
        /// </summary>
        public string userDefined6
        {
            get
            {
                return this._userDefined6;
            }
            set
            {
                this._userDefined6 = value;
            }
        }

        /// <summary>
        /// userDefined7
        /// </summary>               
        private string _userDefined7;
        /// <summary>
        /// Separate field, null by default.
        /// </summary>
        public string userDefined7
        {
            get
            {
                return this._userDefined7;
            }
            set
            {
                this._userDefined7 = value;
            }
        }

        /// <summary>
        /// userDefined8
        /// </summary>               
        private string _userDefined8;
        /// <summary>
        /// Assignment overwrites only this slot.
        /// </summary>
        public string userDefined8
        {
            get
            {
                return this._userDefined8;
            }
            set
            {
                this._userDefined8 = value;
            }
        }

        /// <summary>
        /// userDefined9
        /// </summary>               
        private string _userDefined9;
        /// <summary>
        /// Like the others, plain text with no conversion.
        /// </summary>
        public string userDefined9
        {
            get
            {
                return this._userDefined9;
            }
            set
            {
                this._userDefined9 = value;
            }
        }

        /// <summary>
        /// userDefined10
        /// </summary>               
        private string _userDefined10;
        /// <summary>
        /// Last of the ten slots. Nothing stops a caller from writing userDefined11-style data
        /// here, and its meaning is left to the caller.
        /// </summary>
        public string userDefined10
        {
            get
            {
                return this._userDefined10;
            }
            set
            {
                this._userDefined10 = value;
            }
        }

        /// <summary>
        /// remark
        /// </summary>               
        private string _remark;
        /// <summary>
        /// Free text with no length limit enforced here, kept exactly as given.
        /// </summary>
        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// createBy
        /// </summary>               
        private string _createBy;
        /// <summary>
        /// Not the same member as createdBy above. The two fields are unrelated, so mixing them up
        /// leaves the intended one null.
        /// </summary>
        public string createBy
        {
            get
            {
                return this._createBy;
            }
            set
            {
                this._createBy = value;
            }
        }

        /// <summary>
        /// gmtCreateMin
        /// </summary>               
        private string _gmtCreateMin;
        /// <summary>
        /// Start of a gmtCreate range pair with gmtCreateMax. No ordering between them is checked.
        /// </summary>
        public string gmtCreateMin
        {
            get
            {
                return this._gmtCreateMin;
            }
            set
            {
                this._gmtCreateMin = value;
            }
        }

        /// <summary>
        /// gmtCreateStr
        /// </summary>               
        private string _gmtCreateStr;
        /// <summary>
        /// Not built from gmtCreate. It stays null unless set directly.
        /// </summary>
        public string gmtCreateStr
        {
            get
            {
                return this._gmtCreateStr;
            }
            set
            {
                this._gmtCreateStr = value;
            }
        }

        /// <summary>
        /// gmtCreateMax
        /// </summary>               
        private string _gmtCreateMax;
        /// <summary>
        /// Stored as text, so a value such as "2020-12-31" compares with others only as a string
        /// unless the caller parses it.
        /// </summary>
        public string gmtCreateMax
        {
            get
            {
                return this._gmtCreateMax;
            }
            set
            {
                this._gmtCreateMax = value;
            }
        }

        /// <summary>
        /// gmtModified
        /// </summary>               
        private string _gmtModified;
        /// <summary>
        /// Start of the gmtModified group: gmtModified, Str, Max and Min, each with its own field.
        /// None is derived from another.
        /// </summary>
        public string gmtModified
        {
            get
            {
                return this._gmtModified;
            }
            set
            {
                this._gmtModified = value;
            }
        }

        /// <summary>
        /// gmtModifiedStr
        /// </summary>               
        private string _gmtModifiedStr;
        /// <summary>
        /// Independent of gmtModified, with no formatting applied.
        /// </summary>
        public string gmtModifiedStr
        {
            get
            {
                return this._gmtModifiedStr;
            }
            set
            {
                this._gmtModifiedStr = value;
            }
        }

        /// <summary>
        /// gmtModifiedMax
        /// </summary>               
        private string _gmtModifiedMax;
        /// <summary>
        /// Not checked against gmtModifiedMin, so an inverted range is kept as given.
        /// </summary>
        public string gmtModifiedMax
        {
            get
            {
                return this._gmtModifiedMax;
            }
            set
            {
                this._gmtModifiedMax = value;
            }
        }

        /// <summary>
        /// gmtModifiedMin
        /// </summary>               
        private string _gmtModifiedMin;
        /// <summary>
        /// Accepts null, empty or any text, unchanged.
        /// </summary>
        public string gmtModifiedMin
        {
            get
            {
                return this._gmtModifiedMin;
            }
            set
            {
                this._gmtModifiedMin = value;
            }
        }

        /// <summary>
        /// rowId
        /// </summary>               
        private string _rowId;
        /// <summary>
        /// A string, so no uniqueness, numeric form or non-null value is enforced by this class.
        /// </summary>
        public string rowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                this._rowId = value;
            }
        }

        /// <summary>
        /// orderNo
        /// </summary>               
        private string _orderNo;
        /// <summary>
        /// Independent of orderItem. The class does not combine them into a key, so "A1" with item
        /// "10" and "A1" with "010" are told apart only as strings.
        /// </summary>
        public string orderNo
        {
            get
            {
                return this._orderNo;
            }
            set
            {
                this._orderNo = value;
            }
        }

        /// <summary>
        /// orderItem
        /// </summary>               
        private string _orderItem;
        /// <summary>
        /// Item text stored as given, with no padding or numeric parsing.
        /// </summary>
        public string orderItem
        {
            get
            {
                return this._orderItem;
            }
            set
            {
                this._orderItem = value;
            }
        }

        /// <summary>
        /// cpRef4
        /// </summary>               
        private string _cpRef4;
        /// <summary>
        /// Independent of cpRef5 further down. Setting either leaves the other unchanged.
        /// </summary>
        public string cpRef4
        {
            get
            {
                return this._cpRef4;
            }
            set
            {
                this._cpRef4 = value;
            }
        }

        /// <summary>
        /// whCode
        /// </summary>               
        private string _whCode;
        /// <summary>
        /// Separate from warehouseCode above, and never filled from it.
        /// </summary>
        public string whCode
        {
            get
            {
                return this._whCode;
            }
            set
            {
                this._whCode = value;
            }
        }

        /// <summary>
        /// regionCode
        /// </summary>               
        private string _regionCode;
        /// <summary>
        /// Stored as given, with no lookup.
        /// </summary>
        public string regionCode
        {
            get
            {
                return this._regionCode;
            }
            set
            {
                this._regionCode = value;
            }
        }

        /// <summary>
        /// productCode
        /// </summary>               
        private string _productCode;
        /// <summary>
        /// Not linked to productDescZh. Changing the code does not clear or refresh the
        /// description.
        /// </summary>
        public string productCode
        {
            get
            {
                return this._productCode;
            }
            set
            {
                this._productCode = value;
            }
        }

        /// <summary>
        /// productDescZh
        /// </summary>               
        private string _productDescZh;
        /// <summary>
        /// Only what the caller assigns is kept, and nothing is looked up from productCode.
        /// </summary>
        public string productDescZh
        {
            get
            {
                return this._productDescZh;
            }
            set
            {
                this._productDescZh = value;
            }
        }

        /// <summary>
        /// custCode
        /// </summary>               
        private string _custCode;
        /// <summary>
        /// Any string is accepted, with no validation.
        /// </summary>
        public string custCode
        {
            get
            {
                return this._custCode;
            }
            set
            {
                this._custCode = value;
            }
        }

        /// <summary>
        /// qty
        /// </summary>               
        private decimal? _qty;
        /// <summary>
        /// The only nullable number on the class. null, meaning unassigned, and 0m stay distinct,
        /// so check HasValue before using Value, which throws InvalidOperationException on null. A
        /// value such as 12.50m keeps its scale: it prints as "12.50" yet equals 12.5m.
        /// </summary>
        public decimal? qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                this._qty = value;
            }
        }

        /// <summary>
        /// unit
        /// </summary>               
        private string _unit;
        /// <summary>
        /// Text only. It is not applied to qty, actualQty or proOutAmount in any way.
        /// </summary>
        public string unit
        {
            get
            {
                return this._unit;
            }
            set
            {
                this._unit = value;
            }
        }

        /// <summary>
        /// add3
        /// </summary>               
        private string _add3;
        /// <summary>
        /// Independent of add10. Each has its own field.
        /// </summary>
        public string add3
        {
            get
            {
                return this._add3;
            }
            set
            {
                this._add3 = value;
            }
        }

        /// <summary>
        /// orderDate
        /// </summary>               
        private string _orderDate;
        /// <summary>
        /// Stored as text. It is not compared with createDate or createdDate.
        /// </summary>
        public string orderDate
        {
            get
            {
                return this._orderDate;
            }
            set
            {
                this._orderDate = value;
            }
        }

        /// <summary>
        /// dJStatus
        /// </summary>               
        private string _dJStatus;
        /// <summary>
        /// A status separate from orderStatus and productStatus. The three are never reconciled
        /// here.
        /// </summary>
        public string dJStatus
        {
            get
            {
                return this._dJStatus;
            }
            set
            {
                this._dJStatus = value;
            }
        }

        /// <summary>
        /// add10
        /// </summary>               
        private string _add10;
        /// <summary>
        /// Plain string, returned unchanged.
        /// </summary>
        public string add10
        {
            get
            {
                return this._add10;
            }
            set
            {
                this._add10 = value;
            }
        }

        /// <summary>
        /// chCd
        /// </summary>               
        private string _chCd;
        /// <summary>
        /// Opaque code, accepted as any text.
        /// </summary>
        public string chCd
        {
            get
            {
                return this._chCd;
            }
            set
            {
                this._chCd = value;
            }
        }

        /// <summary>
        /// createDate
        /// </summary>               
        private string _createDate;
        /// <summary>
        /// Differs from createdDate above and has its own field. A value written to one is not
        /// visible through the other.
        /// </summary>
        public string createDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                this._createDate = value;
            }
        }

        /// <summary>
        /// orderType
        /// </summary>               
        private string _orderType;
        /// <summary>
        /// Not linked to type or warehouseType. Each must be set on its own.
        /// </summary>
        public string orderType
        {
            get
            {
                return this._orderType;
            }
            set
            {
                this._orderType = value;
            }
        }

        /// <summary>
        /// proOutAmount
        /// </summary>               
        private string _proOutAmount;
        /// <summary>
        /// Held as a string, like actualQty, so sums or comparisons with qty need parsing first.
        /// For example, "5" plus qty 2m needs decimal.Parse("5") + 2m to give 7m.
        /// </summary>
        public string proOutAmount
        {
            get
            {
                return this._proOutAmount;
            }
            set
            {
                this._proOutAmount = value;
            }
        }

        /// <summary>
        /// kcfpFlag
        /// </summary>               
        private string _kcfpFlag;
        /// <summary>
        /// A flag kept as a string, like activeFlag, so any text is stored, and its reading is left
        /// to the caller.
        /// </summary>
        public string kcfpFlag
        {
            get
            {
                return this._kcfpFlag;
            }
            set
            {
                this._kcfpFlag = value;
            }
        }

        /// <summary>
        /// scFlag
        /// </summary>               
        private string _scFlag;
        /// <summary>
        /// Independent of kcfpFlag and bcFlag. Setting one does not touch the others.
        /// </summary>
        public string scFlag
        {
            get
            {
                return this._scFlag;
            }
            set
            {
                this._scFlag = value;
            }
        }

        /// <summary>
        /// bcFlag
        /// </summary>               
        private string _bcFlag;
        /// <summary>
        /// String flag with no allowed-value check.
        /// </summary>
        public string bcFlag
        {
            get
            {
                return this._bcFlag;
            }
            set
            {
                this._bcFlag = value;
            }
        }

        /// <summary>
        /// zxCd
        /// </summary>               
        private string _zxCd;
        /// <summary>
        /// Opaque code, stored verbatim.
        /// </summary>
        public string zxCd
        {
            get
            {
                return this._zxCd;
            }
            set
            {
                this._zxCd = value;
            }
        }

        /// <summary>
        /// orderSourceSys
        /// </summary>               
        private string _orderSourceSys;
        /// <summary>
        /// Any string, with no check against a list of systems.
        /// </summary>
        public string orderSourceSys
        {
            get
            {
                return this._orderSourceSys;
            }
            set
            {
                this._orderSourceSys = value;
            }
        }

        /// <summary>
        /// ywlyCd
        /// </summary>               
        private string _ywlyCd;
        /// <summary>
        /// Opaque code, returned as assigned.
        /// </summary>
        public string ywlyCd
        {
            get
            {
                return this._ywlyCd;
            }
            set
            {
                this._ywlyCd = value;
            }
        }

        /// <summary>
        /// productStatus
        /// </summary>               
        private string _productStatus;
        /// <summary>
        /// Independent of orderStatus and dJStatus.
        /// </summary>
        public string productStatus
        {
            get
            {
                return this._productStatus;
            }
            set
            {
                this._productStatus = value;
            }
        }

        /// <summary>
        /// plCode
        /// </summary>               
        private string _plCode;
        /// <summary>
        /// Stored as given, with no lookup.
        /// </summary>
        public string plCode
        {
            get
            {
                return this._plCode;
            }
            set
            {
                this._plCode = value;
            }
        }

        /// <summary>
        /// productGroupCode
        /// </summary>               
        private string _productGroupCode;
        /// <summary>
        /// Not derived from productCode.
        /// </summary>
        public string productGroupCode
        {
            get
            {
                return this._productGroupCode;
            }
            set
            {
                this._productGroupCode = value;
            }
        }

        /// <summary>
        /// order3
        /// </summary>               
        private string _order3;
        /// <summary>
        /// Independent of order9 and order10, and each is set on its own.
        /// </summary>
        public string order3
        {
            get
            {
                return this._order3;
            }
            set
            {
                this._order3 = value;
            }
        }

        /// <summary>
        /// order9
        /// </summary>               
        private string _order9;
        /// <summary>
        /// Plain text field, null until assigned.
        /// </summary>
        public string order9
        {
            get
            {
                return this._order9;
            }
            set
            {
                this._order9 = value;
            }
        }

        /// <summary>
        /// order10
        /// </summary>               
        private string _order10;
        /// <summary>
        /// Same behaviour as order3 and order9.
        /// </summary>
        public string order10
        {
            get
            {
                return this._order10;
            }
            set
            {
                this._order10 = value;
            }
        }

        /// <summary>
        /// locCode
        /// </summary>               
        private string _locCode;
        /// <summary>
        /// Not checked against workareaCode or warehouseCode.
        /// </summary>
        public string locCode
        {
            get
            {
                return this._locCode;
            }
            set
            {
                this._locCode = value;
            }
        }

        /// <summary>
        /// originWl
        /// </summary>               
        private string _originWl;
        /// <summary>
        /// Pairs by name with aimWl, but nothing checks that the two differ or are both set.
        /// originWl == aimWl is accepted.
        /// </summary>
        public string originWl
        {
            get
            {
                return this._originWl;
            }
            set
            {
                this._originWl = value;
            }
        }

        /// <summary>
        /// aimWl
        /// </summary>               
        private string _aimWl;
        /// <summary>
        /// Stored as given, with no relation enforced to originWl.
        /// </summary>
        public string aimWl
        {
            get
            {
                return this._aimWl;
            }
            set
            {
                this._aimWl = value;
            }
        }

        /// <summary>
        /// orderStatus
        /// </summary>               
        private string _orderStatus;
        /// <summary>
        /// Status text accepted as any value, with no transition rules applied by this class.
        /// </summary>
        public string orderStatus
        {
            get
            {
                return this._orderStatus;
            }
            set
            {
                this._orderStatus = value;
            }
        }

        /// <summary>
        /// costCenter
        /// </summary>               
        private string _costCenter;
        /// <summary>
        /// Plain string, returned unchanged.
        /// </summary>
        public string costCenter
        {
            get
            {
                return this._costCenter;
            }
            set
            {
                this._costCenter = value;
            }
        }

        /// <summary>
        /// cpRef5
        /// </summary>               
        private string _cpRef5;
        /// <summary>
        /// Separate from cpRef4.
        /// </summary>
        public string cpRef5
        {
            get
            {
                return this._cpRef5;
            }
            set
            {
                this._cpRef5 = value;
            }
        }

        /// <summary>
        /// jhlx
        /// </summary>               
        private string _jhlx;
        /// <summary>
        /// Opaque text, stored verbatim.
        /// </summary>
        public string jhlx
        {
            get
            {
                return this._jhlx;
            }
            set
            {
                this._jhlx = value;
            }
        }

        /// <summary>
        /// checked
        /// </summary>               
        private bool _checked;
        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as an identifier. Reflection and
        /// name-based tools see the name "checked". It defaults to false.
        /// </summary>
        public bool @checked
        {
            get
            {
                return this._checked;
            }
            set
            {
                this._checked = value;
            }
        }

        /// <summary>
        /// type
        /// </summary>               
        private string _type;
        /// <summary>
        /// Not related to orderType or warehouseType. Leaving it null does not make it fall back on
        /// either.
        /// </summary>
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// keepBy
        /// </summary>               
        private string _keepBy;
        /// <summary>
        /// Stored as given, with no check against createdBy or user.
        /// </summary>
        public string keepBy
        {
            get
            {
                return this._keepBy;
            }
            set
            {
                this._keepBy = value;
            }
        }

        /// <summary>
        /// fileNo
        /// </summary>               
        private string _fileNo;
        /// <summary>
        /// Any string, including null, is stored and returned unchanged.
        /// </summary>
        public string fileNo
        {
            get
            {
                return this._fileNo;
            }
            set
            {
                this._fileNo = value;
            }
        }
    }
}
