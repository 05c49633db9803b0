/*
 * Static helpers that strip surrounding quotes, detect Windows CE, rewrite cargo-location codes
 * into dashed form, drop non-numeric input from a text box, and validate 20-character barcodes.
 * The barcode messages come from a localized text table that is loaded once, when the class is
 * first used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

using Newtonsoft.Json;
using System.Collections;

namespace dravoTra
{
    public class CommonFun
    {
        private static string language = languages.MultiLanguage.GetDefaultLanguage(); // MultiLanguage中GetDefaultLanguage配置语言参数

        /// <summary>
        /// This must stay below language, because static initializers run in textual order.
        /// CheckBarcode reads message1 to message3 from this table.
        /// </summary>
        private static System.Collections.Hashtable hashText = languages.MultiLanguage.ReadMessage("common", language);

        /// <summary>
        /// Remove Quotation
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static string RemoveQuotation(string inputData)
        {
            // Only one pair is stripped, and only when both ends are quotes, so "ab" comes back
            // without its quotes and "a" is left as it is. Input must not be null.
            if (inputData.StartsWith("\"") && inputData.EndsWith("\""))
            {
                inputData = inputData.Remove(inputData.Length - 1, 1).Remove(0, 1);
            }

            return inputData;
        }

        /// <summary>
        /// 判断OS
        /// </summary>
        public static bool isWinCE()
        {
            if (System.Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 库位校验
        /// </summary>
        /// <param name="strCargoLocation"></param>
        /// <param name="errFlag"></param>
        /// <returns></returns>
        public static string CheckCargoLocation(string strCargoLocation, out int errFlag)
        {
            string tmpLocation = string.Empty;

            // The validators are tried in order and the first to accept wins. On success errFlag
            // stays 0; otherwise it is 1 and the result is empty.
            errFlag = 0;

            if (BraviLin.DataValidate.IsCargoLocation(strCargoLocation))
            {
                tmpLocation = strCargoLocation;
            }
            else if (BraviLin.DataValidate.IsCargoLocation2(strCargoLocation))
            {
                // A10203 splits into A, 1, 02 and 03 and becomes A1-02-03. 102034 becomes
                // 1-02-034.
                tmpLocation = Regex.Replace(strCargoLocation, "^([a-zA-Z]?)(\\d{1})(\\d{2})(\\d{2,3})$", "$1$2-$3-$4");
            }
            else if (BraviLin.DataValidate.IsCargoLocation3(strCargoLocation))
            {
                // This pads the middle part with a zero, so 1203 becomes 1-02-03.
                tmpLocation = Regex.Replace(strCargoLocation, "^(\\d{1})(\\d{1})(\\d{2})$", "$1-0$2-$3");
            }
            else
            {
                errFlag = 1;
            }

            return tmpLocation;
        }

        /// <summary>
        /// The sender must be a TextBox. When its text fails to convert to decimal, one trailing
        /// character is removed, so 12.5a becomes 12.5. This works only if it is called after each
        /// edit.
        /// </summary>
        public static void InputDecimal(object sender)
        {
            try
            {
                if (!string.IsNullOrEmpty(((TextBox)sender).Text))
                    Convert.ToDecimal(((TextBox)sender).Text);
            }
            catch (Exception ec)
            {
                //传进来的任何非数值型字符将被捕获并且移除
                ((TextBox)sender).Text = ((TextBox)sender).Text.Substring(0, ((TextBox)sender).Text.Length - 1);
                //光标定位到文本框的最后一个字符后。否则每次输入一个字后光标都会移动到第一个字符后。
                ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// 检查barcode合法性
        /// </summary>
        /// <param name="barcode">条码</param>
        /// <param name="productCode">产品编码（可以为空）</param>
        /// <returns></returns>
        public static bool CheckBarcode(string barcode,string productCode)
        {
            // The checks stop at the first failure and show its message: the length must be
            // exactly 20, the barcode must hold only letters and digits, and the first 9
            // characters must match productCode when one is given.
            if (barcode.Length != 20)
            {
                MessageBox.Show(hashText["message1"].ToString());
                return false;
            }
            else if (!Regex.IsMatch(barcode, "^[0-9a-zA-Z]+$"))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return false;
            }
            else
            {
                if (!string.IsNullOrEmpty(productCode))
                {
                    // For example, 123456789ABCDEFGHIJK passes with 123456789X. A non-empty
                    // productCode needs at least 9 characters after trimming.
                    if (barcode.Trim().Substring(0, 9) != productCode.Trim().Substring(0, 9))
                    {
                        MessageBox.Show(hashText["message3"].ToString());
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
