/*
 * Defines a row of material data and a save request that wraps a list of those rows. The request
 * also carries an operator pass, factory code, login name and a list of order-out ids. Every field
 * is a string, including the amounts and totals.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class HandoverHZListItem
    {
        public string materialCode { get; set; }

        public string sapFactoryCode { get; set; }

        public string materialDesc { get; set; }

        public string unit { get; set; }

        public string prdMaterialDesc { get; set; }

        public string wkposCode { get; set; }

        public string mrpCode { get; set; }

        public string sendSpot { get; set; }

        public string amount { get; set; }
        
        public string hvAmount { get; set; }

        public string serialNo { get; set; }

        public string totalMoAmount { get; set; }

        public string totalHvAmount { get; set; }
    }

    public class HandoverHZSaveModel
    {
        public string operatorPass { get; set; }

        public string factoryCode { get; set; }

        public string loginName { get; set; }

        public List<HandoverHZListItem> dataList { get; set; }

        /// <summary>
        /// These ids are strings, as are HzListItem.orderOutId and the entries of
        /// LockInModel.orderOutIdList.
        /// </summary>
        public List<string> includeOrderOutIdList { get; set; }
    }
}
