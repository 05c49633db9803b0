/*
 * One restructure line; qty is a string, so parse it before doing arithmetic.
 */
namespace dravoTra.model
{
    public class RestructureContainerModel
    {
        public string barcode { get; set; }
        public string productCode { get; set; }
        public string productDescZh { get; set; }
        public string locCode { get; set; }
        public string qty { get; set; }
    }
}
