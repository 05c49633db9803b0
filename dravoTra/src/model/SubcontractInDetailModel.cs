/*
 * Holds one detail record, the element type of SubcontractInDetailDTO.data, as a flat bag of
 * values. Every member is a private field behind a public property: the setter stores the value
 * and the getter returns it, with no checks, conversion or link between members. No constructor is
 * declared, so a new instance has every field null until a caller sets it. Apart from amount and
 * outAmount, which are nullable decimals, every field is a string. Dates, quantities and bounds
 * are therefore kept in whatever text form the caller supplies.
 */
namespace dravoTra.model
{
    /// <summary>
    /// The class has no behaviour of its own, so any rule about which fields must be filled, or how
    /// they relate, belongs to the code that builds or reads instances.
    /// </summary>
    public class SubcontractInDetailModel
    {
        /// <summary>
        /// Each backing field is touched only by its own property below, so reading it through the
        /// property always gives exactly what was last assigned.
        /// </summary>
        private string _factoryCode;
        private string _loginName;
        private string _sapFactoryCode;
        private string _createBy;
        private string _createByName;
        private string _gmtCreate;
        private string _gmtCreateStr;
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
        private string _rawOrderInSnId;
        private string _whCode;
        private string _waCode;
        private string _wlCode;
        private string _orderNo;
        private string _kdOrderNo;
        private string _snGroup;
        private string _materialCode;
        private string _materialDesc;
        private string _owner;
        private string _sn;
        private string _lpn;
        /// <summary>
        /// The only non-string fields; null here means "not set" and stays distinct from zero.
        /// </summary>
        private decimal? _amount;
        private decimal? _outAmount;
        private string _amountMax;
        private string _amountMin;
        private string _receiptAmount;
        private string _receiptAmountMax;
        private string _receiptAmountMin;
        private string _shelvesAmount;
        private string _shelvesAmountMax;
        private string _shelvesAmountMin;
        private string _receiptOperator;
        private string _receiptTime;
        private string _receiptTimeMax;
        private string _receiptTimeMin;
        private string _shelvesOperator;
        private string _orderInId;
        private string _shelvesTime;
        private string _shelvesTimeMax;
        private string _shelvesTimeMin;
        private string _scanType;
        private string _poNo;
        private string _poLine;
        private string _supplyCode;
        private string _currentLoginName;

        public string factoryCode
        {
            set { this._factoryCode = value; }
            get { return this._factoryCode; }
        }
        public string loginName
        {
            set { this._loginName = value; }
            get { return this._loginName; }
        }
        public string sapFactoryCode
        {
            set { this._sapFactoryCode = value; }
            get { return this._sapFactoryCode; }
        }
        public string createBy
        {
            set { this._createBy = value; }
            get { return this._createBy; }
        }
        public string createByName
        {
            set { this._createByName = value; }
            get { return this._createByName; }
        }
        /// <summary>
        /// gmtCreate and gmtCreateStr live in separate fields: setting one neither fills nor
        /// reformats the other, so a caller that needs both must set both.
        /// </summary>
        public string gmtCreate
        {
            set { this._gmtCreate = value; }
            get { return this._gmtCreate; }
        }
        public string gmtCreateStr
        {
            set { this._gmtCreateStr = value; }
            get { return this._gmtCreateStr; }
        }
        /// <summary>
        /// The Max and Min variants are independent strings and nothing here compares them, so a
        /// Min later than its Max, or a bound without its partner, is stored as given.
        /// </summary>
        public string gmtCreateMax
        {
            set { this._gmtCreateMax = value; }
            get { return this._gmtCreateMax; }
        }
        /// <summary>
        /// Like gmtCreateStr, this is a second text slot beside gmtCreateMax with no syncing
        /// between the two; gmtModifiedMax and gmtModifiedMin below have no Str counterpart.
        /// </summary>
        public string gmtCreateMaxStr
        {
            set { this._gmtCreateMaxStr = value; }
            get { return this._gmtCreateMaxStr; }
        }
        public string gmtCreateMin
        {
            set { this._gmtCreateMin = value; }
            get { return this._gmtCreateMin; }
        }
        public string gmtCreateMinStr
        {
            set { this._gmtCreateMinStr = value; }
            get { return this._gmtCreateMinStr; }
        }
        public string lastModifiedBy
        {
            set { this._lastModifiedBy = value; }
            get { return this._lastModifiedBy; }
        }
        public string lastModifiedByName
        {
            set { this._lastModifiedByName = value; }
            get { return this._lastModifiedByName; }
        }
        public string gmtModified
        {
            set { this._gmtModified = value; }
            get { return this._gmtModified; }
        }
        public string gmtModifiedStr
        {
            set { this._gmtModifiedStr = value; }
            get { return this._gmtModifiedStr; }
        }
        public string gmtModifiedMax
        {
            set { this._gmtModifiedMax = value; }
            get { return this._gmtModifiedMax; }
        }
        public string gmtModifiedMin
        {
            set { this._gmtModifiedMin = value; }
            get { return this._gmtModifiedMin; }
        }
        /// <summary>
        /// Held as free text rather than a bool, so any string, including empty or null, is
        /// accepted; code that tests this flag must agree with its writers on the exact values
        /// used.
        /// </summary>
        public string activeFlag
        {
            set { this._activeFlag = value; }
            get { return this._activeFlag; }
        }
        /// <summary>
        /// userDefined1 through userDefined10 are unrelated string slots with identical
        /// pass-through accessors, with no default, length limit or ordering between them.
        /// </summary>
        public string userDefined1
        {
            set { this._userDefined1 = value; }
            get { return this._userDefined1; }
        }
        public string userDefined2
        {
            set { this._userDefined2 = value; }
            get { return this._userDefined2; }
        }
        public string userDefined3
        {
            set { this._userDefined3 = value; }
            get { return this._userDefined3; }
        }
        public string userDefined4
        {
            set { this._userDefined4 = value; }
            get { return this._userDefined4; }
        }
        public string userDefined5
        {
            set { this._userDefined5 = value; }
            get { return this._userDefined5; }
        }
        public string userDefined6
        {
            set { this._userDefined6 = value; }
            get { return this._userDefined6; }
        }
        public string userDefined7
        {
            set { this._userDefined7 = value; }
            get { return this._userDefined7; }
        }
        public string userDefined8
        {
            set { this._userDefined8 = value; }
            get { return this._userDefined8; }
        }
        public string userDefined9
        {
            set { this._userDefined9 = value; }
            get { return this._userDefined9; }
        }
        public string userDefined10
        {
            set { this._userDefined10 = value; }
            get { return this._userDefined10; }
        }
        public string remark
        {
            set { this._remark = value; }
            get { return this._remark; }
        }
        /// <summary>
        /// Identifiers are kept as strings, so they compare as text: "007" and "7" are different
        /// values here even where a numeric id would treat them as equal.
        /// </summary>
        public string rawOrderInSnId
        {
            set { this._rawOrderInSnId = value; }
            get { return this._rawOrderInSnId; }
        }
        public string whCode
        {
            set { this._whCode = value; }
            get { return this._whCode; }
        }
        public string waCode
        {
            set { this._waCode = value; }
            get { return this._waCode; }
        }
        public string wlCode
        {
            set { this._wlCode = value; }
            get { return this._wlCode; }
        }
        public string orderNo
        {
            set { this._orderNo = value; }
            get { return this._orderNo; }
        }
        public string kdOrderNo
        {
            set { this._kdOrderNo = value; }
            get { return this._kdOrderNo; }
        }
        public string snGroup
        {
            set { this._snGroup = value; }
            get { return this._snGroup; }
        }
        public string materialCode
        {
            set { this._materialCode = value; }
            get { return this._materialCode; }
        }
        public string materialDesc
        {
            set { this._materialDesc = value; }
            get { return this._materialDesc; }
        }
        public string owner
        {
            set { this._owner = value; }
            get { return this._owner; }
        }
        public string sn
        {
            set { this._sn = value; }
            get { return this._sn; }
        }
        public string lpn
        {
            set { this._lpn = value; }
            get { return this._lpn; }
        }
        /// <summary>
        /// Because amount is decimal?, C# lifted arithmetic applies: with amount null and outAmount
        /// 5, amount + outAmount is null, not 5. Sums need GetValueOrDefault() or ?? 0 to treat
        /// unset as zero.
        /// </summary>
        public decimal? amount
        {
            set { this._amount = value; }
            get { return this._amount; }
        }
        /// <summary>
        /// Nothing ties outAmount to amount, so outAmount may exceed amount, or be set while amount
        /// stays null.
        /// </summary>
        public decimal? outAmount
        {
            set { this._outAmount = value; }
            get { return this._outAmount; }
        }
        /// <summary>
        /// Unlike amount, the bounds are strings, so comparing them with amount needs a parse
        /// first. Compared as text, "10" sorts before "9" under ordinal order, so range checks done
        /// without parsing give wrong results.
        /// </summary>
        public string amountMax
        {
            set { this._amountMax = value; }
            get { return this._amountMax; }
        }
        public string amountMin
        {
            set { this._amountMin = value; }
            get { return this._amountMin; }
        }
        /// <summary>
        /// Receipt and shelves quantities are also strings rather than decimals, so they get no
        /// numeric check, and an empty string is kept as a value distinct from null.
        /// </summary>
        public string receiptAmount
        {
            set { this._receiptAmount = value; }
            get { return this._receiptAmount; }
        }
        public string receiptAmountMax
        {
            set { this._receiptAmountMax = value; }
            get { return this._receiptAmountMax; }
        }
        public string receiptAmountMin
        {
            set { this._receiptAmountMin = value; }
            get { return this._receiptAmountMin; }
        }
        public string shelvesAmount
        {
            set { this._shelvesAmount = value; }
            get { return this._shelvesAmount; }
        }
        public string shelvesAmountMax
        {
            set { this._shelvesAmountMax = value; }
            get { return this._shelvesAmountMax; }
        }
        public string shelvesAmountMin
        {
            set { this._shelvesAmountMin = value; }
            get { return this._shelvesAmountMin; }
        }
        public string receiptOperator
        {
            set { this._receiptOperator = value; }
            get { return this._receiptOperator; }
        }
        /// <summary>
        /// Times are strings with no imposed format, so two records can hold the same moment in
        /// different text forms and still compare unequal.
        /// </summary>
        public string receiptTime
        {
            set { this._receiptTime = value; }
            get { return this._receiptTime; }
        }
        public string receiptTimeMax
        {
            set { this._receiptTimeMax = value; }
            get { return this._receiptTimeMax; }
        }
        public string receiptTimeMin
        {
            set { this._receiptTimeMin = value; }
            get { return this._receiptTimeMin; }
        }
        public string shelvesOperator
        {
            set { this._shelvesOperator = value; }
            get { return this._shelvesOperator; }
        }
        /// <summary>
        /// orderInId is a separate field from rawOrderInSnId; nothing here keeps the two consistent
        /// with each other.
        /// </summary>
        public string orderInId
        {
            set { this._orderInId = value; }
            get { return this._orderInId; }
        }
        public string shelvesTime
        {
            set { this._shelvesTime = value; }
            get { return this._shelvesTime; }
        }
        public string shelvesTimeMax
        {
            set { this._shelvesTimeMax = value; }
            get { return this._shelvesTimeMax; }
        }
        public string shelvesTimeMin
        {
            set { this._shelvesTimeMin = value; }
            get { return this._shelvesTimeMin; }
        }

        /// <summary>
        /// Free text; no list of allowed values is enforced here.
        /// </summary>
        public string scanType
        {
            set { this._scanType = value; }
            get { return this._scanType; }
        }
        public string poNo
        {
            set { this._poNo = value; }
            get { return this._poNo; }
        }
        /// <summary>
        /// poLine is a string like poNo, so "10" and "010" are kept as different lines.
        /// </summary>
        public string poLine
        {
            set { this._poLine = value; }
            get { return this._poLine; }
        }
        public string supplyCode
        {
            set { this._supplyCode = value; }
            get { return this._supplyCode; }
        }
        /// <summary>
        /// Separate from loginName, createBy and lastModifiedBy: setting one does not fill the
        /// others, and nothing here checks that they match.
        /// </summary>
        public string currentLoginName
        {
            set { this._currentLoginName = value; }
            get { return this._currentLoginName; }
        }

    }
}
