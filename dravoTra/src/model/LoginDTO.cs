/*
 * Describes the login reply as plain classes. loginDTO carries the result code and message, the
 * user's identity, a factory flag and code, a list of WareHouseModel entries and a list of Sap
 * entries. Every public property only reads and writes its private backing field, with no checks,
 * defaults or conversions, so whatever is assigned, including null, is returned unchanged.
 * WareHouseModel ties a login name to a warehouse, a region and a work area. Sap ties a
 * factoryCode to a sapFactoryCode and name, together with creation and modification fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;

namespace dravoTra.model
{
    /// <summary>
    /// Reference-type members start as null, so check list and sapList before iterating them.
    /// </summary>
    public class loginDTO
    {
        private string _code;
        private string _msg;
        private string _userId;
        private string _loginName;
        private string _userName;
        /// <summary>
        /// factory is a bool, so it reads false until it is set, while the string members read
        /// null.
        /// </summary>
        private bool _factory;
        private string _factoryCode;
        private List<WareHouseModel> _list;
        private List<Sap> _sapList;
        /// <summary>
        /// code and msg are kept as strings, so comparisons against code must use text values
        /// rather than numbers.
        /// </summary>
        public string code
        {
            get { return _code; } //  1 success 0 failure 999 system exception
            set { _code = value; }
        }

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        public string userId
        {
            get { return _userId; } 
            set { _userId = value; }
        }

        public string loginName
        {
            get { return _loginName; } 
            set { _loginName = value; }
        }

        public string userName
        {
            get { return _userName; } 
            set { _userName = value; }
        }
        
        public bool factory
        {
            get { return _factory; } 
            set { _factory = value; }
        }

        public string factoryCode
        {
            get { return _factoryCode; } 
            set { _factoryCode = value; }
        }

        public List<WareHouseModel> list
        {
            get { return _list; }set { _list = value; } 
        }

        public List<Sap> sapList
        {
            get { return _sapList; } set { _sapList = value; }
        }
    }

    public class WareHouseModel
    {
        /// <summary>
        /// Each warehouse entry carries its own loginName, separate from loginDTO.loginName.
        /// </summary>
        private string _loginName;
        private string _warehouseCode;
        private string _warehouseName;
        private string _warehouseType;
        private string _regionCode;
        private string _regionDesc;
        /// <summary>
        /// Each entry holds both a region pair and a work area pair, and each pair is a code with
        /// its text.
        /// </summary>
        private string _workareaCode;
        private string _workareaName;

        public string loginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }
        
        public string warehouseCode
        {
            get { return _warehouseCode; }
            set { _warehouseCode = value; }
        }

        public string warehouseName
        {
            get { return _warehouseName; }
            set { _warehouseName = value; }
        }

        public string warehouseType
        {
            get { return _warehouseType; }
            set { _warehouseType = value; }
        }

        public string regionCode
        {
            get { return _regionCode; }
            set { _regionCode = value; }
        }

        public string regionDesc
        {
            get { return _regionDesc; }
            set { _regionDesc = value; }
        }

        public string workareaCode
        {
            get { return _workareaCode; }
            set { _workareaCode = value; }
        }

        public string workareaName
        {
            get { return _workareaName; }
            set { _workareaName = value; }
        }
    }

    public class Sap
    {
        private string _factoryRsapId;
        /// <summary>
        /// factoryCode here is the same string type as loginDTO.factoryCode, and sapFactoryCode
        /// holds a separate code on the same entry.
        /// </summary>
        private string _factoryCode;
        private string _sapFactoryCode;
        private string _sapFactoryName;
        private string _createBy;
        /// <summary>
        /// gmtCreate and gmtModified are held as strings, so this class does no date parsing or
        /// time zone handling.
        /// </summary>
        private string _gmtCreate;
        private string _lastModifiedBy;
        private string _gmtModified;
        /// <summary>
        /// activeFlag is a string rather than a bool, so its values are compared as text.
        /// </summary>
        private string _activeFlag;
        private string _remark;

        public string factoryRsapId
        {
            get { return _factoryRsapId; } 
            set { _factoryRsapId = value; }
        }

        public string factoryCode
        {
            get { return _factoryCode; } 
            set { _factoryCode = value; }
        }

        public string sapFactoryCode
        {
            get { return _sapFactoryCode; }
            set { _sapFactoryCode = value; }
        }

        public string sapFactoryName
        {
            get { return _sapFactoryName; }
            set { _sapFactoryName = value; }
        }

        public string createBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }

        public string gmtCreate
        {
            get { return _gmtCreate; }
            set { _gmtCreate = value; }
        }

        public string lastModifiedBy
        {
            get { return _lastModifiedBy; }
            set { _lastModifiedBy = value; }
        }

        public string gmtModified
        {
            get { return _gmtModified; }
            set { _gmtModified = value; }
        }

        public string activeFlag
        {
            get { return _activeFlag; }
            set { _activeFlag = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
