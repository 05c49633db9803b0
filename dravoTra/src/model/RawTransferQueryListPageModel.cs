/*
 * Holds one page of query records with its paging counters and a quantity total, wrapped in a
 * response that carries code and msg.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class RawTransferQueryListPageModel
    {
        /// <summary>
        /// records defaults to null until assigned.
        /// </summary>
        public List<OdsProOrderOutModel> records { get; set; }
        public int page { get; set; }
        public int rows { get; set; }
        public int pageOffset { get; set; }
        public string sort { get; set; }
        public string order { get; set; }
        /// <summary>
        /// Each int paging field defaults to zero when never set, so a zero totalPage may mean
        /// either no pages or no value.
        /// </summary>
        public int totalPage { get; set; }
        public int totalCount { get; set; }
        public int startPageIndex { get; set; }
        public int endPageIndex { get; set; }
        public int pageCode { get; set; }
        public int previewPage { get; set; }
        public int nextPage { get; set; }
        public SumQty sumQty { get; set; }
    }

    public class RawTransferQueryListDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public RawTransferQueryListPageModel data { get; set; }
    }
}
