/*
 * Defines a response envelope whose data is a list of DNDelivergoodsDetailModel rows, and the row
 * type itself with order, product, barcode, locCode and date strings. Each property forwards to
 * its private backing field.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class DNDelivergoodsDetailDTO
    {
        public string code { get => code1; set => code1 = value; }
        public string msg { get => msg1; set => msg1 = value; }
        /// <summary>
        /// data has no initializer, so it is null until assigned rather than an empty list, and
        /// callers that enumerate it need a null check.
        /// </summary>
        public List<DNDelivergoodsDetailModel> data { get => data1; set => data1 = value; }

        private string code1;
        private string msg1;
        private List<DNDelivergoodsDetailModel> data1;
    }

    public class DNDelivergoodsDetailModel
    {
        public string order1 { get => order11; set => order11 = value; }
        public string order2 { get => order21; set => order21 = value; }
        public string productCode { get => productCode1; set => productCode1 = value; }
        public string productDescZh { get => productDescZh1; set => productDescZh1 = value; }
        public string barcode { get => barcode1; set => barcode1 = value; }
        public string locCode { get => locCode1; set => locCode1 = value; }
        /// <summary>
        /// createdDate is kept as text and is never parsed into a date here.
        /// </summary>
        public string createdDate { get => createdDate1; set => createdDate1 = value; }

        private string order11;
        private string order21;
        private string productCode1;
        private string productDescZh1;
        private string barcode1;
        private string locCode1;
        private string createdDate1;
    }
}
