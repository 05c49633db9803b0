/*
 * Holds one page of SFGOutboundOrderModel records along with paging and sort settings and a SumQty
 * value. Every property only stores what is assigned and none is computed from another, so
 * totalPage, the page indexes and the previous and next page numbers agree only if whatever fills
 * the object sets them consistently.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class SFGOutboundOrderListModel
    {
        /// <summary>
        /// Stays null until assigned; an empty page and an unset list are different states, so
        /// readers should check for null before iterating.
        /// </summary>
        private List<SFGOutboundOrderModel> mRecords;
        /// <summary>
        /// The int paging fields default to 0 when never set, which cannot be told apart from an
        /// explicit zero.
        /// </summary>
        private int mPage;
        private int mRows;
        private int mPageOffset;
        private string mSort;
        private string mOrder;
        private int mTotalPage;
        private int mTotalCount;
        private int mStartPageIndex;
        private int mEndPageIndex;
        private int mPageCode;
        private int mPreviewPage;
        private int mNextPage;
        /// <summary>
        /// Holds whatever SumQty object is assigned and stays null otherwise; nothing here derives
        /// it from records.
        /// </summary>
        private SumQty mSumQty;

        public List<SFGOutboundOrderModel> records
        {
            get { return mRecords; }
            set { mRecords = value; }
        }

        public int page
        {
            get { return mPage; }
            set { mPage = value; }
        }

        public int rows
        {
            get { return mRows; }
            set { mRows = value; }
        }

        public int pageOffset
        {
            get { return mPageOffset; }
            set { mPageOffset = value; }
        }

        public string sort
        {
            get { return mSort; }
            set { mSort = value; }
        }

        public string order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }

        public int totalPage
        {
            get { return mTotalPage; }
            set { mTotalPage = value; }
        }

        public int totalCount
        {
            get { return mTotalCount; }
            set { mTotalCount = value; }
        }

        public int startPageIndex
        {
            get { return mStartPageIndex; }
            set { mStartPageIndex = value; }
        }

        public int endPageIndex
        {
            get { return mEndPageIndex; }
            set { mEndPageIndex = value; }
        }

        public int pageCode
        {
            get { return mPageCode; }
            set { mPageCode = value; }
        }

        public int previewPage
        {
            get { return mPreviewPage; }
            set { mPreviewPage = value; }
        }

        public int nextPage
        {
            get { return mNextPage; }
            set { mNextPage = value; }
        }

        public SumQty sumQty
        {
            get { return mSumQty; }
            set { mSumQty = value; }
        }
    }
}
