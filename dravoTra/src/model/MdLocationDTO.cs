/*
 * Wraps a location query response as a return code, a message and a list of MdLocationModel
 * records, each exposed through a get/set property over a private field that stores and returns
 * values unchanged.
 */
using System;
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 库位数据返回dto
    /// </summary>
    public class MdLocationDTO
    {
        /// <summary>
        /// 返回码
        /// </summary>
        private string _code;

        /// <summary>
        /// 返回信息
        /// </summary>
        private String _msg;
        /// <summary>
        /// 返回集合
        /// </summary>
        private List<MdLocationModel> _data;

        public string code {
            get
            {
                return _code;
            }
            set
            {
                this._code = value;
            }
        }

        public String msg {
            get
            {
                return _msg;
            }
            set
            {
                this._msg = value;
            }
        }

        /// <summary>
        /// The list starts null and stays null until assigned, so check for null before iterating;
        /// a null list and an empty list are different states.
        /// </summary>
        public List<MdLocationModel> data {
            get
            {
                return _data;
            }
            set
            {
                this._data = value;
            }
        }
    }
}
