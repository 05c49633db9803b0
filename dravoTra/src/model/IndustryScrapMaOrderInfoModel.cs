/*
 * Holds a flat record of public get/set auto-properties with no constructor, methods or checks, so
 * every value is stored exactly as a caller assigns it; string members stay null and int members
 * stay 0 until set.
 */
namespace dravoTra.model {
    using Newtonsoft.Json;

    /// <summary>
    /// Any subset of members can be filled in, and nothing here checks that related values, such as
    /// a minimum and a maximum, agree with each other.
    /// </summary>
    public class IndustryScrapMaOrderInfoModel {
        public string factoryCode { get; set; }
        public string cosmoType { get; set; }
        public string sapFactoryCode { get; set; }
        public string user { get; set; }
        public string loginName { get; set; }
        public string sign { get; set; }
        /// <summary>
        /// page and rows are value-type ints, so an instance built without them reports 0 for both;
        /// code reading them cannot tell an unset value from an explicit 0.
        /// </summary>
        public int page { get; set; }
        public int rows { get; set; }
        public string schema { get; set; }
        public string lastModifiedBy { get; set; }
        public string gmtCreate { get; set; }
        public string createdBy { get; set; }
        public string createdByName { get; set; }
        public string warehouseCode { get; set; }
        public string warehouseName { get; set; }
        public string warehouseType { get; set; }
        public string workareaCode { get; set; }
        /// <summary>
        /// The date and time members are plain strings, so no parsing or format check happens here;
        /// a Min value later than its Max, or free text, is kept as given.
        /// </summary>
        public string createdDate { get; set; }
        public string createdDateStr { get; set; }
        public string createdDateMax { get; set; }
        public string createdDateMaxStr { get; set; }
        public string createdDateMin { get; set; }
        public string createdDateMinStr { get; set; }
        public string lastUpdBy { get; set; }
        public string lastUpdByName { get; set; }
        public string lastUpdDate { get; set; }
        public string lastUpdDateStr { get; set; }
        public string lastUpdDateMax { get; set; }
        public string lastUpdDateMin { get; set; }
        public string activeFlag { get; set; }
        /// <summary>
        /// userDefined1 to userDefined10 are ten independent strings; none of them is read or set
        /// by anything in this class.
        /// </summary>
        public string userDefined1 { get; set; }
        public string userDefined2 { get; set; }
        public string userDefined3 { get; set; }
        public string userDefined4 { get; set; }
        public string userDefined5 { get; set; }
        public string userDefined6 { get; set; }
        public string userDefined7 { get; set; }
        public string userDefined8 { get; set; }
        public string userDefined9 { get; set; }
        public string userDefined10 { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// createBy is a separate property from createdBy; assigning one leaves the other
        /// unchanged.
        /// </summary>
        public string createBy { get; set; }
        public string gmtCreateMin { get; set; }
        public string gmtCreateStr { get; set; }
        public string gmtCreateMax { get; set; }
        public string gmtModified { get; set; }
        public string gmtModifiedStr { get; set; }
        public string gmtModifiedMax { get; set; }
        public string gmtModifiedMin { get; set; }
        /// <summary>
        /// rowId is an int, so an instance where it was never assigned reports 0.
        /// </summary>
        public int rowId { get; set; }
        public string pddNo { get; set; }
        public string pddItem { get; set; }
        public string whCode { get; set; }
        public string regionCode { get; set; }
        public string areaCode { get; set; }
        public string locCode { get; set; }
        public string checkOrder { get; set; }
        public string productGroup1 { get; set; }
        public string plCode { get; set; }
        public string custCode { get; set; }
        public string productCode { get; set; }
        public string productDescZh { get; set; }
        public string productStatus { get; set; }
        /// <summary>
        /// ypQty and spQty are ints: they default to 0, cannot hold fractions, and cannot store a
        /// value outside the Int32 range.
        /// </summary>
        public int ypQty { get; set; }
        public int spQty { get; set; }
        /// <summary>
        /// beginTiem and endTiem are strings with no ordering enforced between them.
        /// </summary>
        public string beginTiem { get; set; }
        public string endTiem { get; set; }
        public string personFlag { get; set; }
        public string personCode { get; set; }
        public string pdLevel { get; set; }
        public string parentId { get; set; }
        public string dpFlag { get; set; }
        public string snFlag { get; set; }
        public string pdMode { get; set; }
        public string pdStatus { get; set; }
        public string temId { get; set; }
        public string temDesc { get; set; }
        public string temLeval { get; set; }
        public string exeCycle { get; set; }
        /// <summary>
        /// add1 to add10 are independent string slots with no shared rule or check in this class.
        /// </summary>
        public string add1 { get; set; }
        public string add2 { get; set; }
        public string add3 { get; set; }
        public string add4 { get; set; }
        public string add5 { get; set; }
        public string add6 { get; set; }
        public string add7 { get; set; }
        public string add8 { get; set; }
        public string add9 { get; set; }
        public string add10 { get; set; }
        public string batch { get; set; }
        public string exeType { get; set; }
        /// <summary>
        /// No member carries an attribute, so nothing here renames, reorders or hides a property
        /// for serialization.
        /// </summary>
        public string taskType { get; set; }
    }
}
