/*
 * Defines HzListItem, a wide row of warehouse, factory, order, material and station fields. It
 * also defines HzListDTO, a response whose list holds those rows next to code, msg and other
 * string fields. Both types carry data only and contain no logic.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class HzListItem
    {
        public string warehouseCode { get; set; }

        public string warehouseName { get; set; }

        public string warehouseType { get; set; }

        public string loginName { get; set; }

        public string userName { get; set; }

        public string factoryCode { get; set; }

        public string factoryName { get; set; }

        public string sapFactoryCode { get; set; }

        public string locationCode { get; set; }

        public string workareaCode { get; set; }

        public string orderOutId { get; set; }

        public string orderNo { get; set; }

        public string operatorPass { get; set; }

        public string prdOrder { get; set; }

        public string prdLine { get; set; }

        public string materialCode { get; set; }

        public string materialDesc { get; set; }

        /// <summary>
        /// amount is an int here but a string on HandoverHZListItem, so moving a value between the
        /// two types needs a conversion such as int.Parse or ToString.
        /// </summary>
        public int amount { get; set; }

        public string currentAmount { get; set; }
        
        /// <summary>
        /// Both totals are ints, while the per-row values currentAmount, pickNum and hvAmount stay
        /// strings.
        /// </summary>
        public int totalMoAmount { get; set; }

        public string pickNum { get; set; }

        public int totalHvAmount { get; set; }

        public string hvAmount { get; set; }

        public string sendSpot { get; set; }

        public string oriSendSpot { get; set; }
        
        public string currentSendSpot { get; set; }

        public string mrpCode { get; set; }

        public string mrpCtrl { get; set; }

        public string unit { get; set; }

        public string prdMaterialDesc { get; set; }

        public string prdMaterialCode { get; set; }

        public string wkposCode { get; set; }

        public string currentWkposCode { get; set; }

        public string lockFlag { get; set; }

        public string serialNo { get; set; }

        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as the property name, which is plain
        /// operator.
        /// </summary>
        public string @operator { get; set; }

        public string tlType { get; set; }

        public string tlName { get; set; }

        public string wlList { get; set; }
    }

    public class HzListDTO
    {
        public string code { get; set; }

        public string msg { get; set; }

        public string value { get; set; }

        /// <summary>
        /// This list holds typed HzListItem rows, unlike the string list on CommonDTO, and values
        /// here is a single string.
        /// </summary>
        public List<HzListItem> list { get; set; }

        public string values { get; set; }

        public string sortNos { get; set; }

        public string success { get; set; }
    }
}
