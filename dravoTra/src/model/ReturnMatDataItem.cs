/*
 * Holds one return-material record as a flat set of public auto-properties with no logic,
 * validation or explicit constructor, so every value stays null until a caller assigns it. Almost
 * every value is a string, including dates, quantities, flags and list-like filters, and `amount`
 * is the only numeric property (a nullable decimal). Related properties, such as a value and its
 * Min, Max, Str, In or NotIn variants, are separate backing fields, so setting one never changes
 * another.
 */
namespace dravoTra.model
{
    /// <summary>
    /// 退料基本参数实体类
    /// </summary>
    public class ReturnMatDataItem

    {
        /// <summary>
        /// Identity fields such as factory code and login name are plain strings with no format or
        /// non-empty check, so an empty string and null both pass through unchanged.
        /// </summary>
        public string factoryCode { get; set; }
        public string loginName { get; set; }
        public string sapFactoryCode { get; set; }
        public string createBy { get; set; }
        public string createByName { get; set; }
        /// <summary>
        /// The creation time is stored as text and never parsed here, and `gmtCreateStr` is not
        /// derived from `gmtCreate`, so a caller that fills only one leaves the other null.
        /// </summary>
        public string gmtCreate  { get; set; }
        public string gmtCreateStr { get; set; }
        /// <summary>
        /// Max and Min bounds are independent strings, and nothing keeps Min at or below Max. Any
        /// comparison needs parsing first, because text order differs from numeric order: "9" sorts
        /// after "10".
        /// </summary>
        public string gmtCreateMax { get; set; }
        public string gmtCreateMaxStr { get; set; }
        public string gmtCreateMin { get; set; }
        public string gmtCreateMinStr { get; set; }
        public string lastModifiedBy { get; set; }
        public string lastModifiedByName{ get; set; }
        public string gmtModified{ get; set; }
        public string gmtModifiedStr { get; set; }
        public string gmtModifiedMax{ get; set; }
        public string gmtModifiedMin{ get; set; }
        public string activeFlag{ get; set; }
        /// <summary>
        /// Ten free slots with no meaning assigned by this class; each is just a nullable string.
        /// </summary>
        public string userDefined1 { get; set; }
        public string userDefined2 { get; set; }
        public string userDefined3 { get; set; }
        public string userDefined4{ get; set; }
        public string userDefined5{ get; set; }
        public string userDefined6{ get; set; }
        public string userDefined7{ get; set; }
        public string userDefined8{ get; set; }
        public string userDefined9{ get; set; }
        public string userDefined10{ get; set; }
        public string remark{ get; set; }
        /// <summary>
        /// Shortage and requirement quantities are strings, so arithmetic is left to the caller.
        /// `decimal.Parse` throws on null and on text such as "", while `decimal.TryParse` returns
        /// false for them.
        /// </summary>
        public string moShortAmount{ get; set; }
        public string hvShortAmount{ get; set; }
        public string matchRequireAmount{ get; set; }
        public string shortAmount{ get; set; }
        public string shortAmountMax{ get; set; }
        public string shortAmountMin{ get; set; }
        public string orderOutId{ get; set; }
        public string whCode{ get; set; }
        public string orderOutType{ get; set; }
        public string orderNo{ get; set; }
        public string orderLine{ get; set; }
        public string prdOrder{ get; set; }
        public string prdOrderMin{ get; set; }
        public string prdOrderMax{ get; set; }
        /// <summary>
        /// The In and NotIn filters hold a single string rather than a collection, and this class
        /// defines no separator or element format for them.
        /// </summary>
        public string prdOrderIn{ get; set; }
        public string prdOrderNotIn{ get; set; }
        public string prdLine{ get; set; }
        public string prdOrderType{ get; set; }
        public string mrpCode{ get; set; }
        public string mrpCodeEq{ get; set; }
        public string mrpCodeExc{ get; set; }
        public string mrpCodeMin{ get; set; }
        public string mrpCodeMax{ get; set; }
        /// <summary>
        /// Like `prdOrderIn`, these MRP code lists are single strings with no parsing or splitting
        /// here.
        /// </summary>
        public string inMrpCodeList { get; set; }
        public string notInMrpCodeList{ get; set; }
        public string mrpCtrl{ get; set; }
        public string mrpCtrlMin{ get; set; }
        public string mrpCtrlMax{ get; set; }
        public string mrpCtrlIn{ get; set; }
        public string mrpCtrlNotIn{ get; set; }
        public string materialCode{ get; set; }
        public string materialDesc{ get; set; }
        public string fgCode{ get; set; }
        public string fgDesc{ get; set; }
        /// <summary>
        /// Because this is `decimal?`, null stands for "not set" and stays distinct from 0. The
        /// `amountMax` and `amountMin` bounds below are strings, so comparing them with `amount`
        /// needs a conversion first.
        /// </summary>
        public decimal? amount{ get; set; }
        public string amountMax{ get; set; }
        public string amountMin{ get; set; }
        public string currentAmount{ get; set; }
        public string productLineCode{ get; set; }
        public string batchNumber{ get; set; }
        public string process{ get; set; }
        public string singleConsume{ get; set; }
        public string wkposCode{ get; set; }
        public string sendSpot{ get; set; }
        public string prdMaterialCode{ get; set; }
        public string prdMaterialDesc{ get; set; }
        public string purchaseGroup{ get; set; }
        public string purchaseGroupDesc{ get; set; }
        public string dataSource{ get; set; }
        public string pickMode{ get; set; }
        public string totalMoAmount{ get; set; }
        public string totalHvAmount{ get; set; }
        public string totalHvAmountMax{ get; set; }
        public string totalHvAmountMin{ get; set; }
        public string totalBackAmount{ get; set; }
        public string totalFillAmount{ get; set; }
        public string totalProductAmount{ get; set; }
        public string totalDisuseAmount{ get; set; }
        public string totalVirtualOrderAmount{ get; set; }
        /// <summary>
        /// The required date has four range companions, two bounds plus their Str forms, and none
        /// is computed from another.
        /// </summary>
        public string requireDate{ get; set; }
        public string requireDateMin{ get; set; }
        public string requireDateMax{ get; set; }
        public string requireDateMinStr{ get; set; }
        public string requireDateMaxStr{ get; set; }
        public string lastMoDate{ get; set; }
        public string lastMoDateMin{ get; set; }
        public string lastMoDateMax{ get; set; }
        public string firstHvDate{ get; set; }
        public string firstHvDateMin{ get; set; }
        public string firstHvDateMax{ get; set; }
        public string lastHvDate{ get; set; }
        public string lastHvDateMin{ get; set; }
        public string lastHvDateMax{ get; set; }
        public string productDate{ get; set; }
        /// <summary>
        /// Status and flag values are open strings, and no set of allowed values is enforced here.
        /// </summary>
        public string sapFlag{ get; set; }
        public string sapMessage{ get; set; }
        public string auxFlag{ get; set; }
        public string zeroFlag{ get; set; }
        public string unit{ get; set; }
        public string zeroReason{ get; set; }
        public string diffFlag{ get; set; }
        public string status{ get; set; }
        public string serialNo{ get; set; }
        public string lockFlag{ get; set; }
        public string correspondingOrder{ get; set; }
        public string checkOrder{ get; set; }
        public string abcClass{ get; set; }
        public string kdHvType{ get; set; }
        /// <summary>
        /// Each `...HvType` string is stored beside an amount-style string, and no link between the
        /// two values is enforced.
        /// </summary>
        public string kdHvaAamount{ get; set; }
        public string ryHvType{ get; set; }
        public string tyHvAmount{ get; set; }
        public string hzHvType{ get; set; }
        public string hzHvAmount{ get; set; }
        public string moName{ get; set; }
        public string hvName{ get; set; }
        public string zeroName{ get; set; }
        public string zeroDate{ get; set; }
        public string fillType{ get; set; }
        public string fillName{ get; set; }
        public string fillDate{ get; set; }
        public string operatorName{ get; set; }
        public string accountingStatus{ get; set; }
        public string accountingTime{ get; set; }
        public string accountingMessage{ get; set; }
        public string operatorDate{ get; set; }
        /// <summary>
        /// Operator date bounds, like the other Min/Max pairs, carry no ordering check.
        /// </summary>
        public string operatorDateMin{ get; set; }
        public string operatorDateMax{ get; set; } 
        public string orderRreason{ get; set; }
        public string totalOrderAmount{ get; set; }
        public string deptCode{ get; set; }
        /// <summary>
        /// Order quantity, unit change and changed quantity are unrelated strings here, and no unit
        /// conversion is applied between them.
        /// </summary>
        public string orderAmout{ get; set; }
        public string unitChange{ get; set; }
        public string changeAmout { get; set; }
        /// <summary>
        /// This value is kept apart from `loginName`, and the class sets neither one itself.
        /// </summary>
        public string currentLoginName { get; set; }

    }
}
