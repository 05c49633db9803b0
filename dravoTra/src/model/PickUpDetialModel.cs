/*
 * Holds one record's worth of values as a plain data carrier, with no logic beyond storing and
 * returning them. Every property reads and writes only its own private field, so setting one never
 * changes another, and no order of calls is needed. All values are strings except `amount`,
 * `operatorAmount` and `virtualAmount`, which are `Decimal?`. Nothing here parses, validates,
 * converts or derives a value. Any format, range or consistency between related members must
 * therefore be ensured by whoever fills the object.
 */
using System;

namespace dravoTra.model
{
    public partial class PickUpDetialModel
    {
        /// <summary>
        /// No field has an initializer and the class declares no constructor. A freshly created
        /// instance therefore returns null from every property until that property is assigned,
        /// including the three `Decimal?` members.
        /// </summary>
        private string _factoryCode;
        private string _loginName;
        private string _sapFactoryCode;
        private string _createBy;
        private string _createByName;
        /// <summary>
        /// `_gmtCreate` and `_gmtCreateStr` are independent strings: assigning one leaves the other
        /// untouched. If code expects them to describe the same moment, it has to set both.
        /// </summary>
        private string _gmtCreate;
        private string _gmtCreateStr;
        /// <summary>
        /// The `Max`/`Min` fields are plain strings with no ordering check. A `_gmtCreateMin` of
        /// "b" with a `_gmtCreateMax` of "a" is stored exactly as given, and any string comparison
        /// elsewhere would be lexical, not chronological.
        /// </summary>
        private string _gmtCreateMax;
        private string _gmtCreateMaxStr;
        private string _gmtCreateMin;
        private string _gmtCreateMinStr;
        private string _lastModifiedBy;
        private string _lastModifiedByName;
        private string _gmtModified;
        private string _gmtModifiedStr;
        private string _gmtModifiedMax;
        private string _gmtModifiedMin;
        private string _activeFlag;
        /// <summary>
        /// The ten `_userDefinedN` fields are separate slots with identical handling. No indexer or
        /// collection ties them together, so code that loops over them has to name each property.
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
        /// `_shortAmount` is a string, while `_amount` is `Decimal?`. Any arithmetic between them
        /// needs a parse step outside this class, and that parse can fail on text that is not a
        /// number.
        /// </summary>
        private string _shortAmount;
        private string _tlType;
        private string _odsRawMissionId;
        /// <summary>
        /// Like the other `...List` fields, `_odsRawMissionIdList` is a single string, not a
        /// collection. Any separator or splitting rule is not defined by this class.
        /// </summary>
        private string _odsRawMissionIdList;
        private string _whCode;
        private string _regionCode;
        private string _waCode;
        private string _wlCode;
        private string _qty;
        private string _missionType;
        private string _missionTypeJJ;
        private string _missionSource;
        private string _missionNumber;
        private string _documentNumber;
        private string _documentLine;
        private string _materialCode;
        private string _materialCodeList;
        private string _materialDesc;
        /// <summary>
        /// These three amounts are nullable decimals, so "not set" (null) is kept apart from zero.
        /// A default `new PickUpDetialModel().amount` is null, not 0m.
        /// </summary>
        private Decimal? _amount;
        private Decimal? _operatorAmount;
        /// <summary>
        /// The bounds for `operatorAmount` are strings while the value itself is `Decimal?`.
        /// Comparing a bound with the value needs a conversion, and an empty or non-numeric bound
        /// cannot be compared directly.
        /// </summary>
        private string _operatorAmountMax;
        private string _operatorAmountMin;
        private Decimal? _virtualAmount;
        private string _virtualAmountMax;
        private string _virtualAmountMin;
        private string _unit;
        private string _mrpCode;
        private string _mrpCodeEq;
        /// <summary>
        /// `_mrpCode`, `_mrpCodeEq`, `_mrpCodeExc`, `_mrpCodeMin`, `_mrpCodeMax`, `_inMrpCodeList`
        /// and `_notInMrpCodeList` are seven unrelated stores. Nothing here stops the same code
        /// from appearing in both the in-list and the not-in-list.
        /// </summary>
        private string _mrpCodeExc;
        private string _mrpCodeMin;
        private string _mrpCodeMax;
        private string _inMrpCodeList;
        private string _notInMrpCodeList;
        private string _originLocation;
        private string _destinationLocation;
        private string _destinationLocationList;
        private string _summaryType;
        private string _operatorType;
        private string _operator;
        private string _operatorName;
        private string _startDate;
        private string _endDate;
        private string _missionStatus;
        private string _parentOrder;
        private string _parentOrderLine;
        private string _dataSource;
        private string _groupId;
        private string _groupLine;
        private string _virtualOrder;
        private string _operatorPass;
        private string _operatorPassName;
        private string _accountingFlag;
        private string _accountingStatus;
        private string _accountingTime;
        private string _accountingMessage;
        private string _prdOrder;
        private string _sapRegAmount;
        private string _sapRegAmountMax;
        private string _sapRegAmountMin;
        private string _sapRegDiffAmount;
        private string _sapRegDiffAmountMax;
        private string _sapRegDiffAmountMin;
        private string _sapRegDesc;
        /// <summary>
        /// `_sumamount` is stored, not computed. It is not kept in step with `_amount` or any other
        /// field.
        /// </summary>
        private string _sumamount;
        private string _rate;
        private string _accountingTimeMin;
        private string _accountingTimeMax;
        private string _backReason;
        private string _requireDate;
        private string _sobkz;
        private string _charg;
        private string _supplyCode;
        private string _saporder;
        private string _sapText;
        private string _sapFlag;
        private string _isDifferentialMaterial;
        private string _schema;
        /// <summary>
        /// `_currentLoginName` and `_loginName` are distinct fields. Setting one does not fill the
        /// other.
        /// </summary>
        private string _currentLoginName;

        /// <summary>
        /// Every property follows this shape: an expression-bodied getter and setter over one
        /// backing field. The result behaves like an auto-property, except that the field can also
        /// be reached by name inside the class. Null, empty and whitespace values are all stored
        /// unchanged.
        /// </summary>
        public string factoryCode
        {
            get => _factoryCode;
            set => _factoryCode = value;
        }

        public string loginName
        {
            get => _loginName;
            set => _loginName = value;
        }

        public string sapFactoryCode
        {
            get => _sapFactoryCode;
            set => _sapFactoryCode = value;
        }

        public string createBy
        {
            get => _createBy;
            set => _createBy = value;
        }

        public string createByName
        {
            get => _createByName;
            set => _createByName = value;
        }

        /// <summary>
        /// The getter returns the raw stored text. With no date parsing, "2x" and a well-formed
        /// timestamp are both accepted, and the format callers see is whatever was last assigned.
        /// </summary>
        public string gmtCreate
        {
            get => _gmtCreate;
            set => _gmtCreate = value;
        }

        public string gmtCreateStr
        {
            get => _gmtCreateStr;
            set => _gmtCreateStr = value;
        }

        public string gmtCreateMax
        {
            get => _gmtCreateMax;
            set => _gmtCreateMax = value;
        }

        public string gmtCreateMaxStr
        {
            get => _gmtCreateMaxStr;
            set => _gmtCreateMaxStr = value;
        }

        public string gmtCreateMin
        {
            get => _gmtCreateMin;
            set => _gmtCreateMin = value;
        }

        public string gmtCreateMinStr
        {
            get => _gmtCreateMinStr;
            set => _gmtCreateMinStr = value;
        }

        public string lastModifiedBy
        {
            get => _lastModifiedBy;
            set => _lastModifiedBy = value;
        }

        public string lastModifiedByName
        {
            get => _lastModifiedByName;
            set => _lastModifiedByName = value;
        }

        public string gmtModified
        {
            get => _gmtModified;
            set => _gmtModified = value;
        }

        public string gmtModifiedStr
        {
            get => _gmtModifiedStr;
            set => _gmtModifiedStr = value;
        }

        public string gmtModifiedMax
        {
            get => _gmtModifiedMax;
            set => _gmtModifiedMax = value;
        }

        public string gmtModifiedMin
        {
            get => _gmtModifiedMin;
            set => _gmtModifiedMin = value;
        }

        /// <summary>
        /// `activeFlag` is a string, not a bool. Any text is accepted, and "", null and any other
        /// value are three different states.
        /// </summary>
        public string activeFlag
        {
            get => _activeFlag;
            set => _activeFlag = value;
        }

        public string userDefined1
        {
            get => _userDefined1;
            set => _userDefined1 = value;
        }

        public string userDefined2
        {
            get => _userDefined2;
            set => _userDefined2 = value;
        }

        public string userDefined3
        {
            get => _userDefined3;
            set => _userDefined3 = value;
        }

        public string userDefined4
        {
            get => _userDefined4;
            set => _userDefined4 = value;
        }

        public string userDefined5
        {
            get => _userDefined5;
            set => _userDefined5 = value;
        }

        public string userDefined6
        {
            get => _userDefined6;
            set => _userDefined6 = value;
        }

        public string userDefined7
        {
            get => _userDefined7;
            set => _userDefined7 = value;
        }

        public string userDefined8
        {
            get => _userDefined8;
            set => _userDefined8 = value;
        }

        public string userDefined9
        {
            get => _userDefined9;
            set => _userDefined9 = value;
        }

        public string userDefined10
        {
            get => _userDefined10;
            set => _userDefined10 = value;
        }

        public string remark
        {
            get => _remark;
            set => _remark = value;
        }

        public string shortAmount
        {
            get => _shortAmount;
            set => _shortAmount = value;
        }

        public string tlType
        {
            get => _tlType;
            set => _tlType = value;
        }

        public string odsRawMissionId
        {
            get => _odsRawMissionId;
            set => _odsRawMissionId = value;
        }

        public string odsRawMissionIdList
        {
            get => _odsRawMissionIdList;
            set => _odsRawMissionIdList = value;
        }

        public string whCode
        {
            get => _whCode;
            set => _whCode = value;
        }

        public string regionCode
        {
            get => _regionCode;
            set => _regionCode = value;
        }

        public string waCode
        {
            get => _waCode;
            set => _waCode = value;
        }

        public string wlCode
        {
            get => _wlCode;
            set => _wlCode = value;
        }

        /// <summary>
        /// `qty` keeps the quantity as text, so it is not range-checked. A negative, fractional or
        /// non-numeric value passes through unchanged, and null differs from "".
        /// </summary>
        public string qty
        {
            get => _qty;
            set => _qty = value;
        }

        public string missionType
        {
            get => _missionType;
            set => _missionType = value;
        }

        public string missionTypeJJ
        {
            get => _missionTypeJJ;
            set => _missionTypeJJ = value;
        }

        public string missionSource
        {
            get => _missionSource;
            set => _missionSource = value;
        }

        public string missionNumber
        {
            get => _missionNumber;
            set => _missionNumber = value;
        }

        public string documentNumber
        {
            get => _documentNumber;
            set => _documentNumber = value;
        }

        public string documentLine
        {
            get => _documentLine;
            set => _documentLine = value;
        }

        public string materialCode
        {
            get => _materialCode;
            set => _materialCode = value;
        }

        public string materialCodeList
        {
            get => _materialCodeList;
            set => _materialCodeList = value;
        }

        public string materialDesc
        {
            get => _materialDesc;
            set => _materialDesc = value;
        }

        /// <summary>
        /// Because `amount` is `Decimal?`, reading `amount.Value` when nothing was assigned throws
        /// `InvalidOperationException`. `amount.GetValueOrDefault()` returns 0m in that case, and
        /// `amount ?? x` falls back to x.
        /// </summary>
        public Decimal? amount
        {
            get => _amount;
            set => _amount = value;
        }

        /// <summary>
        /// `operatorAmount` follows the same null rules as `amount`. Setting it has no effect on
        /// `operatorAmountMax` or `operatorAmountMin`, which stay strings.
        /// </summary>
        public Decimal? operatorAmount
        {
            get => _operatorAmount;
            set => _operatorAmount = value;
        }

        public string operatorAmountMax
        {
            get => _operatorAmountMax;
            set => _operatorAmountMax = value;
        }

        public string operatorAmountMin
        {
            get => _operatorAmountMin;
            set => _operatorAmountMin = value;
        }

        /// <summary>
        /// `virtualAmount` is independent of `amount` and `operatorAmount`. No sum or difference
        /// between them is kept up to date.
        /// </summary>
        public Decimal? virtualAmount
        {
            get => _virtualAmount;
            set => _virtualAmount = value;
        }

        public string virtualAmountMax
        {
            get => _virtualAmountMax;
            set => _virtualAmountMax = value;
        }

        public string virtualAmountMin
        {
            get => _virtualAmountMin;
            set => _virtualAmountMin = value;
        }

        public string unit
        {
            get => _unit;
            set => _unit = value;
        }

        /// <summary>
        /// `mrpCode` is only one of the seven mrp-related strings. Assigning it does not copy into
        /// `mrpCodeEq` or any list member.
        /// </summary>
        public string mrpCode
        {
            get => _mrpCode;
            set => _mrpCode = value;
        }

        public string mrpCodeEq
        {
            get => _mrpCodeEq;
            set => _mrpCodeEq = value;
        }

        public string mrpCodeExc
        {
            get => _mrpCodeExc;
            set => _mrpCodeExc = value;
        }

        public string mrpCodeMin
        {
            get => _mrpCodeMin;
            set => _mrpCodeMin = value;
        }

        public string mrpCodeMax
        {
            get => _mrpCodeMax;
            set => _mrpCodeMax = value;
        }

        public string inMrpCodeList
        {
            get => _inMrpCodeList;
            set => _inMrpCodeList = value;
        }

        public string notInMrpCodeList
        {
            get => _notInMrpCodeList;
            set => _notInMrpCodeList = value;
        }

        public string originLocation
        {
            get => _originLocation;
            set => _originLocation = value;
        }

        public string destinationLocation
        {
            get => _destinationLocation;
            set => _destinationLocation = value;
        }

        public string destinationLocationList
        {
            get => _destinationLocationList;
            set => _destinationLocationList = value;
        }

        public string summaryType
        {
            get => _summaryType;
            set => _summaryType = value;
        }

        public string operatorType
        {
            get => _operatorType;
            set => _operatorType = value;
        }

        public string @operator
        {
            get => _operator;
            set => _operator = value;
        }

        public string operatorName
        {
            get => _operatorName;
            set => _operatorName = value;
        }

        /// <summary>
        /// `startDate` and `endDate` are separate strings with no check that the start comes before
        /// the end. Either one may be null while the other is set.
        /// </summary>
        public string startDate
        {
            get => _startDate;
            set => _startDate = value;
        }

        public string endDate
        {
            get => _endDate;
            set => _endDate = value;
        }

        public string missionStatus
        {
            get => _missionStatus;
            set => _missionStatus = value;
        }

        public string parentOrder
        {
            get => _parentOrder;
            set => _parentOrder = value;
        }

        public string parentOrderLine
        {
            get => _parentOrderLine;
            set => _parentOrderLine = value;
        }

        public string dataSource
        {
            get => _dataSource;
            set => _dataSource = value;
        }

        public string groupId
        {
            get => _groupId;
            set => _groupId = value;
        }

        public string groupLine
        {
            get => _groupLine;
            set => _groupLine = value;
        }

        public string virtualOrder
        {
            get => _virtualOrder;
            set => _virtualOrder = value;
        }

        public string operatorPass
        {
            get => _operatorPass;
            set => _operatorPass = value;
        }

        public string operatorPassName
        {
            get => _operatorPassName;
            set => _operatorPassName = value;
        }

        /// <summary>
        /// `accountingFlag`, `accountingStatus`, `accountingTime` and `accountingMessage` are four
        /// free-text stores. Changing the status does not stamp a time or clear a message.
        /// </summary>
        public string accountingFlag
        {
            get => _accountingFlag;
            set => _accountingFlag = value;
        }

        public string accountingStatus
        {
            get => _accountingStatus;
            set => _accountingStatus = value;
        }

        public string accountingTime
        {
            get => _accountingTime;
            set => _accountingTime = value;
        }

        public string accountingMessage
        {
            get => _accountingMessage;
            set => _accountingMessage = value;
        }

        public string prdOrder
        {
            get => _prdOrder;
            set => _prdOrder = value;
        }

        /// <summary>
        /// `sapRegAmount` and its `Max`/`Min` bounds are all strings, and `sapRegDiffAmount` is not
        /// computed from `sapRegAmount` or `amount`. A maintainer changing one must set the related
        /// values explicitly.
        /// </summary>
        public string sapRegAmount
        {
            get => _sapRegAmount;
            set => _sapRegAmount = value;
        }

        public string sapRegAmountMax
        {
            get => _sapRegAmountMax;
            set => _sapRegAmountMax = value;
        }

        public string sapRegAmountMin
        {
            get => _sapRegAmountMin;
            set => _sapRegAmountMin = value;
        }

        public string sapRegDiffAmount
        {
            get => _sapRegDiffAmount;
            set => _sapRegDiffAmount = value;
        }

        public string sapRegDiffAmountMax
        {
            get => _sapRegDiffAmountMax;
            set => _sapRegDiffAmountMax = value;
        }

        public string sapRegDiffAmountMin
        {
            get => _sapRegDiffAmountMin;
            set => _sapRegDiffAmountMin = value;
        }

        public string sapRegDesc
        {
            get => _sapRegDesc;
            set => _sapRegDesc = value;
        }

        /// <summary>
        /// This getter returns only what was last assigned. It does not total `amount`,
        /// `operatorAmount` or `virtualAmount`.
        /// </summary>
        public string sumamount
        {
            get => _sumamount;
            set => _sumamount = value;
        }

        public string rate
        {
            get => _rate;
            set => _rate = value;
        }

        /// <summary>
        /// `accountingTimeMin` and `accountingTimeMax` have no ordering rule between them, and none
        /// tying them to `accountingTime`. As strings, they compare lexically unless the caller
        /// parses them first.
        /// </summary>
        public string accountingTimeMin
        {
            get => _accountingTimeMin;
            set => _accountingTimeMin = value;
        }

        public string accountingTimeMax
        {
            get => _accountingTimeMax;
            set => _accountingTimeMax = value;
        }

        public string backReason
        {
            get => _backReason;
            set => _backReason = value;
        }

        public string requireDate
        {
            get => _requireDate;
            set => _requireDate = value;
        }

        /// <summary>
        /// Stored and returned as-is, like every other string member. The value's meaning and
        /// allowed contents are not constrained by this class.
        /// </summary>
        public string sobkz
        {
            get => _sobkz;
            set => _sobkz = value;
        }

        public string charg
        {
            get => _charg;
            set => _charg = value;
        }

        public string supplyCode
        {
            get => _supplyCode;
            set => _supplyCode = value;
        }

        public string saporder
        {
            get => _saporder;
            set => _saporder = value;
        }

        public string sapText
        {
            get => _sapText;
            set => _sapText = value;
        }

        public string sapFlag
        {
            get => _sapFlag;
            set => _sapFlag = value;
        }

        /// <summary>
        /// `isDifferentialMaterial` holds text rather than a bool. Callers that test it need to
        /// agree on the exact string, since "true", "True", "1" and "" are all different values
        /// here.
        /// </summary>
        public string isDifferentialMaterial
        {
            get => _isDifferentialMaterial;
            set => _isDifferentialMaterial = value;
        }

        /// <summary>
        /// `schema` is just another string property. Assigning it changes no other member, and
        /// nothing in this class reads it.
        /// </summary>
        public string schema
        {
            get => _schema;
            set => _schema = value;
        }

        /// <summary>
        /// The last property follows the same pass-through pattern. Renaming any property changes
        /// the name reported by reflection, so such a rename should be made with care.
        /// </summary>
        public string currentLoginName
        {
            get => _currentLoginName;
            set => _currentLoginName = value;
        }
    }
}
