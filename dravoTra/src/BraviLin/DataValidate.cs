using System.Text.RegularExpressions;

namespace BraviLin
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class DataValidate
    {
        /// <summary>
        /// 数字，且最多能有两位小数
        /// </summary>
        public static bool IsDecimalSign(string str)
        {
            return str != null && Regex.IsMatch(str, @"^-?\d+(\.\d{1,2})?$");
        }

        /// <summary>
        /// 库位已带分隔符，如 A1-02-03
        /// </summary>
        public static bool IsCargoLocation(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[a-zA-Z]?\d-\d{2}-\d{2,3}$");
        }

        /// <summary>
        /// 库位不带分隔符，如 A10203、1020304
        /// </summary>
        public static bool IsCargoLocation2(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[a-zA-Z]?\d\d{2}\d{2,3}$");
        }

        /// <summary>
        /// 四位数字库位，如 1203
        /// </summary>
        public static bool IsCargoLocation3(string str)
        {
            return str != null && Regex.IsMatch(str, @"^\d\d\d{2}$");
        }
    }
}
