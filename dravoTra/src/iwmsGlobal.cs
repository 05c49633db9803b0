/*
 * Keeps process-wide state in static fields: the version, the menu list, the logged-in user and
 * service address, the region and factory codes, the language, the icon, two RF web service
 * proxies, default transfer locations and setting values. Each value sits behind a get/set
 * property that stores and returns it without checks, so a set from any screen is seen by every
 * other screen at once. List fields start as empty lists, the two proxies are created when the
 * type is first used, and every string except the version starts null until some caller assigns
 * it.
 */
using System;
using System.Collections.Generic;
using dravoTra.RfWebService;
using System.Drawing;

namespace dravoTra
{
    /// <summary>
    /// 系统全局属性
    /// </summary>
    class iwmsGlobal
    {
        #region

        /// <summary>
        /// Only string field with a starting value; every other string here reads null until it is
        /// set.
        /// </summary>
        private static string version = "1.0";
        /// <summary>
        /// 设置、获取系统版本
        /// </summary>
        public static string Version
        {
            get { return iwmsGlobal.version; }
            set { iwmsGlobal.version = value; }
        }
        #endregion

        #region 用户菜单集合
        /// <summary>
        /// Starts as an empty list, not null. The setter swaps the whole list, so a reference read
        /// before a set keeps pointing at the old list.
        /// </summary>
        private static List<string> Menu = new List<string>();

        /// <summary>
        /// 设置、获取菜单集合
        /// </summary>
        public static List<string> g_Menu
        {
            get { return iwmsGlobal.Menu; }
            set { iwmsGlobal.Menu = value; }
        }
        #endregion 

        #region
        /// <summary>
        /// Null until assigned, so readers that run before a login or setup step sets it get null.
        /// </summary>
        private static string userNo;
        /// <summary>
        /// 设置、获取当前登录员工编号
        /// </summary>
        public static string g_userNo
        {
            get { return iwmsGlobal.userNo; }
            set { iwmsGlobal.userNo = value; }
        }

        private static string userId;
        /// <summary>
        /// 设置、获取当前登录人id
        /// </summary>
        public static string g_userId
        {
            get { return iwmsGlobal.userId; }
            set { iwmsGlobal.userId = value; }
        }

        private static string userName;
        /// <summary>
        /// 设置、获取当前登录人名称
        /// </summary>
        public static string g_userName
        {
            get { return iwmsGlobal.userName; }
            set { iwmsGlobal.userName = value; }
        }

        /// <summary>
        /// Kept as text like the port below; joining them into an address is left to the caller.
        /// </summary>
        private static string serviceIp;
        /// <summary>
        /// 设置、获取当前登录服务IP
        /// </summary>
        public static string g_serviceIp
        {
            get { return iwmsGlobal.serviceIp; }
            set { iwmsGlobal.serviceIp = value; }
        }

        private static string servicePort;
        /// <summary>
        /// 设置、获取当前服务端口号
        /// </summary>
        public static string g_servicePort
        {
            get { return iwmsGlobal.servicePort; }
            set { iwmsGlobal.servicePort = value; }
        }

        /// <summary>
        /// Returned exactly as stored, with no transformation or caching.
        /// </summary>
        private static string sign;
        /// <summary>
        /// 设置、获取当前用户密钥
        /// </summary>
        public static string g_sign
        {
            get { return iwmsGlobal.sign; }
            set { iwmsGlobal.sign = value; }
        }

        /// <summary>
        /// The region code and name are separate fields, and nothing here keeps them in step; a
        /// caller setting one should set the other.
        /// </summary>
        private static string regionCode;
        /// <summary>
        /// 设置、获取当前取得库区ID
        /// </summary>
        public static string g_regionCode
        {
            get { return iwmsGlobal.regionCode; }
            set { iwmsGlobal.regionCode = value; }
        }

        private static string regionName;
        /// <summary>
        /// 设置、获取当前取得库区名称
        /// </summary>
        public static string g_regionName
        {
            get { return iwmsGlobal.regionName; }
            set { iwmsGlobal.regionName = value; }
        }
        private static string sapfactorycode;
        /// <summary>
        /// 设置、获取当前取得的工厂编码
        /// </summary>
        public static string g_sapfactorycode
        {
            get { return iwmsGlobal.sapfactorycode; }
            set { iwmsGlobal.sapfactorycode = value; }
        }

        /// <summary>
        /// Public field with no property wrapper; it is read and written directly and starts null.
        /// </summary>
        public static string unAllowInput;

        private static string languageValue;
        /// <summary>
        /// 语言
        /// </summary>
        public static string language
        {
            get { return iwmsGlobal.languageValue; }
            set { iwmsGlobal.languageValue = value; }
        }


        /// <summary>
        /// 保管员
        /// </summary>
        public static string guarantee;



        /// <summary>
        /// 系统图标
        /// </summary>
        private static Icon sysico;

        /// <summary>
        /// 设置、获取系统图标
        /// </summary>
        public static Icon g_sysico
        {
            // Null until a caller assigns an icon; the getter creates no default.
            get { return iwmsGlobal.sysico; }
            set { iwmsGlobal.sysico = value; }
        }


        /// <summary>
        /// 登录后台RF用户账户集合
        /// </summary>
        private static baseUserDomain[] userDomainList;

        /// <summary>
        /// 设置、获取登录后台RF用户账户集合
        /// </summary>
        public static baseUserDomain[] g_userDomainList
        {
            // Array reference is stored as given; null until set, and changes to its elements are
            // visible through this property.
            get { return iwmsGlobal.userDomainList; }
            set { iwmsGlobal.userDomainList = value; }
        }

        /// <summary>
        /// 专门创建一个rf服务控制app端调用（opendap端调用webservice.dll）
        /// </summary>
        private static RfWebServiceImplService appWebservice = new RfWebServiceImplService();

          
        /// <summary>
        /// 设置、获取appwebservice
        /// </summary>
        public static RfWebServiceImplService rfWebService
        {
            // Returns the proxy created at type initialization unless a caller has replaced it
            // through this setter.
            get { return iwmsGlobal.appWebservice; }
            set { iwmsGlobal.appWebservice = value; }
        }

        /// <summary>
        /// A second, separate proxy instance, so settings changed on one of the two properties do
        /// not carry over to the other.
        /// </summary>
        private static RfWebServiceImplService webservice = new RfWebServiceImplService();
        /// <summary>
        /// 设置、获取访问webservice
        /// </summary>
        public static RfWebServiceImplService g_webService
        {
            get { return webservice; }
            set { webservice = value; }
        }

        #region 默认设置参数
        //调拨入库设置参数、设置默认值
        private static string defalt_store;
        /// <summary>
        /// These default-location fields start null and are set only through their properties.
        /// </summary>
        private static string defalt_region;
        private static string defalt_area;

        /// <summary>
        /// Starts null; the property below stores whatever string it receives.
        /// </summary>
        private static string defalt_handover;

        public static string Defalt_handover
        {
            get { return iwmsGlobal.defalt_handover; }
            set { iwmsGlobal.defalt_handover = value; }
        }
        //工作区
        private static string defalt_workarea;
        public static string Defalt_workarea
        {
            // Plain pass-through; no check ties the work area to the region or area defaults.
            get { return iwmsGlobal.defalt_workarea; }
            set { iwmsGlobal.defalt_workarea = value; }
        }
        //上架区--返厂
        private static string defalt_sjarea;
        public static string Defalt_sjarea
        {
            get { return iwmsGlobal.defalt_sjarea; }
            set { iwmsGlobal.defalt_sjarea = value; }
        }

        /// <summary>
        /// 设置、获取货位
        /// </summary>
        public static List<string> g_LocationList
        {
            // Same swap-on-set rule as the menu list: assigning a new list replaces the reference
            // seen by all readers.
            get { return iwmsGlobal.locationList; }
            set { iwmsGlobal.locationList = value; }
        }

        /// <summary>
        /// Declared after its property, which does not matter: the initializer runs when the type
        /// initializes, before any property call can read it.
        /// </summary>
        private static List<string> locationList = new List<string>();

        /// <summary>
        /// 设置、获取调拨入库库区信息
        /// </summary>
        public static string Defalt_region
        {
            // Stored independently of Defalt_area and Defalt_store; nothing here checks that the
            // three belong together.
            get { return iwmsGlobal.defalt_region; }
            set { iwmsGlobal.defalt_region = value; }
        }

        /// <summary>
        /// 设置、获取入库区域
        /// </summary>
        public static string Defalt_area
        {
            get { return iwmsGlobal.defalt_area; }
            set { iwmsGlobal.defalt_area = value; }
        }

        /// <summary>
        /// 设置、获取入库库位
        /// </summary>
        public static string Defalt_store
        {
            get { return iwmsGlobal.defalt_store; }
            set { iwmsGlobal.defalt_store = value; }
        }

        private static string defalt_loc;
        /// <summary>
        /// 设置、获取调拨出、入库类型
        /// </summary>
        public static string g_defalt_loc
        {
            // Independent of the other defaults; changing it leaves the region, area and store
            // values untouched.
            get { return iwmsGlobal.defalt_loc; }
            set { iwmsGlobal.defalt_loc = value; }
        }

        //设置参数
        //生产入库参数
        private static string setting_ptrk_plsj;
        /// <summary>
        /// All setting values are kept as strings, so a caller that needs a quantity or time limit
        /// must parse it and handle null.
        /// </summary>
        private static string setting_ptrk_plsj1;
        private static string setting_ptrk_tmgz;
        //生产出库参数
        private static string setting_ptck_rwts;
        private static string setting_jz_ts;
        private static string setting_ptrk_tmgz2;
        private static string setting_ptrk_gb1;

        /// <summary>
        /// 获取设置296末尾生产两两扫描的GB1数量
        /// </summary>
        public static string Setting_ptrk_gb1
        {
            // Returns the raw string; an unset value comes back as null, not zero.
            get { return iwmsGlobal.setting_ptrk_gb1; }
            set { iwmsGlobal.setting_ptrk_gb1 = value; }
        }

        /// <summary>
        /// 获取设置295末尾生产扫描物料条码的终止符
        /// </summary>
        public static string Setting_ptrk_tmgz2
        {
            get { return iwmsGlobal.setting_ptrk_tmgz2; }
            set { iwmsGlobal.setting_ptrk_tmgz2 = value; }
        }

        /// <summary>
        /// 获取设置274生产出库批量数量
        /// </summary>
        public static string Setting_ptck_rwts
        {
            // No range check on set; a non-numeric string is stored and returned unchanged.
            get { return iwmsGlobal.setting_ptck_rwts; }
            set { iwmsGlobal.setting_ptck_rwts = value; }
        }

        /// <summary>
        /// 获取设置258生产出库开机时间限制
        /// </summary>
        public static string Setting_jz_ts
        {
            get { return iwmsGlobal.setting_jz_ts; }
            set { iwmsGlobal.setting_jz_ts = value; }
        }

        /// <summary>
        /// 获取设置255生产入库开机时间限制
        /// </summary>
        public static string Setting_ptrk_plsj1
        {
            // Separate from Setting_ptrk_plsj; the two values are stored and read independently.
            get { return iwmsGlobal.setting_ptrk_plsj1; }
            set { iwmsGlobal.setting_ptrk_plsj1 = value; }
        }
        /// <summary>
        /// 获取设置257生产入库开机时间限制
        /// </summary>
        public static string Setting_ptrk_plsj
        {
            get { return iwmsGlobal.setting_ptrk_plsj; }
            set { iwmsGlobal.setting_ptrk_plsj = value; }
        }
        /// <summary>
        /// 获取设置262生产入库物料条码的终止符
        /// </summary>
        public static string Setting_ptrk_tmgz
        {
            // The value is stored as given; any trimming or splitting is left to the code that
            // uses it.
            get { return iwmsGlobal.setting_ptrk_tmgz; }
            set { iwmsGlobal.setting_ptrk_tmgz = value; }
        }
        #endregion



        #endregion
    }
}
