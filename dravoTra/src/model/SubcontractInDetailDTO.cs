/*
 * Holds a response envelope made of a code string, a message string and a list of
 * SubcontractInDetailModel records. Each value sits in a private field behind a plain property
 * with no checks, and all three stay null until they are set.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class SubcontractInDetailDTO
    {
        private string _code;
        private string _msg;
        private List<SubcontractInDetailModel> _data;

        //业务错误码
        public string code
        {
            set { this._code = value; }
            get { return this._code; }
        }
        //业务错误信息
        public string msg
        {
            set { this._msg = value; }
            get { return this._msg; }
        }
        //返回数据
        public List<SubcontractInDetailModel> data
        {
            set { this._data = value; }
            get { return this._data; }
        }
    }
}
