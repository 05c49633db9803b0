/*
 * Carries a query result as a code, a message and a list of FGScrapQueryListByOrderModel rows;
 * each property only stores and returns its backing field.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 完工报废记录 根据工单号查询返回DTO
    /// </summary>
    public class FGScrapQueryListByOrderDTO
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
        /// Has no initializer, so data is null rather than an empty list until something assigns
        /// it; callers must check before iterating.
        /// </summary>
        private List<FGScrapQueryListByOrderModel> _data;
        public List<FGScrapQueryListByOrderModel> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
