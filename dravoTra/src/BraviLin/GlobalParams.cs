/*
 * Holds the session-wide settings (service addresses, language, factory, warehouse, user,
 * permissions, screen size, flags) as public static fields that every form reads. Each instance
 * property only wraps one static field, so a `GlobalParams` instance carries no state of its own
 * and writing through any instance changes the value for the whole process. Callers may use either
 * the property or the field directly; the detail form, for example, reads `_Url`, `_lang`,
 * `_factoryCode` and `_loginName` without creating an instance.
 */
using System;
using System.Collections.Generic;
namespace BraviLin
{
    //功能：常用参数
    public class GlobalParams
    {
        public static string _UrlWebService = "";//WebService的IP
        public static string _Username = "";//用户Name

        /// <summary>
        /// All of these start as empty strings rather than null, so string concatenation with them
        /// never fails before they are set.
        /// </summary>
        public static string _factoryCode = "", _factoryName = "", _warehouseCode = "", _warehouseName = "",
                      _workareaCode = "", _workareaName = "", _warehouseType = "",
                      _loginName = "", _locationCode = "";

        public static bool _IsAllowHandInput = false;//允许手输单号
        public static bool _IsEnableSetScreenSize = false;//允许调整分辨率
        public static bool _IsTest = false;//是否进入测试模式
        /// <summary>
        /// These three have no wrapping property, so they can only be reached through the static
        /// field.
        /// </summary>
        public static string _warehouseType2 = "";//子库存代码
        public static string _produceFactoryCode = "";//加工工厂
        public static string bfConfirm = "";//单据状态
        /// <summary>
        /// Nothing to initialise: all data lives in static fields, so a new instance sees whatever
        /// values earlier code has already stored.
        /// </summary>
        public GlobalParams()
        {

        }

        /// <summary>
        /// Like every property in this class, the getter and setter go straight to the static
        /// field, so a set here is visible at once to all instances and to direct field readers.
        /// </summary>
        public string UrlWebService
        {
            get { return _UrlWebService; }
            set { _UrlWebService = value; }
        }
        /// <summary>
        /// Endpoint paths and `_lang` are appended to this value with no separator added, so it
        /// must already end the way those paths expect.
        /// </summary>
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
        public string lang
        {
            get { return _lang; }
            set { _lang = value; }
        }
        public string loginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        public static string _Url = "";//web API 路径
        public static string _lang = "";//语言
        /// <summary>
        /// Stays null until some caller assigns a list; the property getter then returns null, not
        /// an empty list.
        /// </summary>
        public static List<String> _sapFactoryCode;
        public List<String> sapfactoryCode
        {
            get { return _sapFactoryCode; }
            set { _sapFactoryCode = value; }
        }
        public string factoryCode
        {
            get { return _factoryCode; }
            set { _factoryCode = value; }
        }

        public string factoryName
        {
            get { return _factoryName; }
            set { _factoryName = value; }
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

        public string locationCode
        {
            get { return _locationCode; }
            set { _locationCode = value; }
        }
        

        public bool IsAllowHandInput
        {
            get { return _IsAllowHandInput; }
            set { _IsAllowHandInput = value; }
        }

        public bool IsEnableSetScreenSize
        {
            get { return _IsEnableSetScreenSize; }
            set { _IsEnableSetScreenSize = value; }
        }

        public bool IsTest
        {
            get { return _IsTest; }
            set { _IsTest = value; }
        }

        /// <summary>
        /// These default to 0 until set.
        /// </summary>
        public static int _ScreenWidth;//当前像素宽
        public static int _ScreenHeight;//当前像素高

        public int ScreenWidth
        {
            get { return _ScreenWidth; }
            set { _ScreenWidth = value; }
        }
        public int ScreenHeight
        {
            get { return _ScreenHeight; }
            set { _ScreenHeight = value; }
        }

        /// <summary>
        /// Null until assigned, like `_sapFactoryCode`; readers must allow for that before the list
        /// is loaded.
        /// </summary>
        public static List<String> _LstPermission;//权限列表
        public List<String> LstPermission
        {
            get { return _LstPermission; }
            set { _LstPermission = value; }
        }

        public string warehouseType
        {
            get { return _warehouseType; }
            set { _warehouseType = value; }
        }
    }
}
