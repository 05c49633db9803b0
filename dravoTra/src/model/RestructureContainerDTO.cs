/*
 * A restructure request with factory, login and one container's barcode, product and location,
 * plus line entries that repeat these fields with a qty.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class RestructureContainerDTO
    {
        public string factoryCode { get; set; }
        public string loginName { get; set; }
        public string barcode { get; set; }
        public string productCode { get; set; }
        public string productDescZh { get; set; }
        public string locCode { get; set; }
        public List<RestructureContainerModel> list { get; set; }
    }
}
