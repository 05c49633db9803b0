#pragma warning disable 1591

namespace dravoTra.model
{
	/// <summary>
	/// Has only the implicit parameterless constructor, so a new instance starts with every string
	/// property null and every int property zero until a caller sets it.
	/// </summary>
	public class Product
	{
		public string factoryCode {get;set;}
		public string cosmoType {get;set;}
		public string sapFactoryCode {get;set;}
		public string user {get;set;}
		public string loginName {get;set;}
		public string sign {get;set;}
		/// <summary>
		/// page and rows are ints, so an unset instance reports 0 for both rather than null;
		/// nothing here checks their range.
		/// </summary>
		public int page {get;set;}
		public int rows {get;set;}
		public string schema {get;set;}
		public string lastModifiedBy {get;set;}
		public string gmtCreate {get;set;}
		public string createdBy {get;set;}
		public string createdByName {get;set;}
		public string warehouseCode {get;set;}
		public string warehouseName {get;set;}
		public string warehouseType {get;set;}
		public string workareaCode {get;set;}
		public string createdDate {get;set;}
		public string createdDateStr {get;set;}
		/// <summary>
		/// The Max and Min date properties are plain strings like the rest; the class neither
		/// parses them nor compares a Min with its Max.
		/// </summary>
		public string createdDateMax {get;set;}
		public string createdDateMaxStr {get;set;}
		public string createdDateMin {get;set;}
		public string createdDateMinStr {get;set;}
		public string lastUpdBy {get;set;}
		public string lastUpdByName {get;set;}
		public string lastUpdDate {get;set;}
		public string lastUpdDateStr {get;set;}
		public string lastUpdDateMax {get;set;}
		public string lastUpdDateMin {get;set;}
		public string activeFlag {get;set;}
		public string userDefined1 {get;set;}
		public string userDefined2 {get;set;}
		public string userDefined3 {get;set;}
		public string userDefined4 {get;set;}
		public string userDefined5 {get;set;}
		public string userDefined6 {get;set;}
		public string userDefined7 {get;set;}
		public string userDefined8 {get;set;}
		public string userDefined9 {get;set;}
		public string userDefined10 {get;set;}
		public string remark {get;set;}
		public string createBy {get;set;}
		public string gmtCreateMin {get;set;}
		public string gmtCreateStr {get;set;}
		public string gmtCreateMax {get;set;}
		public string gmtModified {get;set;}
		public string gmtModifiedStr {get;set;}
		public string gmtModifiedMax {get;set;}
		public string gmtModifiedMin {get;set;}
		/// <summary>
		/// rowId is an int, so it defaults to 0 when never set.
		/// </summary>
		public int rowId {get;set;}
		public string pddNo {get;set;}
		public string pddItem {get;set;}
		public string whCode {get;set;}
		public string regionCode {get;set;}
		public string areaCode {get;set;}
		public string locCode {get;set;}
		public string checkOrder {get;set;}
		public string productGroup1 {get;set;}
		public string plCode {get;set;}
		public string custCode {get;set;}
		public string productCode {get;set;}
		public string productDescZh {get;set;}
		public string productStatus {get;set;}
		/// <summary>
		/// ypQty and spQty are ints, so they default to 0 and accept any int value, negative
		/// included.
		/// </summary>
		public int ypQty {get;set;}
		public int spQty {get;set;}
		public string beginTiem {get;set;}
		public string endTiem {get;set;}
		public string personFlag {get;set;}
		public string personCode {get;set;}
		public string pdLevel {get;set;}
		public string parentId {get;set;}
		public string dpFlag {get;set;}
		public string snFlag {get;set;}
		public string pdMode {get;set;}
		public string pdStatus {get;set;}
		public string temId {get;set;}
		public string temDesc {get;set;}
		public string temLeval {get;set;}
		public string exeCycle {get;set;}
		/// <summary>
		/// add1 through add10 are ten separate string properties with no link between them.
		/// </summary>
		public string add1 {get;set;}
		public string add2 {get;set;}
		public string add3 {get;set;}
		public string add4 {get;set;}
		public string add5 {get;set;}
		public string add6 {get;set;}
		public string add7 {get;set;}
		public string add8 {get;set;}
		public string add9 {get;set;}
		public string add10 {get;set;}
		public string batch {get;set;}
		public string exeType {get;set;}
		public string taskType {get;set;}
	}
}
#pragma warning restore 1591
