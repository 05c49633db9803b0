/*
 * Holds three plain data classes whose public properties each read and write one private backing
 * field, with no validation, defaults or logic. SubcontractOutQueryDTO wraps a status code, a
 * message and a list of SubcontractOutMaterial records. SubcontractOutModel carries a smaller set
 * of fields, several of them named like fields on SubcontractOutMaterial. No state is shared
 * between instances, and the properties can be set in any order. If Newtonsoft.Json default
 * settings read or write these objects, the property names, with their exact casing, are the JSON
 * keys, so renaming a property changes the expected payload.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

namespace dravoTra.model
{
    /// <summary>
    /// One flat object mixes audit fields, range bounds (the Max and Min pairs), paging values and
    /// the record's own quantities and codes. Every member starts as null, including the
    /// Nullable&lt;decimal&gt; ones, and nothing fills them in. A caller must therefore treat any
    /// field as possibly absent.
    /// </summary>
    public class SubcontractOutMaterial
    {
        /// <summary>
        /// factoryCode and sapFactoryCode are stored independently, and setting one never changes
        /// the other.
        /// </summary>
        private string factoryCode_x;
        private string loginName_x;
        private string sapFactoryCode_x;
        private string createBy_x;
        private string createByName_x;
        /// <summary>
        /// Timestamps are kept as strings, not DateTime, so no format is enforced. Each value and
        /// its Str variant, such as gmtCreate and gmtCreateStr, are separate fields that can
        /// disagree.
        /// </summary>
        private string gmtCreate_x;
        private string gmtCreateStr_x;
        /// <summary>
        /// The Max and Min bounds are not checked against each other, so a Min later than its Max
        /// is stored as given. They are also strings, so comparing them orders them by characters
        /// rather than by time.
        /// </summary>
        private string gmtCreateMax_x;
        private string gmtCreateMaxStr_x;
        private string gmtCreateMin_x;
        private string gmtCreateMinStr_x;
        private string lastModifiedBy_x;
        private string lastModifiedByName_x;
        private string gmtModified_x;
        private string gmtModifiedStr_x;
        /// <summary>
        /// gmtModified has Max and Min bounds but, unlike gmtCreate, no Str versions of them.
        /// </summary>
        private string gmtModifiedMax_x;
        private string gmtModifiedMin_x;
        private string activeFlag_x;
        /// <summary>
        /// The ten userDefined slots are untyped strings with no meaning fixed here. Their content
        /// depends entirely on whoever fills them.
        /// </summary>
        private string userDefined1_x;
        private string userDefined2_x;
        private string userDefined3_x;
        private string userDefined4_x;
        private string userDefined5_x;
        private string userDefined6_x;
        private string userDefined7_x;
        private string userDefined8_x;
        private string userDefined9_x;
        private string userDefined10_x;
        private string remark_x;
        private string outsourcingId_x;
        private string outsourcingSnId_x;
        private string poNo_x;
        private string poLine_x;
        /// <summary>
        /// The quantities are Nullable&lt;decimal&gt;, so "not set" (null) is distinct from zero.
        /// C# lifted operators propagate null: poAmount 10 minus a null receiptAmount gives null,
        /// not 10. Use GetValueOrDefault() when a missing value should count as 0.
        /// </summary>
        private Nullable<decimal> poAmount_x;
        private Nullable<decimal> receiptAmount_x;
        private Nullable<decimal> orderAmount_x;
        private string unit_x;
        private Nullable<decimal> outAmount_x;
        /// <summary>
        /// nowAmount is a string while outAmount beside it is decimal?. Comparing them requires
        /// parsing first, for example decimal.Parse("12.5") gives 12.5. Empty or non-numeric text
        /// would make that parse throw.
        /// </summary>
        private string nowAmount_x;
        private string wlCode_x;
        private string materialCode_x;
        private string materialDesc_x;
        private string flag_x;
        private string supplyCode_x;
        private string supplyName_x;
        /// <summary>
        /// Paging values are decimal? with no range check, so zero, negative or fractional values
        /// are kept as given. Casting 2.7 to int truncates it to 2, and casting a null decimal? to
        /// int throws InvalidOperationException.
        /// </summary>
        private Nullable<decimal> pageIndex_x;
        private Nullable<decimal> pageSize_x;
        /// <summary>
        /// list is a single string, not a collection, so any element structure inside it must be
        /// encoded and decoded by the caller.
        /// </summary>
        private string list_x;
        /// <summary>
        /// currentLoginName and loginName are separate fields, and nothing keeps them equal.
        /// </summary>
        private string currentLoginName_x;

        public string factoryCode
        {
            get { return factoryCode_x; }
            set { factoryCode_x = value; }
        }

        public string loginName
        {
            get { return loginName_x; }
            set { loginName_x = value; }
        }

        public string sapFactoryCode
        {
            get { return sapFactoryCode_x; }
            set { sapFactoryCode_x = value; }
        }

        public string createBy
        {
            get { return createBy_x; }
            set { createBy_x = value; }
        }

        public string createByName
        {
            get { return createByName_x; }
            set { createByName_x = value; }
        }

        public string gmtCreate
        {
            get { return gmtCreate_x; }
            set { gmtCreate_x = value; }
        }

        public string gmtCreateStr
        {
            get { return gmtCreateStr_x; }
            set { gmtCreateStr_x = value; }
        }

        public string gmtCreateMax
        {
            get { return gmtCreateMax_x; }
            set { gmtCreateMax_x = value; }
        }

        public string gmtCreateMaxStr
        {
            get { return gmtCreateMaxStr_x; }
            set { gmtCreateMaxStr_x = value; }
        }

        public string gmtCreateMin
        {
            get { return gmtCreateMin_x; }
            set { gmtCreateMin_x = value; }
        }

        public string gmtCreateMinStr
        {
            get { return gmtCreateMinStr_x; }
            set { gmtCreateMinStr_x = value; }
        }

        public string lastModifiedBy
        {
            get { return lastModifiedBy_x; }
            set { lastModifiedBy_x = value; }
        }

        public string lastModifiedByName
        {
            get { return lastModifiedByName_x; }
            set { lastModifiedByName_x = value; }
        }

        public string gmtModified
        {
            get { return gmtModified_x; }
            set { gmtModified_x = value; }
        }

        public string gmtModifiedStr
        {
            get { return gmtModifiedStr_x; }
            set { gmtModifiedStr_x = value; }
        }

        public string gmtModifiedMax
        {
            get { return gmtModifiedMax_x; }
            set { gmtModifiedMax_x = value; }
        }

        public string gmtModifiedMin
        {
            get { return gmtModifiedMin_x; }
            set { gmtModifiedMin_x = value; }
        }

        public string activeFlag
        {
            get { return activeFlag_x; }
            set { activeFlag_x = value; }
        }

        public string userDefined1
        {
            get { return userDefined1_x; }
            set { userDefined1_x = value; }
        }

        public string userDefined2
        {
            get { return userDefined2_x; }
            set { userDefined2_x = value; }
        }

        public string userDefined3
        {
            get { return userDefined3_x; }
            set { userDefined3_x = value; }
        }

        public string userDefined4
        {
            get { return userDefined4_x; }
            set { userDefined4_x = value; }
        }

        public string userDefined5
        {
            get { return userDefined5_x; }
            set { userDefined5_x = value; }
        }

        public string userDefined6
        {
            get { return userDefined6_x; }
            set { userDefined6_x = value; }
        }

        public string userDefined7
        {
            get { return userDefined7_x; }
            set { userDefined7_x = value; }
        }

        public string userDefined8
        {
            get { return userDefined8_x; }
            set { userDefined8_x = value; }
        }

        public string userDefined9
        {
            get { return userDefined9_x; }
            set { userDefined9_x = value; }
        }

        public string userDefined10
        {
            get { return userDefined10_x; }
            set { userDefined10_x = value; }
        }

        public string remark
        {
            get { return remark_x; }
            set { remark_x = value; }
        }

        public string outsourcingId
        {
            get { return outsourcingId_x; }
            set { outsourcingId_x = value; }
        }

        public string outsourcingSnId
        {
            get { return outsourcingSnId_x; }
            set { outsourcingSnId_x = value; }
        }

        public string poNo
        {
            get { return poNo_x; }
            set { poNo_x = value; }
        }

        public string poLine
        {
            get { return poLine_x; }
            set { poLine_x = value; }
        }

        public Nullable<decimal> poAmount
        {
            get { return poAmount_x; }
            set { poAmount_x = value; }
        }

        public Nullable<decimal> receiptAmount
        {
            get { return receiptAmount_x; }
            set { receiptAmount_x = value; }
        }

        public Nullable<decimal> orderAmount
        {
            get { return orderAmount_x; }
            set { orderAmount_x = value; }
        }

        public string unit
        {
            get { return unit_x; }
            set { unit_x = value; }
        }

        public Nullable<decimal> outAmount
        {
            get { return outAmount_x; }
            set { outAmount_x = value; }
        }

        public string nowAmount
        {
            get { return nowAmount_x; }
            set { nowAmount_x = value; }
        }

        public string wlCode
        {
            get { return wlCode_x; }
            set { wlCode_x = value; }
        }

        public string materialCode
        {
            get { return materialCode_x; }
            set { materialCode_x = value; }
        }

        public string materialDesc
        {
            get { return materialDesc_x; }
            set { materialDesc_x = value; }
        }

        public string flag
        {
            get { return flag_x; }
            set { flag_x = value; }
        }

        public string supplyCode
        {
            get { return supplyCode_x; }
            set { supplyCode_x = value; }
        }

        public string supplyName
        {
            get { return supplyName_x; }
            set { supplyName_x = value; }
        }

        public Nullable<decimal> pageIndex
        {
            get { return pageIndex_x; }
            set { pageIndex_x = value; }
        }

        public Nullable<decimal> pageSize
        {
            get { return pageSize_x; }
            set { pageSize_x = value; }
        }

        public string list
        {
            get { return list_x; }
            set { list_x = value; }
        }

        public string currentLoginName
        {
            get { return currentLoginName_x; }
            set { currentLoginName_x = value; }
        }

    }


    /// <summary>
    /// A response envelope: code and msg describe the outcome, and data carries the matching
    /// SubcontractOutMaterial rows.
    /// </summary>
    public class SubcontractOutQueryDTO
    {
        /// <summary>
        /// The status code is a string, so any check on it compares text, and "0" and "00" are
        /// different values.
        /// </summary>
        private string code_x;
        private string msg_x;
        /// <summary>
        /// No list is allocated, so data is null until it is set. Code that iterates it must handle
        /// null as well as an empty list.
        /// </summary>
        private List<SubcontractOutMaterial> data_x;

        /**
        * 状态码
        */
        public string code
        {
            get { return code_x; }
            set { code_x = value; }
        }

		/**
        * 状态信息
        */
        public string msg
        {
            get { return msg_x; }
            set { msg_x = value; }
        }

		/**
        * 数据
        */
        public List<SubcontractOutMaterial> data
        {
            get { return data_x; }
            set { data_x = value; }
        }

    }


    /// <summary>
    /// This class shares poNo, materialCode, loginName, factoryCode, wlCode and nowAmount with
    /// SubcontractOutMaterial but has no conversion to or from it. Moving data between the two
    /// means copying each property by hand. barCode exists only here.
    /// </summary>
    public class SubcontractOutModel
    {
        /// <summary>
        /// barCode is a free-form string with no length or format check.
        /// </summary>
        private string barCode_x;
        private string poNo_x;
        private string materialCode_x;
        private string loginName_x;
        /// <summary>
        /// factoryCode here has no SAP counterpart, unlike SubcontractOutMaterial, which keeps both
        /// codes.
        /// </summary>
        private string factoryCode_x;
        private string wlCode_x;
        /// <summary>
        /// nowAmount stays a string here too, so a per-box quantity must be parsed before
        /// arithmetic, just as on SubcontractOutMaterial.
        /// </summary>
        private string nowAmount_x;

        /**
        * 箱条码
        */
        public string barCode
        {
            get { return barCode_x; }
            set { barCode_x = value; }
        }

		/**
        * 单号
        */
        public string poNo
        {
            get { return poNo_x; }
            set { poNo_x = value; }
        }

		/**
        * 物料代码
        */
        public string materialCode
        {
            get { return materialCode_x; }
            set { materialCode_x = value; }
        }

		/**
        * 用户
        */
        public string loginName
        {
            get { return loginName_x; }
            set { loginName_x = value; }
        }

		/**
        * 厂家
        */
        public string factoryCode
        {
            get { return factoryCode_x; }
            set { factoryCode_x = value; }
        }

		/**
        * 物料编码
        */
        public string wlCode
        {
            get { return wlCode_x; }
            set { wlCode_x = value; }
        }

		/**
        * 单箱数量
        */
        public string nowAmount
        {
            get { return nowAmount_x; }
            set { nowAmount_x = value; }
        }

    }
}
