/*
 * Carries one storage location record and, in the same object, request-side fields such as the
 * token, sign, paging values and tenant schema. Every member is a private field behind a public
 * get/set property that stores and returns the value unchanged, with no validation, trimming or
 * conversion. All fields except page and rows are strings and start as null, while page and rows
 * are ints and start at 0. Codes, limits, coordinates, priorities and flags are therefore text, so
 * any arithmetic, ordering or range check on them needs parsing by the caller first.
 */
using System;

namespace dravoTra.model
{
    /// <summary>
    /// 库位管理mode
    /// </summary>
    public class MdLocationModel
    {
        /// <summary>
        /// 工厂编码
        /// </summary>
        private String _factoryCode;

        /// <summary>
        /// 工厂类型（工厂/配送中心）
        /// </summary>
        private String _cosmoType;

        /// <summary>
        /// '集团SAP工厂代码
        /// </summary>
        private String _sapFactoryCode;
        /// <summary>
        /// '登录人token
        /// </summary>
        private string _user;
        /// <summary>
        /// '登录人账户（不知道有啥用；服务端的接口要用）
        /// </summary>
        private String _loginName;
        /// <summary>
        /// '签名
        /// </summary>
        private String _sign;
        /// <summary>
        /// '当前页码
        /// </summary>
        private int _page;
        /// <summary>
        /// '每页行数
        /// </summary>
        private int _rows;
        /// <summary>
        /// '租户身份标识
        /// </summary>
        private String _schema;
        /// <summary>
        /// '最近修改人
        /// </summary>
        private String _lastModifiedBy;
        /// <summary>
        /// ',创建时间
        /// </summary>
        private String _gmtCreate;
        /// <summary>
        /// '创建人
        /// </summary>
        private String _createdBy;
        /// <summary>
        /// '创建人名称
        /// </summary>
        private String _createdByName;
        /// <summary>
        /// '仓库代码
        /// </summary>
        private string _warehouseCode;
        /// <summary>
        /// '仓库名称
        /// </summary>
        private string _warehouseName;
        /// <summary>
        /// '仓库类型
        /// </summary>
        private string _warehouseType;
        /// <summary>
        /// '库区代码
        /// </summary>
        private string _workareaCode;
        /// <summary>
        /// '创建时间
        /// </summary>
        private string _createdDate;
        /// <summary>
        /// '创建时间字符串
        /// </summary>
        private string _createdDateStr;
        /// <summary>
        /// '创建时间最大值
        /// </summary>
        private string _createdDateMax;
        /// <summary>
        /// '创建时间最大值字符串
        /// </summary>
        private string _createdDateMaxStr;
        /// <summary>
        /// '创建时间最小值
        /// </summary>
        private string _createdDateMin;
        /// <summary>
        /// '创建时间最小值字符串
        /// </summary>
        private string _createdDateMinStr;
        /// <summary>
        /// '最后修改人
        /// </summary>
        private String _lastUpdBy;
        /// <summary>
        /// '最后修改人名称
        /// </summary>
        private String _lastUpdByName;
        /// <summary>
        /// '最后修改时间
        /// </summary>
        private string _lastUpdDate;
        /// <summary>
        /// '最后修改时间字符串
        /// </summary>
        private string _lastUpdDateStr;
        /// <summary>
        /// '最后修改时间最大值
        /// </summary>
        private string _lastUpdDateMax;
        /// <summary>
        /// '最后修改时间最小值
        /// </summary>
        private string _lastUpdDateMin;
        /// <summary>
        /// '活动标识
        /// </summary>
        private string _activeFlag;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined1;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined2;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined3;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined4;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined5;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined6;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private string _userDefined7;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private string _userDefined8;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private string _userDefined9;
        /// <summary>
        /// '用户自定义字段
        /// </summary>
        private String _userDefined10;
        /// <summary>
        /// '备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// '创建人
        /// </summary>
        private String _createBy;
        /// <summary>
        /// '数据插入时间最小值
        /// </summary>
        private String _gmtCreateMin;
        /// <summary>
        /// '数据插入时间字符串
        /// </summary>
        private string _gmtCreateStr;
        /// <summary>
        /// '数据插入时间最大值
        /// </summary>
        private string _gmtCreateMax;
        /// <summary>
        /// '数据编辑时间
        /// </summary>
        private string _gmtModified;
        /// <summary>
        /// '数据编辑时间字符串
        /// </summary>
        private string _gmtModifiedStr;
        /// <summary>
        /// '数据编辑时间最大值
        /// </summary>
        private string _gmtModifiedMax;
        /// <summary>
        /// '数据编辑时间最小值
        /// </summary>
        private string _gmtModifiedMin;
        /// <summary>
        /// '库位ID:mongodb的主键
        /// </summary>
        private String _locationId;
        /// <summary>
        /// '库位号
        /// </summary>
        private string _locationCode;
        /// <summary>
        /// '货架入库优先级	值越小优先级越高
        /// </summary>
        private string _shelfOrder;
        /// <summary>
        /// '送检点
        /// </summary>
        private String _sendSpot;
        /// <summary>
        /// '送检点描述
        /// </summary>
        private String _sendSpotDesc1;
        /// <summary>
        /// '盘点	盘点优先级
        /// </summary>
        private string _checkOrder;
        /// <summary>
        /// '出库	出库优先级
        /// </summary>
        private string _pickOrder;
        /// <summary>
        /// '库位使用	1-空闲，2-已分配，3-保留，4-禁用，5-盘点中
        /// </summary>
        private string _locationUse;
        /// <summary>
        /// '拣货	0-否,1-是
        /// </summary>
        private string _pickFlag;
        /// <summary>
        /// '是否开箱	0-否,1-是
        /// </summary>
        private string _isOpenKnFlag;
        /// <summary>
        /// '库位类型	0-拣货库位,1-上架库位,2-存储库位,3-送检库位,4-接驳带上料口,5-接驳带下料口,6-空箱回流,7-洗手间,8-测试占用库位,9-物料号混乱库位,10-批次混乱库位
        /// </summary>
        private string _locationType;
        /// <summary>
        /// '库位属性	0-整包间隔,1-拆零间隔,2-PDA验收
        /// </summary>
        private string _locationAttr;
        /// <summary>
        /// '周转需求	0-无需求,1-有需求
        /// </summary>
        private string _turnDemand;
        /// <summary>
        /// '存放环境	常温（ambient），冷冻（frozen），冷藏（chilling），干燥（drying）
        /// </summary>
        private String _stockEnv;
        /// <summary>
        /// '区域代码
        /// </summary>
        private string _regionCode;
        /// <summary>
        /// '分区代码
        /// </summary>
        private string _areaCode;
        /// <summary>
        /// '排（弃用）
        /// </summary>
        private string _checkCode;
        /// <summary>
        /// '库区代码
        /// </summary>
        private string _workArea;
        /// <summary>
        /// '站台1 端点代码
        /// </summary>
        private string _port1;
        /// <summary>
        /// '站台2
        /// </summary>
        private string _port2;
        /// <summary>
        /// '站台3
        /// </summary>
        private string _port3;
        /// <summary>
        /// '最大体积
        /// </summary>
        private string _volumeLimit;
        /// <summary>
        /// '最大承重
        /// </summary>
        private string _weightLimit;
        /// <summary>
        /// '最大箱数
        /// </summary>
        private string _boxLimit;
        /// <summary>
        /// '最大数量
        /// </summary>
        private string _qtyLimit;
        /// <summary>
        /// '最大托数
        /// </summary>
        private string _palletLimit;
        /// <summary>
        /// '长限
        /// </summary>
        private string _length;
        /// <summary>
        /// '宽限
        /// </summary>
        private string _width;
        /// <summary>
        /// '高限
        /// </summary>
        private string _height;
        /// <summary>
        /// '库位X坐标
        /// </summary>
        private string _xcoordinate;
        /// <summary>
        /// '库位Y坐标
        /// </summary>
        private string _ycoordinate;
        /// <summary>
        /// '库位Z坐标
        /// </summary>
        private string _zcoordinate;
        /// <summary>
        /// '库位X坐标
        /// </summary>
        private string _xpixels;
        /// <summary>
        /// '库位Y坐标
        /// </summary>
        private string _ypixels;
        /// <summary>
        /// '库位Z坐标
        /// </summary>
        private string _zpixels;
        /// <summary>
        /// '排
        /// </summary>
        private string _locRow;
        /// <summary>
        /// '层
        /// </summary>
        private String _layerNum;
        /// <summary>
        /// '位
        /// </summary>
        private string _locColumn;
        /// <summary>
        /// '库位边数
        /// </summary>
        private String _bord;
        /// <summary>
        /// '是否可以混托	1是；0否
        /// </summary>
        private string _productMix;
        /// <summary>
        /// '是否可以混批次出库	1是；0否
        /// </summary>
        private string _batchMix;
        /// <summary>
        /// '是否允许忽略ID校验
        /// </summary>
        private string _ignoreId;
        /// <summary>
        /// ''库位物料重量
        /// </summary>
        private string _amount;

        /// <summary>
        /// Stored exactly as given; nothing here ties it to sapFactoryCode, so when both codes are
        /// needed each must be assigned on its own.
        /// </summary>
        public String factoryCode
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
        /// Free text with no check against a fixed set of kinds, so any string, including null or
        /// an unexpected spelling, is kept as is.
        /// </summary>
        public String cosmoType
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
        /// Independent of factoryCode: writing one never changes the other, and nothing maps one
        /// code to the other inside this class.
        /// </summary>
        public String sapFactoryCode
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
        /// Declared with the lowercase string keyword while several neighbours use String; both
        /// name System.String, so the choice has no effect on behaviour.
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
        /// Kept apart from user; neither setter fills the other, so an object that needs both the
        /// token and the account must have both assigned.
        /// </summary>
        public String loginName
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
        /// Stored verbatim; this class never computes or checks it, and changing any other field
        /// afterwards leaves this value exactly as it was.
        /// </summary>
        public String sign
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
        /// One of only two value-typed members, so an unset page reads 0 rather than null and
        /// cannot be told apart from an explicit 0.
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
        /// Also an int defaulting to 0; no lower or upper bound is applied, so zero or negative
        /// page sizes pass through unchanged.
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
        /// Plain text with no default value; an object whose tenant identifier was never set
        /// returns null here.
        /// </summary>
        public String schema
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
        /// Separate storage from lastUpdBy; setting one leaves the other as it was, so readers must
        /// know which of the two was filled.
        /// </summary>
        public String lastModifiedBy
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
        /// A time held as text; no format is imposed, so turning it into a date depends entirely on
        /// what the producer wrote.
        /// </summary>
        public String gmtCreate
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
        /// Distinct from createBy, which has its own field; the two are never synchronised, so
        /// reading one does not reflect writes to the other.
        /// </summary>
        public String createdBy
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
        /// Paired with createdBy by name only; nothing here keeps the display name consistent with
        /// the creator value.
        /// </summary>
        public String createdByName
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
        /// No trimming or case change is applied, so any lookup by warehouse code must match the
        /// stored text exactly, character for character.
        /// </summary>
        public String warehouseCode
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
        /// Not derived from warehouseCode; both are set independently and may disagree if only one
        /// is updated.
        /// </summary>
        public String warehouseName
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
        /// Text rather than an enum, so any value is accepted and comparisons must be made as
        /// strings.
        /// </summary>
        public String warehouseType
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
        /// Separate from workArea even though both carry a work area code; each keeps its own value
        /// and neither copies into the other.
        /// </summary>
        public String workareaCode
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
        /// Text, not DateTime, so sorting on this value compares characters unless it is parsed
        /// into a date first.
        /// </summary>
        public String createdDate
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
        /// Separate from createdDate; neither is formatted from the other in this class, so both
        /// must be filled if both are read.
        /// </summary>
        public String createdDateStr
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
        /// Upper range bound stored as text; nothing checks that it is not earlier than
        /// createdDateMin, so an inverted range is kept as given.
        /// </summary>
        public String createdDateMax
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
        /// Text form of the upper bound, stored independently of createdDateMax and never derived
        /// from it.
        /// </summary>
        public String createdDateMaxStr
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
        /// Lower range bound as text; null here means the value was simply never assigned.
        /// </summary>
        public String createdDateMin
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
        /// Independent text twin of createdDateMin; updating one without the other leaves them out
        /// of step.
        /// </summary>
        public String createdDateMinStr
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
        /// Serves alongside lastModifiedBy but has its own field, so the two can hold different
        /// values at the same time.
        /// </summary>
        public String lastUpdBy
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
        /// Not looked up from lastUpdBy; it must be assigned explicitly or it stays null.
        /// </summary>
        public String lastUpdByName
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
        /// Time value held as text, with no parsing or validation when it is set.
        /// </summary>
        public String lastUpdDate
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
        /// Kept apart from lastUpdDate, so the two may disagree if only one is refreshed.
        /// </summary>
        public String lastUpdDateStr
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
        /// Upper bound as text; its order against lastUpdDateMin is not enforced here.
        /// </summary>
        public String lastUpdDateMax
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
        /// Unlike the created-date bounds, the last-update bounds have no matching Str properties,
        /// so only these two text values exist for this range.
        /// </summary>
        public String lastUpdDateMin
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
        /// A text flag, so checks must compare strings; a numeric or boolean comparison will not
        /// match without conversion.
        /// </summary>
        public String activeFlag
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
        /// First of ten untyped extension slots; nothing in this class assigns or interprets their
        /// content.
        /// </summary>
        public String userDefined1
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
        /// Independent of the other slots; writing one never shifts or clears values in the rest.
        /// </summary>
        public String userDefined2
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
        /// Same shape as the other slots: a string that starts null and is returned exactly as
        /// stored.
        /// </summary>
        public String userDefined3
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
        /// No length or content check is applied, so any text placed here is kept whole.
        /// </summary>
        public String userDefined4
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
        /// Stored and returned unchanged, like every other extension slot.
        /// </summary>
        public String userDefined5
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
        /// Left null unless something assigns it; readers should expect null for unused slots.
        /// </summary>
        public String userDefined6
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
        /// Slots 7 to 9 use the lowercase string keyword, which is the same type as the String used
        /// by the other slots.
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
        /// Behaves exactly like the neighbouring slots, with its own backing field.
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
        /// Separate backing field; setting it has no effect on slot 8 or slot 10.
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
        /// Last of the ten slots; adding an eleventh would need a new field and property pair.
        /// </summary>
        public String userDefined10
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
        /// Free text with no length limit or trimming applied here.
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
        /// Distinct from createdBy, so an assignment to one is invisible through the other.
        /// </summary>
        public String createBy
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
        /// Lower bound for gmtCreate, stored as text; pair it with gmtCreateMax when expressing a
        /// range.
        /// </summary>
        public String gmtCreateMin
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
        /// Text form kept apart from gmtCreate; neither is produced from the other.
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
        /// Upper bound as text; no check against gmtCreateMin, so a reversed range is accepted.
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
        /// Edit time as text; comparing values as strings only orders them correctly when every
        /// value uses one fixed-width format.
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
        /// Separate text form of gmtModified, never filled automatically from it.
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
        /// Upper bound for the edit-time range, stored as text without validation.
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
        /// Lower bound for the edit-time range; null means no lower bound was set.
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
        /// Kept as text, so the key passes through without any parsing; it is separate from
        /// locationCode and neither fills the other.
        /// </summary>
        public String locationId
        {
            get
            {
                return this._locationId;
            }
            set
            {
                this._locationId = value;
            }
        }


        /// <summary>
        /// Stored exactly as given; no uniqueness or format is enforced by this class.
        /// </summary>
        public string locationCode
        {
            get
            {
                return this._locationCode;
            }
            set
            {
                this._locationCode = value;
            }
        }


        /// <summary>
        /// Priority held as text: comparing as strings puts "10" before "9", so parse to a number
        /// before ranking locations by it.
        /// </summary>
        public string shelfOrder
        {
            get
            {
                return this._shelfOrder;
            }
            set
            {
                this._shelfOrder = value;
            }
        }


        /// <summary>
        /// Plain text with no link to sendSpotDesc1 beyond the name.
        /// </summary>
        public String sendSpot
        {
            get
            {
                return this._sendSpot;
            }
            set
            {
                this._sendSpot = value;
            }
        }


        /// <summary>
        /// Not derived from sendSpot; it must be set separately to stay consistent with it.
        /// </summary>
        public String sendSpotDesc1
        {
            get
            {
                return this._sendSpotDesc1;
            }
            set
            {
                this._sendSpotDesc1 = value;
            }
        }


        /// <summary>
        /// Also a priority in text form, so the same parse-before-compare rule applies as for
        /// shelfOrder.
        /// </summary>
        public string checkOrder
        {
            get
            {
                return this._checkOrder;
            }
            set
            {
                this._checkOrder = value;
            }
        }


        /// <summary>
        /// Text priority; "2" and "02" are different strings, so normalise or parse before
        /// comparing.
        /// </summary>
        public string pickOrder
        {
            get
            {
                return this._pickOrder;
            }
            set
            {
                this._pickOrder = value;
            }
        }


        /// <summary>
        /// The status code is text, so a match must test "4" rather than the integer 4, and unknown
        /// codes are not rejected.
        /// </summary>
        public string locationUse
        {
            get
            {
                return this._locationUse;
            }
            set
            {
                this._locationUse = value;
            }
        }


        /// <summary>
        /// A 0/1 flag stored as text; null or empty is neither value and must be handled by whoever
        /// reads it.
        /// </summary>
        public string pickFlag
        {
            get
            {
                return this._pickFlag;
            }
            set
            {
                this._pickFlag = value;
            }
        }


        /// <summary>
        /// Text flag like pickFlag, so a check for "1" is a string comparison.
        /// </summary>
        public string isOpenKnFlag
        {
            get
            {
                return this._isOpenKnFlag;
            }
            set
            {
                this._isOpenKnFlag = value;
            }
        }


        /// <summary>
        /// Two-digit codes exist, so compare whole strings; a prefix or first-character test would
        /// confuse "1" with "10".
        /// </summary>
        public string locationType
        {
            get
            {
                return this._locationType;
            }
            set
            {
                this._locationType = value;
            }
        }


        /// <summary>
        /// Attribute code as text; values outside the documented set are kept without complaint.
        /// </summary>
        public string locationAttr
        {
            get
            {
                return this._locationAttr;
            }
            set
            {
                this._locationAttr = value;
            }
        }


        /// <summary>
        /// A 0/1 value stored as text, with no default, so an unset demand reads null rather than
        /// "0".
        /// </summary>
        public string turnDemand
        {
            get
            {
                return this._turnDemand;
            }
            set
            {
                this._turnDemand = value;
            }
        }


        /// <summary>
        /// Stored text is not normalised, so different case or wording of the same environment
        /// yields distinct values.
        /// </summary>
        public String stockEnv
        {
            get
            {
                return this._stockEnv;
            }
            set
            {
                this._stockEnv = value;
            }
        }


        /// <summary>
        /// Plain code text; no link to areaCode or workArea is maintained here.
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
        /// Independent of regionCode, so a location's area and region can be set in any
        /// combination.
        /// </summary>
        public string areaCode
        {
            get
            {
                return this._areaCode;
            }
            set
            {
                this._areaCode = value;
            }
        }


        /// <summary>
        /// Still stored and returned like every other field; this class neither ignores nor clears
        /// it.
        /// </summary>
        public string checkCode
        {
            get
            {
                return this._checkCode;
            }
            set
            {
                this._checkCode = value;
            }
        }


        /// <summary>
        /// Separate from workareaCode; each keeps its own value even if both are meant to agree.
        /// </summary>
        public string workArea
        {
            get
            {
                return this._workArea;
            }
            set
            {
                this._workArea = value;
            }
        }


        /// <summary>
        /// First of three fixed station slots rather than a list, so a fourth station would need a
        /// new member.
        /// </summary>
        public string port1
        {
            get
            {
                return this._port1;
            }
            set
            {
                this._port1 = value;
            }
        }


        /// <summary>
        /// Independent of port1 and port3; unset slots stay null.
        /// </summary>
        public string port2
        {
            get
            {
                return this._port2;
            }
            set
            {
                this._port2 = value;
            }
        }


        /// <summary>
        /// Last station slot, stored and returned exactly as assigned.
        /// </summary>
        public string port3
        {
            get
            {
                return this._port3;
            }
            set
            {
                this._port3 = value;
            }
        }


        /// <summary>
        /// Numeric limit held as text; parse before comparing, since "1000" sorts before "200" as a
        /// string.
        /// </summary>
        public string volumeLimit
        {
            get
            {
                return this._volumeLimit;
            }
            set
            {
                this._volumeLimit = value;
            }
        }


        /// <summary>
        /// Text limit; a value such as "12.5" needs parsing, and the decimal separator the parser
        /// expects depends on culture.
        /// </summary>
        public string weightLimit
        {
            get
            {
                return this._weightLimit;
            }
            set
            {
                this._weightLimit = value;
            }
        }


        /// <summary>
        /// Stored as text, so a limit check against a box count needs an integer parse first.
        /// </summary>
        public string boxLimit
        {
            get
            {
                return this._boxLimit;
            }
            set
            {
                this._boxLimit = value;
            }
        }


        /// <summary>
        /// Limit kept as text; an empty or null value is not a number and should be treated as
        /// unset rather than zero.
        /// </summary>
        public string qtyLimit
        {
            get
            {
                return this._qtyLimit;
            }
            set
            {
                this._qtyLimit = value;
            }
        }


        /// <summary>
        /// Text like the other limits, so compare only after parsing.
        /// </summary>
        public string palletLimit
        {
            get
            {
                return this._palletLimit;
            }
            set
            {
                this._palletLimit = value;
            }
        }


        /// <summary>
        /// Holds a dimension limit as text; reading length.Length gives the character count of that
        /// text, not the limit itself.
        /// </summary>
        public string length
        {
            get
            {
                return this._length;
            }
            set
            {
                this._length = value;
            }
        }


        /// <summary>
        /// Dimension limit as text, stored without units or validation.
        /// </summary>
        public string width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
            }
        }


        /// <summary>
        /// Same form as length and width: text that must be parsed before use in arithmetic.
        /// </summary>
        public string height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }


        /// <summary>
        /// Coordinate as text; null means it was never assigned, not position zero.
        /// </summary>
        public string xcoordinate
        {
            get
            {
                return this._xcoordinate;
            }
            set
            {
                this._xcoordinate = value;
            }
        }


        /// <summary>
        /// Text coordinate, independent of ypixels.
        /// </summary>
        public string ycoordinate
        {
            get
            {
                return this._ycoordinate;
            }
            set
            {
                this._ycoordinate = value;
            }
        }


        /// <summary>
        /// Text coordinate; any numeric use requires parsing.
        /// </summary>
        public string zcoordinate
        {
            get
            {
                return this._zcoordinate;
            }
            set
            {
                this._zcoordinate = value;
            }
        }


        /// <summary>
        /// Separate from xcoordinate; neither is computed from the other in this class.
        /// </summary>
        public string xpixels
        {
            get
            {
                return this._xpixels;
            }
            set
            {
                this._xpixels = value;
            }
        }


        /// <summary>
        /// Independent of ycoordinate, so the two may describe different scales.
        /// </summary>
        public string ypixels
        {
            get
            {
                return this._ypixels;
            }
            set
            {
                this._ypixels = value;
            }
        }


        /// <summary>
        /// Stored as text with no link to zcoordinate.
        /// </summary>
        public string zpixels
        {
            get
            {
                return this._zpixels;
            }
            set
            {
                this._zpixels = value;
            }
        }


        /// <summary>
        /// Row number kept as text, so "10" sorts before "9" unless parsed.
        /// </summary>
        public string locRow
        {
            get
            {
                return this._locRow;
            }
            set
            {
                this._locRow = value;
            }
        }


        /// <summary>
        /// Layer number as text; parse before using it in any ordering.
        /// </summary>
        public String layerNum
        {
            get
            {
                return this._layerNum;
            }
            set
            {
                this._layerNum = value;
            }
        }


        /// <summary>
        /// Column number as text, stored exactly as assigned.
        /// </summary>
        public string locColumn
        {
            get
            {
                return this._locColumn;
            }
            set
            {
                this._locColumn = value;
            }
        }


        /// <summary>
        /// Count stored as text, so it needs a numeric parse before any arithmetic.
        /// </summary>
        public String bord
        {
            get
            {
                return this._bord;
            }
            set
            {
                this._bord = value;
            }
        }


        /// <summary>
        /// A 1/0 value held as text; anything else, including null, is neither allowed nor
        /// forbidden here.
        /// </summary>
        public string productMix
        {
            get
            {
                return this._productMix;
            }
            set
            {
                this._productMix = value;
            }
        }


        /// <summary>
        /// Same 1/0 text form as productMix, with its own field.
        /// </summary>
        public string batchMix
        {
            get
            {
                return this._batchMix;
            }
            set
            {
                this._batchMix = value;
            }
        }


        /// <summary>
        /// Text value with no fixed set enforced; callers decide how to read it.
        /// </summary>
        public string ignoreId
        {
            get
            {
                return this._ignoreId;
            }
            set
            {
                this._ignoreId = value;
            }
        }


        /// <summary>
        /// Weight as text despite the name; parse it before any arithmetic, allowing for decimals
        /// and culture-dependent separators.
        /// </summary>
        public string amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }
    }
}
