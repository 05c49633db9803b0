/*
 * Plain data holders with no behaviour of their own. SFGSOConfirmModel carries one line's login,
 * factory, order number, row, material, description, location, barcode and quantity.
 * SFGSODetailDTO wraps a server reply with a result code, a message and a list of SFGSODetailModel
 * records. Every property has a public setter, so JSON deserialization or callers can fill them
 * directly.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// SFGOConfirm返回值model类
    /// </summary>
    public class SFGSOConfirmModel
    {
        /// <summary>
        ///登入名
        /// </summary>
        private string _loginName;
        /// <summary>
        ///工厂代码
        /// </summary>
        private string _factoryCode;
        /// <summary>
        ///基地单号
        /// </summary>
        private string _nxOutCode;
        /// <summary>
        ///行号
        /// </summary>
        private string _rowItem;
        /// <summary>
        ///料号
        /// </summary>
        private string _materialCode;
        /// <summary>
        ///物料描述
        /// </summary>
        private string _materialDesc;
        /// <summary>
        ///库位
        /// </summary>
        private string _locCode;
        /// <summary>
        ///条码号
        /// </summary>
        private string _barcode;
        /// <summary>
        ///数量
        /// </summary>
        private string _qty;

        /// <summary>登录名		
        /// 登录名</summary>
        public string loginName
        {
            // Every accessor here just forwards to its backing field; nothing trims, validates or
            // defaults the values, so nulls pass through as given.
            get { return _loginName; }
            set { _loginName = value; }
        }
        /// <summary>工厂代码		
        /// 工厂代码</summary>
        public string factoryCode
        {
            get { return _factoryCode; }
            set { _factoryCode = value; }
        }
        /// <summary>单号		
        /// 基地单号</summary>
        public string nxOutCode
        {
            get { return _nxOutCode; }
            set { _nxOutCode = value; }
        }
        /// <summary>行号		
        /// 行号</summary>
        public string rowItem
        {
            get { return _rowItem; }
            set { _rowItem = value; }
        }
        /// <summary>料号		
        /// 料号</summary>
        public string materialCode
        {
            get { return _materialCode; }
            set { _materialCode = value; }
        }
        /// <summary>物料描述		
        /// 物料描述</summary>
        public string materialDesc
        {
            get { return _materialDesc; }
            set { _materialDesc = value; }
        }
        /// <summary>库位		
        /// 库位</summary>
        public string locCode
        {
            get { return _locCode; }
            set { _locCode = value; }
        }
        /// <summary>条码号		
        /// 条码号</summary>
        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>数量		
        /// 数量</summary>
        public string qty
        {
            // The quantity is kept as text, so any numeric check or arithmetic must parse it
            // first.
            get { return _qty; }
            set { _qty = value; }
        }
    }
    /// <summary>
    /// Reply envelope in which code and msg describe the call result and data holds the returned
    /// records; all three stay null until set.
    /// </summary>
    public class SFGSODetailDTO
    {
        /// <summary>
        /// 调用结果
        /// </summary>
        private string _code;
        /// <summary>
        /// 返回消息
        /// </summary>
        private string _msg;
        /// <summary>
        /// 返回查询数据
        /// </summary>
        private List<SFGSODetailModel> _data;

        /// <summary>调用结果		
        /// 调用结果</summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>返回消息		
        /// 返回消息</summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>返回查询数据		
        /// 返回查询数据</summary>
        public List<SFGSODetailModel> data
        {
            // Returns the stored list itself, not a copy, so changes made through the getter alter
            // this object's data; it is null until assigned.
            get { return _data; }
            set { _data = value; }
        }
    }
}
