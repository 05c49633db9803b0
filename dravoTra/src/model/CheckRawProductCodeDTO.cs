/*
 * Holds a response envelope: a status code string, a message and a list of
 * CheckRawProductCodeModel rows, each property reading and writing its own field.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class CheckRawProductCodeDTO
    {
        private string _code;
        private string _msg;
        /// <summary>
        /// Null until assigned, so callers must check it before iterating.
        /// </summary>
        private List<CheckRawProductCodeModel> _data;

        /// <summary>
        /// 200正常返回 500异常返回
        /// </summary>
        public string code
        {
            get { return (_code); }
            set { _code = value; }
        }
        public string msg
        {
            get { return (_msg); }
            set { _msg = value; }
        }
        public List<CheckRawProductCodeModel> data
        {
            get { return (_data); }
            set { _data = value; }
        }
    }
}
