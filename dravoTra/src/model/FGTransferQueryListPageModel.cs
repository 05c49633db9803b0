/*
 * Holds one page of OdsProStorageRecordsSnModel records together with its paging, sort and
 * quantity-sum settings, and FGTransferQueryListDTO wraps that page with a code and a message.
 * Every property only stores and returns its backing field, with no checks or computation, so the
 * class keeps no rule between its values. Integer fields start at 0 and reference fields at null
 * until they are assigned.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 完工数据查询 分页模型
    /// </summary>
    public class FGTransferQueryListPageModel
    {
        /// <summary>
        /// Null until assigned, not an empty list, so code reading records must handle null.
        /// </summary>
        private List<OdsProStorageRecordsSnModel> _records;
        /// <summary>
        /// 当前页数据集合
        /// </summary>
        public List<OdsProStorageRecordsSnModel> records
        {
            get { return _records; }
            set { _records = value; }
        }

        /// <summary>
        /// Both page and pageCode are labelled as the current page, but nothing here keeps them
        /// equal; setting one leaves the other unchanged.
        /// </summary>
        private int _page;
        /// <summary>
        /// 当前页
        /// </summary>
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }

        private int _rows;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int rows
        {
            get { return _rows; }
            set { _rows = value; }
        }

        /// <summary>
        /// Not derived from page and rows here, so it holds only whatever value is assigned.
        /// </summary>
        private int _pageOffset;
        /// <summary>
        /// 当前页第一条数据行号
        /// </summary>
        public int pageOffset
        {
            get { return _pageOffset; }
            set { _pageOffset = value; }
        }

        /// <summary>
        /// sort and order are free strings that this class never checks against field names or
        /// allowed directions.
        /// </summary>
        private string _sort;
        /// <summary>
        /// 排序字段
        /// </summary>
        public string sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        private string _order;
        /// <summary>
        /// 排序方式
        /// </summary>
        public string order
        {
            get { return _order; }
            set { _order = value; }
        }

        /// <summary>
        /// Nothing here computes totalPage from totalCount and rows, so a mismatch between them is
        /// kept as set.
        /// </summary>
        private int _totalPage;
        /// <summary>
        /// 总页数
        /// </summary>
        public int totalPage
        {
            get { return _totalPage; }
            set { _totalPage = value; }
        }

        private int _totalCount;
        /// <summary>
        /// 总条数
        /// </summary>
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _startPageIndex;
        /// <summary>
        /// 开始页码
        /// </summary>
        public int startPageIndex
        {
            get { return _startPageIndex; }
            set { _startPageIndex = value; }
        }

        private int _endPageIndex;
        /// <summary>
        /// 结束页码
        /// </summary>
        public int endPageIndex
        {
            get { return _endPageIndex; }
            set { _endPageIndex = value; }
        }

        private int _pageCode;
        /// <summary>
        /// 当前页
        /// </summary>
        public int pageCode
        {
            get { return _pageCode; }
            set { _pageCode = value; }
        }

        /// <summary>
        /// Like nextPage, this is stored as given, with no bounds check against 1 or totalPage.
        /// </summary>
        private int _previewPage;
        /// <summary>
        /// 上一页
        /// </summary>
        public int previewPage
        {
            get { return _previewPage; }
            set { _previewPage = value; }
        }

        private int _nextPage;
        /// <summary>
        /// 下一页
        /// </summary>
        public int nextPage
        {
            get { return _nextPage; }
            set { _nextPage = value; }
        }

        /// <summary>
        /// Null until assigned, so reading sumQty's members needs a null check first.
        /// </summary>
        private SumQty _sumQty;
        /// <summary>
        /// 数量汇总
        /// </summary>
        public SumQty sumQty
        {
            get { return _sumQty; }
            set { _sumQty = value; }
        }
    }

    /// <summary>
    /// 完工数据查询,返回数据集对象
    /// </summary>
    public class FGTransferQueryListDTO
    {
        private string _code;
        /// <summary>
        /// 标识
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _msg;
        /// <summary>
        /// 消息
        /// </summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// Null until assigned, so reaching the records means checking data first and then
        /// data.records.
        /// </summary>
        private FGTransferQueryListPageModel _data;
        public FGTransferQueryListPageModel data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
