/*
 * Defines two response envelopes, each pairing a string code and msg with a different payload: a
 * list of product rows, or a paged block of material records. The paged block wraps the records
 * with page, row, offset, sort and page-index counters and a SumQty object. Every property only
 * reads or writes a private backing field, with no defaults, validation or derived values.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class DNDelivergoodsQueryProductDTO
    {
        private string code1;

        public string msg { get => msg1; set => msg1 = value; }

        public string code { get => code1; set => code1 = value; }
        /// <summary>
        /// As with the other list payloads, data starts as null rather than empty.
        /// </summary>
        public List<DNDelivergoodsQueryProductModel> data { get => data1; set => data1 = value; }

        private string msg1;
        private List<DNDelivergoodsQueryProductModel> data1;
    }
    public class DNDelivergoodsQueryProductModel
    {
        public string nxOutCode { get => nxOutCode1; set => nxOutCode1 = value; }
        public string rowItem { get => rowItem1; set => rowItem1 = value; }
        public string materialCode { get => materialCode1; set => materialCode1 = value; }
        public string materialDesc { get => materialDesc1; set => materialDesc1 = value; }
        /// <summary>
        /// Unlike the string amounts in DNDelivergoodsBackScanModel, these amounts are nullable
        /// decimals, so an absent amount stays null and can be told apart from an amount of 0.
        /// </summary>
        public decimal? orderAmount { get => orderAmount1; set => orderAmount1 = value; }
        public decimal? outAmount { get => outAmount1; set => outAmount1 = value; }

        private string nxOutCode1;
        private string rowItem1;
        private string materialCode1;
        private string materialDesc1;
        private decimal? orderAmount1;
        private decimal? outAmount1;

    }

    public class SumQty
    {
    }

    public class DNDelivergoodsQueryMaterialData
    {
        /// <summary>
        /// records is null until set, and nothing here makes its count match rows or totalCount.
        /// </summary>
        public List<DNDelivergoodsQueryMaterialModel> records { get => records1; set => records1 = value; }
        /// <summary>
        /// The paging numbers are independent ints that default to 0 and are not derived from one
        /// another here. For example, totalPage is not computed from totalCount and rows, so a
        /// value of 0 can mean either unset or zero.
        /// </summary>
        public int page { get => page1; set => page1 = value; }
        public int rows { get => rows1; set => rows1 = value; }
        public int pageOffset { get => pageOffset1; set => pageOffset1 = value; }
        public string sort { get => sort1; set => sort1 = value; }
        public string order { get => order1; set => order1 = value; }
        public int totalPage { get => totalPage1; set => totalPage1 = value; }
        public int totalCount { get => totalCount1; set => totalCount1 = value; }
        public int startPageIndex { get => startPageIndex1; set => startPageIndex1 = value; }
        public int endPageIndex { get => endPageIndex1; set => endPageIndex1 = value; }
        public int pageCode { get => pageCode1; set => pageCode1 = value; }
        public int previewPage { get => previewPage1; set => previewPage1 = value; }
        public int nextPage { get => nextPage1; set => nextPage1 = value; }
        public SumQty sumQty { get => sumQty1; set => sumQty1 = value; }

        private List<DNDelivergoodsQueryMaterialModel> records1;
        private int page1;
        private int rows1;
        private int pageOffset1;
        private string sort1;
        private string order1;
        private int totalPage1;
        private int totalCount1;
        private int startPageIndex1;
        private int endPageIndex1;
        private int pageCode1;
        private int previewPage1;
        private int nextPage1;
        private SumQty sumQty1;
    }

    /// <summary>
    /// Uses the same code and msg envelope as the others, but its data is a single
    /// DNDelivergoodsQueryMaterialData object that holds the paging fields around the records list.
    /// </summary>
    public class DNDelivergoodsQueryMaterialDTO
    {

        private string code1;
        private string msg1;
        private DNDelivergoodsQueryMaterialData data1;

        public string code { get => code1; set => code1 = value; }
        public string msg { get => msg1; set => msg1 = value; }
        public DNDelivergoodsQueryMaterialData data { get => data1; set => data1 = value; }
    }

    public class DNDelivergoodsQueryMaterialModel
    {
        /// <summary>
        /// barcode is lower-case here, as in DNDelivergoodsDetailModel, while
        /// DNDelivergoodsConfirmMoveModel spells it barCode, so any copy between them has to pair
        /// the two names explicitly.
        /// </summary>
        public string barcode { get => barcode1; set => barcode1 = value; }
        public string materialCode { get => materialCode1; set => materialCode1 = value; }
        public string materialDesc { get => materialDesc1; set => materialDesc1 = value; }
        public string productCode { get => productCode1; set => productCode1 = value; }
        public string productDescZh { get => productDescZh1; set => productDescZh1 = value; }
        public string locCode { get => locCode1; set => locCode1 = value; }
        public string dockCode { get => dockCode1; set => dockCode1 = value; }
        public string dockName { get => dockName1; set => dockName1 = value; }
        public string whCode { get => whCode1; set => whCode1 = value; }
        public string regionCode { get => regionCode1; set => regionCode1 = value; }

        private string barcode1;
        private string materialCode1;
        private string materialDesc1;
        private string productCode1;
        private string productDescZh1;
        private string locCode1;
        private string dockCode1;
        private string dockName1;
        private string whCode1;
        private string regionCode1;

    }

}
