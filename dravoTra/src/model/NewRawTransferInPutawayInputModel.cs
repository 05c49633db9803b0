/*
 * Plain property holders for purchase-order import: a response with code and msg, plus order lines
 * and container lines. Container lines repeat each order field and add a palletCode.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class ImportPoInfoDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public List<ImportPoInfoModel> list { get; set; }
        /// <summary>
        /// Neither list has an initializer, so either one is null when never set and must be
        /// checked before iterating.
        /// </summary>
        public List<ImportContainerInfoModel> containerList { get; set; }
    }


    public class ImportPoInfoModel
    {
        public string poNo { get; set; }
        public string poLine { get; set; }
        public string materialCode { get; set; }
        public string materialDesc { get; set; }
        public string poAmount { get; set; }
        public string unit { get; set; }
    }
    public class ImportContainerInfoModel
    {
        public string palletCode { get; set; }
        public string poNo { get; set; }
        public string poLine { get; set; }
        public string materialCode { get; set; }
        public string materialDesc { get; set; }
        /// <summary>
        /// poAmount is text, so any sum or comparison must parse it first.
        /// </summary>
        public string poAmount { get; set; }
        public string unit { get; set; }
    }
}
