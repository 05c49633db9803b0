using System;
using System.Collections.Generic;
using dravoTra.common;

namespace dravoTra.model
{
    /// <summary>
    /// wms-web-mobile_ixridex.22_3e3579e3a0fb49b981428cfe927b05ae 物料盘点扫描
    /// </summary>
    public class MaterialInventoryScanQuery
    {
        
        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string factoryCodeval;

        /// <summary>
        /// 工厂编码 
        /// </summary>
        /// <returns></returns>
        public string factoryCode
        {
            // Every accessor in these classes is a plain pass-through. The non-empty and length
            // limits written on the backing fields are never enforced by this code, so callers
            // must check them before the object is sent.
            get { return factoryCodeval; }
            set { factoryCodeval = value; }
        }

        /// <summary>
        ///  校验规则 非空 30位长度以内
        /// </summary>
        private string uservalue;

        /// <summary>
        /// 作业人
        /// </summary>
        /// <returns></returns>
        public string user
        {
            // The user limit is 30 characters, wider than the 20-character limit on most other
            // codes in this request.
            get { return uservalue; }
            set { uservalue = value; }
        }

        /// <summary>
        /// 盘点单号
        /// </summary>
        private string pdCdval;

        /// <summary>
        /// Count order number. No length rule is noted for it, unlike the neighbouring codes.
        /// </summary>
        public string pdCd
        {
            get { return pdCdval; }
            set { pdCdval = value; }
        }

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string regionCodeval;

        /// <summary>
        /// 区域 
        /// </summary>
        /// <returns></returns>
        public string regionCode
        {
            get { return regionCodeval; }
            set { regionCodeval = value; }
        }

        /// <summary>
        ///  校验规则 非空 20位长度以内
        /// </summary>
        private string areaCodeval;

        public string areaCode
        {
            get { return areaCodeval; }
            set { areaCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空
        /// </summary>
        private string whCodeval;

        /// <summary>
        /// 仓库编码
        /// </summary>
        /// <returns></returns>
        public string whCode
        {
            get { return whCodeval; }
            set { whCodeval = value; }
        }



        /// <summary>
        /// 校验规则 非空 1
        /// </summary>
        private string snFlagval;
        /// <summary>
        /// 是否唯一码 Y:唯一码  N：非唯一码
        /// </summary>
        /// <returns></returns>
        public string snFlag
        {
            // Only "Y" (unique code) and "N" (non-unique code) are meaningful. The setter stores
            // any string, including null or lowercase, without checking.
            get { return snFlagval; }
            set { snFlagval = value; }
        }

        /// <summary>
        /// 校验规则 非空
        /// </summary>
        private string pdModeval;
        /// <summary>
        /// Count mode, required. The accepted values are not defined in this class.
        /// </summary>
        public string pdMode
        {
            get { return pdModeval; }
            set { pdModeval = value; }
        }

        /// <summary>
        /// 校验规则 非空  20位长度以内
        /// </summary>
        private string snval;
        public string sn
        {
            // Serial code scanned by the handheld, limited to 20 characters.
            get { return snval; }
            set { snval = value; }
        }

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string productCodeval;
        public string productCode
        {
            get { return productCodeval; }
            set { productCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空 数字
        /// </summary>
        private string qtyval;
        /// <summary>
        /// The quantity is text, not a number, so it must hold digits only. An empty or non-numeric
        /// value passes through here unchanged, because nothing in this class parses it.
        /// </summary>
        public string qty
        {
            get { return qtyval; }
            set { qtyval = value; }
        }
    }

    /// <summary>
    /// wms-web-mobile_ixridex.40_1d45b255d6724c83a4d6164c7d3be547 按库位盘点
    /// </summary>
    public class LocationInventoryScanQuery
    {
        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string factoryCodeval;

        /// <summary>
        /// 工厂编码 
        /// </summary>
        /// <returns></returns>
        public string factoryCode
        {
            get { return factoryCodeval; }
            set { factoryCodeval = value; }
        }

        /// <summary>
        ///  校验规则 非空 30位长度以内
        /// </summary>
        private string uservalue;

        /// <summary>
        /// 作业人
        /// </summary>
        /// <returns></returns>
        public string user
        {
            get { return uservalue; }
            set { uservalue = value; }
        }

        /// <summary>
        /// 盘点单号
        /// </summary>
        private string pdCdval;

        public string pdCd
        {
            get { return pdCdval; }
            set { pdCdval = value; }
        }

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string regionCodeval;

        /// <summary>
        /// 区域 
        /// </summary>
        /// <returns></returns>
        public string regionCode
        {
            get { return regionCodeval; }
            set { regionCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string areaCodeval;

        public string areaCode
        {
            get { return areaCodeval; }
            set { areaCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空
        /// </summary>
        private string whCodeval;

        /// <summary>
        /// 仓库编码
        /// </summary>
        /// <returns></returns>
        public string whCode
        {
            get { return whCodeval; }
            set { whCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空 1
        /// </summary>
        private string snFlagval;
        /// <summary>
        /// 是否唯一码 Y:唯一码  N：非唯一码
        /// </summary>
        /// <returns></returns>
        public string snFlag
        {
            // Same Y/N rule as the material scan. The value decides whether locCode and qty below
            // must be filled.
            get { return snFlagval; }
            set { snFlagval = value; }
        }

        /// <summary>
        /// 校验规则 非空
        /// </summary>
        private string pdModeval;
        /// <summary>
        /// Count mode, required, with the same meaning as in the material scan request.
        /// </summary>
        public string pdMode
        {
            get { return pdModeval; }
            set { pdModeval = value; }
        }

        /// <summary>
        /// 校验规则 非空  20位长度以内
        /// </summary>
        private string snval;
        public string sn
        {
            get { return snval; }
            set { snval = value; }
        }

        /// <summary>
        /// 非唯一码时编码必传
        /// 校验规则 非空  20位长度以内
        /// </summary>
        private string locCodeval;
        /// <summary>
        /// Required only when snFlag is "N". With "Y" the scanned sn stands for the item, so the
        /// location code may be left unset.
        /// </summary>
        public string locCode
        {
            get { return locCodeval; }
            set { locCodeval = value; }
        }

        /// <summary>
        /// 非唯一码时数量必传
        /// 校验规则 非空 数字 20位长度以内
        /// </summary>
        private string qtyval;
        /// <summary>
        /// Also required only when snFlag is "N". It is held as a string, so any numeric check and
        /// any 20-character limit must be applied before it is assigned.
        /// </summary>
        public string qty
        {
            get { return qtyval; }
            set { qtyval = value; }
        }
    }

    /// <summary>
    /// wms-web-mobile_ixridex.41_cb0dd4ffe25848e380541fc0bcc57fe3 盘点完成(物料盘点)
    /// </summary>
    public class MaterialInventoryCompleteQuery
    {

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string factoryCodeval;

        /// <summary>
        /// 工厂编码 
        /// </summary>
        /// <returns></returns>
        public string factoryCode
        {
            get { return factoryCodeval; }
            set { factoryCodeval = value; }
        }

        /// <summary>
        ///  校验规则 非空 30位长度以内
        /// </summary>
        private string uservalue;

        /// <summary>
        /// 作业人
        /// </summary>
        /// <returns></returns>
        public string user
        {
            get { return uservalue; }
            set { uservalue = value; }
        }

        /// <summary>
        /// 盘点单号
        /// </summary>
        private string pddnoval;

        /// <summary>
        /// The order number travels as pddno here, while the two scan queries carry it as pdCd;
        /// code that fills this request from a scan request has to copy it across by hand, because
        /// the names do not match.
        /// </summary>
        public string pddno
        {
            get { return pddnoval; }
            set { pddnoval = value; }
        }

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string regionCodeval;

        /// <summary>
        /// 区域 
        /// </summary>
        /// <returns></returns>
        public string regionCode
        {
            get { return regionCodeval; }
            set { regionCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空 20位长度以内
        /// </summary>
        private string areaCodeval;

        public string areaCode
        {
            get { return areaCodeval; }
            set { areaCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空
        /// </summary>
        private string whCodeval;

        /// <summary>
        /// 仓库编码
        /// </summary>
        /// <returns></returns>
        public string whCode
        {
            get { return whCodeval; }
            set { whCodeval = value; }
        }

        /// <summary>
        /// 校验规则 非空 1
        /// </summary>
        private string snFlagval;
        /// <summary>
        /// 是否唯一码 Y:唯一码  N：非唯一码
        /// </summary>
        /// <returns></returns>
        public string snFlag
        {
            // Y/N flag with the same meaning as in the scan requests. It is stored as given, so it
            // should match the value used while scanning the same count order.
            get { return snFlagval; }
            set { snFlagval = value; }
        }

        /// <summary>
        /// 校验规则 非空
        /// </summary>
        private string pdModeval;
        public string pdMode
        {
            get { return pdModeval; }
            set { pdModeval = value; }
        }
    }

    /// <summary>
    /// 转换单查询
    /// </summary>
    public class MaterialConversionQuery
    {
        /// <summary>
        /// 转换单号
        /// </summary>
        String orderNoval;

        /// <summary>
        /// The backing fields in this class have no access modifier, so C# makes them private, the
        /// same as the explicitly private fields elsewhere.
        /// </summary>
        public string orderNo
        {
            get { return orderNoval; }
            set { orderNoval = value; }
        }

        /// <summary>
        /// 转换类型
        /// </summary>
        String orderTypeval;

        public string orderType
        {
            get { return orderTypeval; }
            set { orderTypeval = value; }
        }

        /// <summary>
        /// 工厂编码
        /// </summary>
        String factoryCodeval;

        public string factoryCode
        {
            get { return factoryCodeval; }
            set { factoryCodeval = value; }
        }
        /// <summary>
        /// 登录账户
        /// </summary>
        String loginNameval;

        public string loginName
        {
            get { return loginNameval; }
            set { loginNameval = value; }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        String orderStatusval;

        public string orderStatus
        {
            get { return orderStatusval; }
            set { orderStatusval = value; }
        }
    }
    /// <summary>
    /// Response envelope for the conversion order query. The code and msg status travels beside the
    /// paged payload held in data.
    /// </summary>
    public class MaterialConversionDTO
    {
        /// <summary>
        /// 状态码
        /// </summary>
        private string codeVal;
        /// <summary>
        /// 状态码
        /// </summary>
        public string code
        {
            get { return codeVal; }
            set { codeVal = value; }
        }

        /// <summary>
        /// 返回信息
        /// </summary>
        private string msgVal;
        /// <summary>
        /// 返回信息
        /// </summary>
        public string msg
        {
            get { return msgVal; }
            set { msgVal = value; }
        }

        /// <summary>
        /// 返回data信息
        /// </summary>
        private MaterialConversionDataDTO dataVal;
        /// <summary>
        /// 返回data信息
        /// </summary>
        public MaterialConversionDataDTO data
        {
            // Null whenever the server returned no data block, for example alongside an error
            // code. Read code and msg before dereferencing this.
            get { return dataVal; }
            set { dataVal = value; }
        }
    }
    /// <summary>
    /// One page of conversion orders. records holds the current page, and totalCount is the overall
    /// count used for paging.
    /// </summary>
    public class MaterialConversionDataDTO
    {
        /// <summary>
        /// 转换单列表
        /// </summary>
        List<MaterialConversionModel> recordsVal;
        /// <summary>
        /// 转换单列表
        /// </summary>
        public List<MaterialConversionModel> records
        {
            // May be null rather than an empty list when no records were set. Check for null
            // before enumerating.
            get { return recordsVal; }
            set { recordsVal = value; }
        }

        /// <summary>
        /// 转换单总量
        /// </summary>
        int totalCountVal;
        /// <summary>
        /// 转换单总量
        /// </summary>
        public int totalCount
        {
            // A plain int, so it reads 0 when the response leaves it out. Zero alone cannot tell
            // an empty result from a missing field.
            get { return totalCountVal; }
            set { totalCountVal = value; }
        }
    }
    /// <summary>
    /// A single conversion order row. Every field, quantities and dates included, is a string, so
    /// any arithmetic or date comparison needs explicit parsing.
    /// </summary>
    public class MaterialConversionModel
    {
        /// <summary>
        /// 工厂编码
        /// </summary>
        private string factoryCodeval;
        public string factoryCode
        {
            get { return factoryCodeval; }
            set { factoryCodeval = value; }
        }

        /// <summary>
        /// 原产地（SAP订单时返回）状态码
        /// </summary>
        private string userDefined1val;
        public string userDefined1
        {
            // Per the field comment, this carries the origin only for SAP orders. For other order
            // types it can be null or empty.
            get { return userDefined1val; }
            set { userDefined1val = value; }
        }


        /// <summary>
        /// 订单id
        /// </summary>
        private string stoIdval;
        public string stoId
        {
            get { return stoIdval; }
            set { stoIdval = value; }
        }
        /// <summary>
        /// 转换单号
        /// </summary>
        private string orderNoval;
        public string orderNo
        {
            get { return orderNoval; }
            set { orderNoval = value; }
        }

        /// <summary>
        /// 物料编码
        /// </summary>
        private string productCodeval;
        public string productCode
        {
            get { return productCodeval; }
            set { productCodeval = value; }
        }
        /// <summary>
        /// 物料描述
        /// </summary>
        private string productDescZhval;
        public string productDescZh
        {
            get { return productDescZhval; }
            set { productDescZhval = value; }
        }

        /// <summary>
        /// 目标物料编码
        /// </summary>
        private string productCodeTargetval;
        public string productCodeTarget
        {
            get { return productCodeTargetval; }
            set { productCodeTargetval = value; }
        }

        /// <summary>
        /// 目标物料描述
        /// </summary>
        private string productDescZhTargetval;
        public string productDescZhTarget
        {
            get { return productDescZhTargetval; }
            set { productDescZhTargetval = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        private string qtyval;
        public string qty
        {
            // Planned quantity as text. Comparing it with actualQty, for example "10" against "7"
            // leaving 3 to convert, requires parsing both values first.
            get { return qtyval; }
            set { qtyval = value; }
        }

        /// <summary>
        /// 实际转换数量
        /// </summary>
        private string actualQtyval;
        public string actualQty
        {
            // Quantity actually converted, also held as a string. It may be empty before any work
            // is done on the order.
            get { return actualQtyval; }
            set { actualQtyval = value; }
        }

        /// <summary>
        /// 订单类型 (物料转换、整机转换、SAP订单）
        /// </summary>
        private string orderTypeval;
        /// <summary>
        /// 订单类型 (转换、SAP订单）
        /// </summary>
        public string orderType
        {
            get { return orderTypeval; }
            set { orderTypeval = value; }
        }

        /// <summary>
        /// 订单日期
        /// </summary>
        private string orderDateval;
        public string orderDate
        {
            get { return orderDateval; }
            set { orderDateval = value; }
        }

        /// <summary>
        /// 原始地点
        /// </summary>
        private string originWlval;
        public string originWl
        {
            get { return originWlval; }
            set { originWlval = value; }
        }
        /// <summary>
        /// 订单状态
        ///1-ORDERED下单,2-PROCESSING作业处理中 3-COMPLETED执行完成, 4-CANCELLED订单取消
        /// </summary>
        private string orderStatusval;

        /// <summary>
        /// Holds the codes "1" to "4" as text: 1 ordered, 2 processing, 3 completed, 4 cancelled.
        /// Compare them as strings, not as numbers.
        /// </summary>
        public string orderStatus
        {
            get { return orderStatusval; }
            set { orderStatusval = value; }
        }


        /// <summary>
        /// SAP订单标识
        /// </summary>
        private string typeval;
        /// <summary>
        /// SAP订单标识
        /// </summary>
        public string type
        {
            // Marks an order as an SAP order. It is read independently of orderType; nothing here
            // keeps the two in agreement.
            get { return typeval; }
            set { typeval = value; }
        }

        /// <summary>
        /// 目的地地点
        /// </summary>
        private string sapOriginWlval;
        /// <summary>
        /// 目的地地点
        /// </summary>
        public string sapOriginWl
        {
            get { return sapOriginWlval; }
            set { sapOriginWlval = value; }
        }

        /// <summary>
        /// 计划时间
        /// </summary>
        private string plannedTimeval;
        /// <summary>
        /// 计划时间
        /// </summary>
        public string plannedTime
        {
            get { return plannedTimeval; }
            set { plannedTimeval = value; }
        }
    }


    /// <summary>
    /// 工业报废出库/物料入库 单详细信息 请求对象
    /// </summary>
    public class IndustryScrapMaOrderInfoQuery
    {
        private string signval;
        /// <summary>
        /// 是否只显示未过账数据; X 非空串
        /// </summary>
        /// <returns></returns>
        public string sign
        {
            // A non-empty value such as "X" asks for unposted lines only. Leaving it null or empty
            // requests everything.
            get { return signval; }
            set { signval = value; }
        }

        /// <summary>
        /// string 作业人
        /// </summary>
        private string userval;
        /// <summary>
        /// string 作业人
        /// </summary>
        public string user
        {
            get { return userval; }
            set { userval = value; }
        }


        /// <summary>
        /// 仓库
        /// </summary>
        private string whCodeval;
        /// <summary>
        /// 仓库
        /// </summary>
        public string whCode
        {
            get { return whCodeval; }
            set { whCodeval = value; }
        }

        /// <summary>
        /// 区域
        /// </summary>
        private string regionCodeval;
        /// <summary>
        /// 区域
        /// </summary>
        public string regionCode
        {
            get { return regionCodeval; }
            set { regionCodeval = value; }
        }

        /// <summary>
        /// 子区域
        /// </summary>
        private string areaCodeval;
        /// <summary>
        /// 子区域
        /// </summary>
        public string areaCode
        {
            get { return areaCodeval; }
            set { areaCodeval = value; }
        }
        /// <summary>
        /// 工厂
        /// </summary>
        private string factoryCodeval;
        /// <summary>
        /// 工厂
        /// </summary>
        public string factoryCode
        {
            get { return factoryCodeval; }
            set { factoryCodeval = value; }
        }

        /// <summary>
        /// 退单标识
        /// </summary>
        private string tdflagval;
        /// <summary>
        /// 退单标识
        /// </summary>
        public string tdflag
        {
            // The return-order flag is sent as a string with no set of values defined here. Use
            // whatever the server expects, unchanged.
            get { return tdflagval; }
            set { tdflagval = value; }
        }

        /// <summary>
        /// 接货类型
        /// </summary>
        private string jhtypeval;
        /// <summary>
        /// 接货类型
        /// </summary>
        public string jhtype
        {
            get { return jhtypeval; }
            set { jhtypeval = value; }
        }


        /// <summary>
        /// 订单类型 CB:出库、RK：入库
        /// </summary>
        private string orderTypeval;

        public string orderType
        {
            // Expected values are "CB" for outbound and "RK" for inbound. The same request type
            // serves both directions, so this field is what tells them apart.
            get { return orderTypeval; }
            set { orderTypeval = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        private string orderNoval;
        public string orderNo
        {
            get { return orderNoval; }
            set { orderNoval = value; }
        }

        /// <summary>
        /// 订单生成来源系统
        /// </summary>
        private string orderSourceSysval;

        public string orderSourceSys
        {
            get { return orderSourceSysval; }
            set { orderSourceSysval = value; }
        }

        /// <summary>
        /// 是否查看接货单、出库单详情
        /// </summary>
        private string isCkJhRwDetailval;

        public string isCkJhRwDetail
        {
            // Selects whether receiving-order and outbound-order detail is returned. It is a
            // string flag, not a bool, so its exact spelling matters.
            get { return isCkJhRwDetailval; }
            set { isCkJhRwDetailval = value; }
        }

        /// <summary>
        /// 多语言切换
        /// </summary>
        private string langval;

        public string lang
        {
            // Language switch for the response text. Leaving it unset falls back to whatever
            // default the server applies.
            get { return langval; }
            set { langval = value; }
        }
    }

    /// <summary>
    /// 工业报废出库/物料入库 单详细信息 返回对象
    /// </summary>
    public class IndustryScrapMaOrderInfoDTO
    {
        /// <summary>
        /// 响应状态码
        /// </summary>
        private string codeval;

        public string code
        {
            // Status code as text. Any comparison should be a string comparison against the
            // server's success value.
            get { return codeval; }
            set { codeval = value; }
        }

        /// <summary>
        /// string 响应信息
        /// </summary>
        private string msgval;

        public string msg
        {
            get { return msgval; }
            set { msgval = value; }
        }


        /// <summary>
        /// 工业报废出库/物料入库 实体信息
        /// </summary>
        private List<IndustryScrapMaOrderInfoModel> dataval;

        public List<IndustryScrapMaOrderInfoModel> data
        {
            // Null when the server sends no entries. Check code first, and check for null before
            // iterating.
            get { return dataval; }
            set { dataval = value; }
        }
    }
}
