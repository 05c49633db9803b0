/*
 * Holds a material inventory query response as a code, a message and a list of Product items
 * behind plain get/set properties with no checks; data stays null until something assigns it.
 */
using System;
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 物料库存查询接口返回dto
    /// </summary>
    public class MaterialInventoryQueryDTO
    {
        private String _code;
        private String _msg;
        private List<Product> _data;

        public String code
        {
            get { return this._code; }
            set { this._code = value; }
        }
        public String msg
        {
            get { return this._msg; }
            set { this._msg = value; }
        }
        public List<Product> data
        {
            get { return this._data; }
            set { this._data = value; }
        }
    }
}
