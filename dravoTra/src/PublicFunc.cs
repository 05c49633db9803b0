/*
 * Gathers the shared helpers for a handheld warehouse-scanning WinForms client: reading a server
 * IP from an XML file, checking scanned barcodes against configured rules, building read-only
 * DataGrid tables, scaling control layouts to the screen, writing colour-coded status labels,
 * generating tray and document numbers, and recognising order-type prefixes in scanned order
 * numbers. Most methods stand alone and act only on the controls or strings passed in. The layout
 * pair ControlAutoSize and AutoScaleControl share the OldCtrl list and the _ctrlNo cursor. Barcode
 * checks, menu control and the beep helpers work together, since each failed check beeps and then
 * reports on a label or in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;  
using System.Data;


using System.Security.Cryptography;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Text.RegularExpressions;
using dravoTra.RfWebService;   

namespace dravoTra  
{
    /// <summary>
    /// Instance helper class; only OldCtrl and _ctrlNo hold state between calls, and both belong to
    /// the layout-scaling methods.
    /// </summary>
    internal class PublicFunc
    {
        //报警方法
        [DllImport("coredll.dll", EntryPoint = "MessageBeep")]
        public static extern bool MessageBeep(int iType);

        //--计算分辨率专用方法-----
        [DllImport("Coredll.dll")]
        private static extern int GetSystemMetrics(int nIndex);
        //定义控件坐标数据结构
        public struct ControlRect
        {
            /// <summary>
            /// Original position and size of one control, captured before rescaling so later scales
            /// are always taken from these first values.
            /// </summary>
            public int Left;
            public int Top;
            public int Width;
            public int Height;
        }
        /// <summary>
        /// Recorded rectangles in depth-first order: index 0 is the form itself, then each child
        /// followed by its own children. AutoScaleControl reads them back in the same order, so the
        /// control tree must not change between recording and scaling.
        /// </summary>
        public List<ControlRect> OldCtrl = new List<ControlRect>();

        //---------------------------
        #region 读取IP地址读取IP地址
        public static string readIp()
        {
            // Stays empty when the file is missing, cannot be parsed, or has no matching node,
            // because the catch below swallows every exception.
            string ip = "";
            try  //读取ip
            {
                XmlDocument xmldoc = new XmlDocument();
                // The file is read from an ip subfolder beside the executing assembly, located
                // through its CodeBase.
                xmldoc.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\ip\\ip.xml");
              
                XmlElement root = xmldoc.DocumentElement;
                // Scans every <Node> element for one whose id attribute is "ip". Its first <Value>
                // child supplies the address, and only the first match is used.
                XmlNodeList nodelist = root.GetElementsByTagName("Node");
                foreach (XmlNode node in nodelist)
                {
                    //读取节点的id特性
                    string Id = ((XmlElement)node).GetAttribute("id");
                    if (Id == "ip")
                    {
                        ip = ((XmlElement)node).GetElementsByTagName("Value")[0].InnerText;
                        break;  //跳出遍历节点
                    }
                }

            }
            catch
            {

            }
            return ip;
        }
        #endregion
        /// <summary>
        /// Returns the absolute gap between the two times in milliseconds as text, so argument
        /// order does not matter: two times 1.5 seconds apart give "1500" either way.
        /// </summary>
        public string ExecDateDiff(DateTime dateBegin, DateTime dateEnd)
        {
            TimeSpan ts1 = new TimeSpan(dateBegin.Ticks);
            TimeSpan ts2 = new TimeSpan(dateEnd.Ticks);
            TimeSpan ts3 = ts1.Subtract(ts2).Duration();
            
            return ts3.TotalMilliseconds.ToString();
        }
   

        

        #region 获取单据类型 +P  +Y  +H  +J +T  +A 返回单据类型

        /// <summary>
        /// Cursor into OldCtrl used by ControlAutoSize and AutoScaleControl. It is 0 until the
        /// first ControlAutoSize call, which is the signal to record the original rectangles.
        /// </summary>
        private int _ctrlNo;
        /// <summary>
        /// Maps a list position to an order-type code, for example 3 gives "PCD". Any index outside
        /// 0–10, including -1 for no selection, falls back to "JHD".
        /// </summary>
        public string getOrderType(int selectIndex)
        {
            string orderType = "JHD";
            switch (selectIndex)
            {
                case 0:
                    orderType = "YD";
                    break;
                case 1:
                    orderType = "JHD";
                    break;
                case 2:
                    orderType = "TD";
                    break;
                case 3:
                    orderType = "PCD";
                    break;
                case 4:
                    orderType = "WMSD";
                    break;
                case 5:
                    orderType = "KDD";
                    break;
                case 6:
                    orderType = "JPD";
                    break;
                case 7:
                    orderType = "JIHD";
                    break;
                case 8:
                    orderType = "YYD";
                    break;
                case 9:
                    orderType = "LBX";
                    break;
                case 10:
                    orderType = "MQ";
                    break;
            }
            return orderType ;
        }

        #endregion



        #region 条码校验工具 校验条码类型

        /// <summary>
        /// Runs the rules from wl in a fixed order: length bounds, prefix, suffix, fixed text at a
        /// position, required substring, forbidden characters, regex. The first failure beeps,
        /// writes a red level-0 message to lbl_status and returns false. An empty or zero rule
        /// field skips that check.
        /// </summary>
        public bool checkBarcode(Label lbl_status, string barcode, orderLoadWl wl)
        {
            int barlength = barcode.Length;
            string bar;
            // A bound of 0 or less disables the limit. For example, barUpper 20 rejects a
            // 21-character code.
            if (wl.barUpper > 0)
            {
                if (wl.barUpper < barcode.Length)
                {
                    Audio2();
                    setStatusLable(lbl_status, "条码错误：位数超上限" + wl.barUpper.ToString(), 0);
                    return false;
                }
            }
            if (wl.barLower > 0)
            {
                if (wl.barLower > barcode.Length)
                {
                    Audio2();
                    setStatusLable(lbl_status, "条码错误：低于最低位数" + wl.barLower.ToString(), 0);
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(wl.prefix))
            {
                // When the code is shorter than the prefix, the whole code is compared instead; it
                // cannot equal the longer prefix, so the check fails.
                bar = barlength >= wl.prefix.Trim().Length ? barcode.Substring(0, wl.prefix.Trim().Length) : barcode;
                if (bar != wl.prefix.Trim())
                {
                    Audio2();
                    setStatusLable(lbl_status, "条码错误：前缀错误" + wl.prefix.Trim(), 0);
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(wl.suffix))
            {
                // Takes the last suffix-length characters. For code "AB1234" and suffix "34",
                // Substring(4, 2) gives "34".
                bar = barlength >= wl.suffix.Trim().Length ? barcode.Substring(barlength - wl.suffix.Trim().Length, wl.suffix.Trim().Length) : barcode;
                if (bar != wl.suffix.Trim())
                {
                    Audio2();
                    setStatusLable(lbl_status, "条码错误：后缀错误" + wl.suffix, 0);
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(wl.gzdesc))
            {
                // barbeg is 1-based. For barbeg 3 and gzdesc "XY", characters 3–4 of the code must
                // be exactly "XY".
                if (wl.barbeg >= 1)
                {
                    bar = barcode.Substring(wl.barbeg - 1, wl.gzdesc.Length);
                    if (bar != wl.gzdesc)
                    {
                        Audio2();
                        setStatusLable(lbl_status, "条码错误：规则描述不匹配"+ wl.gzdesc+ "起始位置："+wl.barbeg, 0);
                        return false;
                    }
                }
                else
                {
                    // A rule text with no start position is reported as a configuration error
                    // rather than a barcode error, and the code is rejected.
                    Audio2();
                    setStatusLable(lbl_status, "条码规则设置错误：规则描述无起始位置(起始位置必须>=1)", 0);
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(wl.middleChar))
            {

                if (barcode.IndexOf(wl.middleChar.Trim()) < 0)
                {
                    Audio2();
                    setStatusLable(lbl_status, "条码错误：条码中无固定字符" + wl.middleChar.Trim(), 0);
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(wl.illegalChar))
            {
                // Each character of illegalChar is tested on its own, so "#*" rejects a code that
                // contains either '#' or '*'.
                for (int i = 0; i < wl.illegalChar.Length; i++)
                {
                    if (barcode.IndexOf(wl.illegalChar[i]) >= 0)
                    {
                        Audio2();
                        setStatusLable(lbl_status, "条码错误：条码中存在非法字符" + wl.illegalChar[i], 0);
                        return false;
                    }
                }
            }
            if (!string.IsNullOrEmpty(wl.bolExp))
            {
                // The trimmed pattern is applied with Regex.IsMatch, which matches anywhere in the
                // code unless the pattern itself anchors with ^ and $.
                if (!Regex.IsMatch(barcode, wl.bolExp.Trim()))
                {
                    Audio2();
                    setStatusLable(lbl_status, "条码错误：与条码规则不匹配(正则)", 0);
                    return false;
                }
            }
            return true;
        }

        //大数据专用条码校验
        public bool checkBarcode_bigdata(string barcode, serialSupplyRule rule)
        {
            // Softer variant of checkBarcode. Each failed check beeps and asks the operator
            // Yes/No; Yes returns true at once and skips every later check, No returns false. A
            // code that fails nothing returns true.
            int barlength = barcode.Length;
            string bar;
            string[] prefixAr, suffixAr;
            bool matched = false;
            if (rule.lengthUpper > 0)
            {
                if (rule.lengthUpper < barcode.Length)
                {
                    Audio2();
                    if (MessageBox.Show("辅助校验：位数超上限" + rule.lengthUpper.ToString() + ",是否继续？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;


                }
            }

            if (rule.lengthLower > 0)
            {
                if (rule.lengthLower > barcode.Length)
                {
                    Audio2();
                    if (MessageBox.Show("辅助校验：位数低于最低位" + rule.lengthLower.ToString() + ",是否继续？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;
                }
            }





            if (!string.IsNullOrEmpty(rule.prefix))
            {
                // The prefix field holds comma-separated alternatives, and any one match passes.
                // Empty entries, as from "A,,B" or a trailing comma, are skipped.
                prefixAr = rule.prefix.Split(',');
                for (int s = 0; s < prefixAr.Length; s++)
                {
                    if (!string.IsNullOrEmpty(prefixAr[s]))
                    {
                        bar = barlength >= prefixAr[s].Length ? barcode.Substring(0, prefixAr[s].Length) : barcode;
                        if (bar == prefixAr[s])
                        {
                            matched = true;
                            break;
                        }
                    }
                }
                if (!matched)
                {
                    Audio2();
                    if (MessageBox.Show("辅助校验：与规则前缀不匹配（" + rule.prefix + "）,是否继续？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;
                }
            }





            if (!string.IsNullOrEmpty(rule.suffix))
            {
                // The flag is reset because the prefix loop above may have left it true.
                matched = false;
                // Suffixes are comma-separated alternatives too, each compared against the last
                // characters of the code.
                suffixAr = rule.suffix.Split(',');
                for (int s = 0; s < suffixAr.Length; s++)
                {
                    if (!string.IsNullOrEmpty(suffixAr[s]))
                    {
                        bar = barlength >= suffixAr[s].Length ? barcode.Substring(barlength - suffixAr[s].Length, suffixAr[s].Length) : barcode;
                        if (bar == suffixAr[s])
                        {
                            matched = true;
                            break;
                        }
                    }
                }
                if (!matched)
                {
                    Audio2();
                    if (MessageBox.Show("辅助校验：与规则后缀不匹配（" + rule.suffix + "）,是否继续？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;
                }
            }





            if (!string.IsNullOrEmpty(rule.middleFixChar))
            {
                // Runs only with a valid 1-based range where beginLoc is below endLoc; otherwise
                // the check is silently skipped. beginLoc 3 and endLoc 5 take Substring(2, 3),
                // characters 3–5.
                if (rule.beginLoc >= 1 && rule.beginLoc < rule.endLoc)
                {
                    bar = barcode.Substring(rule.beginLoc - 1, rule.endLoc - rule.beginLoc + 1);
                    // The direction is reversed from checkBarcode: the slice taken from the code
                    // must appear somewhere inside middleFixChar, so a list such as "ABC,XYZ"
                    // accepts a slice of "XYZ".
                    if (rule.middleFixChar.IndexOf(bar) < 0)
                    {
                        Audio2();
                        if (MessageBox.Show("辅助校验：条码中无固定字符（" + rule.middleFixChar + "）,是否继续？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            return true;
                        }
                        return false;
                    }

                }
            }
            if (!string.IsNullOrEmpty(rule.illegalCharacter))
            {

                // Unlike checkBarcode, the whole illegalCharacter string is searched as one
                // substring, not character by character.
                if (barcode.IndexOf(rule.illegalCharacter) >= 0)
                {
                    Audio2();
                    if (MessageBox.Show("辅助校验：条码中存在非法字符（" + rule.illegalCharacter + "）,是否继续？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;


                }
            }
            return true;
        }

        #endregion 校验条码合法性

        /// <summary>
        /// 是否包含非英文（非ASCII）字符
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public bool check_text_CH(string txt)
        {
            // True if any character is above 127, meaning outside ASCII. An empty string returns
            // false. The loop does not stop early, but that does not change the result.
            bool flag = false;

            for (int i = 0; i < txt.Length; i++)
            {
                if (txt[i] > 127)
                {
                    flag = true;
                }
            }

            return flag;
        }

        #region 菜单权限控制
        public void menuControl(Form form)
        {

            // The warning is shown but does not stop the method; the loop below then disables
            // every button not tagged "0".
            if (iwmsGlobal.g_Menu == null || iwmsGlobal.g_Menu.Count < 1)
            {
                Audio2();
                Alert("用户无可用菜单", "提示");
            }
            // Only direct children of the form are visited, so buttons inside panels or other
            // containers are not touched.
            foreach (Control btn in form.Controls)
            {

                if (btn is Button)
                {
                    Button b = (Button)btn;

                    // A button's Tag holds its menu code. Tag "0" marks a button that is always
                    // enabled, and a missing Tag becomes "-1", which matches nothing in the menu
                    // list.
                    string tag = b.Tag != null ? b.Tag.ToString() : "-1";
                    if (tag.Equals("0"))
                    {
                        b.Enabled = true;
                    }
                    else if (iwmsGlobal.g_Menu == null || iwmsGlobal.g_Menu.Count < 1)
                    {
                        b.Enabled = false;
                    }
                    else if (iwmsGlobal.g_Menu.Contains(tag))
                    {

                        b.Enabled = true;
                    }
                    else
                    {
                        b.Enabled = false;
                    }
                }
            }


            GC.Collect();

        }
        #endregion


        #region MessageBox.Show审核通过..../ 密码或用户名不正确,请重新输入./审核已通过,请重新扫描条形码/
        /// <summary>
        /// MessageBox.Show
        /// </summary>
        /// <param name="text">内容</param>
        /// <param name="caption">消息框的标题</param>
        public DialogResult Alert(string text, string caption)
        {



            // Information box with a single OK button; the DialogResult is returned for callers
            // that check it.
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        #endregion



        #region 截取下拉框中返回的内容

        /// <summary>
        /// Strips a "code--description" combo entry down to its code, for example "A01--Main store"
        /// gives "A01". Text without "--" comes back unchanged.
        /// </summary>
        public string GetCbbText(string str)
        {
            string str1 = "";
            if (!(str.IndexOf("--") == -1))
            {
                str1 = str.Substring(0, str.IndexOf("--"));
            }
            else
            {
                str1 = str;
            }
            return str1;
        }

        #endregion

        #region 声音播放
        public void Audio1()
        {
        }
        public void Audio30()
        {

            // Each beep helper calls MessageBeep only when CommonFun reports Windows CE, so on the
            // desktop these calls do nothing.
            if (CommonFun.isWinCE())
            {
                int r = 0x00000030;

                MessageBeep(r);
            }

          


        }
        public void Audio40()
        {
            if (CommonFun.isWinCE())
            {
                int r = 0x00000040;

                MessageBeep(r);
            }

        }

        public void AudioS()
        {

            if (CommonFun.isWinCE())
            {
                int r = 0x00000010;

                MessageBeep(r);
            }

        }
        public void AudioF()
        {
        }


        /// <summary>
        /// Failure beep used by all the barcode checks. It passes the same MessageBeep value as
        /// Audio30.
        /// </summary>
        public void Audio2()
        {
            if (CommonFun.isWinCE())
            {
                int r = 0x00000030;

                MessageBeep(r);
            }
        }

        #endregion
        #region 判断输入是否全为半角可见字符
        /// <summary>
        /// 判断输入是否全为半角可见字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool checkDBC(string str)
        {


            // True only when every character is printable ASCII, codes 32 to 126. An empty string
            // returns true, and a full-width character or a tab returns false.
            char[] singleByteChars = str.ToCharArray();
            bool rst = true;
            for (int i = 0; i < singleByteChars.Length; i++)
            {
                if ((int)singleByteChars[i] < 32 || (int)singleByteChars[i] > 126)
                {
                    rst = false;
                }
            }
            return rst;
        }
        #endregion

        #region 加密处理
        /// <summary>
        /// 加密处理
        /// </summary>
        /// <param name="toEncrypt">加密字符串</param>
        /// <param name="key">加密用key</param>
        /// <returns>加密结果</returns>
        public string Encrypt(string toEncrypt, string key)
        {
            // The UTF-8 bytes of key become the AES key directly, so the key must encode to 16, 24
            // or 32 bytes, or setting rDel.Key throws.
            byte[] keyArray = UTF8Encoding.UTF8.GetBytes(key);
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.ECB;
            // ECB needs no IV, and PKCS7 pads to whole 16-byte blocks. A 5-byte input becomes one
            // 16-byte block, which is 24 Base64 characters.
            rDel.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rDel.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        #endregion



        #region 设置窗体图标


        public void SetStyle(Control con)
        {
            try
            {
                // The cast fails for a control that is not a Form, and the empty catch then leaves
                // the icon unchanged.
                if (iwmsGlobal.g_sysico != null)
                {
                    ((Form)con).Icon = iwmsGlobal.g_sysico;
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region 是否是在PDA中运行程序
        public bool IsWinCE()
        {
            // Reads the running platform directly, unlike the beep helpers, which ask
            // CommonFun.isWinCE.
            return Environment.OSVersion.Platform == PlatformID.WinCE;
        }
        #endregion

        #region 给datagrid 的 DataTable 中动态的添加列

        ///<summary>
        ///给datagrid 的 DataTable 中动态的添加列
        ///</summary>
        public void AddColumn(DataGrid dg, string[] colname, int[] Width, string[][] data)//给表格加数据
        {
            // Builds a fresh read-only table for the grid. Header text comes from colname, widths
            // from Width (one per column), and data supplies the rows, each value placed by
            // position.
            DataSet m_objDs = new DataSet();
            DataView dataview;


            DataTable m_objDt = new DataTable();
            DataRow row = null;
            // The table name must equal the table style's MappingName below, or the DataGrid
            // ignores the custom styles and shows default columns.
            m_objDt.TableName = "checkgoods";
            //动态设置Grid的Stlye

            DataGridTableStyle dgts = new DataGridTableStyle();

            dgts.MappingName = "checkgoods";

            DataGridColumnStyle[] dgcs = new DataGridTextBoxColumn[colname.Length];



            for (int i = 0; i < colname.Length; i++)
            {
                m_objDt.Columns.Add(colname[i].Trim());
                // Each column is renamed col0, col1, … at once, so styles bind by position and
                // repeated header texts never collide inside the table; the given name survives
                // only as HeaderText.
                m_objDt.Columns[i].ColumnName = "col" + i.ToString();
                dgcs[i] = new DataGridTextBoxColumn();
                dgcs[i].MappingName = "col" + i.ToString();
                dgcs[i].HeaderText = colname[i].Trim();
                dgcs[i].Width = Width[i];
                dgts.GridColumnStyles.Add(dgcs[i]);
            }
            // 将创建好的DataGridTableStyle添加到DataGridTableStyles集合中，
            dg.TableStyles.Clear();
            dg.TableStyles.Add(dgts);





            m_objDs.Tables.Add(m_objDt);
            for (int i = 0; i <= data.Length - 1; i++)
            {
                row = m_objDs.Tables[0].NewRow();
                for (int j = 0; j < data[i].Length; j++)
                {

                    // Values fill columns left to right. A data row longer than colname makes
                    // row[j] throw, and a shorter one leaves the trailing cells empty.
                    row[j] = data[i][j];
                }
                m_objDs.Tables[0].Rows.Add(row);
            }
            dataview = new DataView(m_objDs.Tables[0]);
            // Read-only view; the grid shows the data but cannot edit it.
            dataview.AllowEdit = false;
            dg.DataSource = dataview;
            dg.RowHeadersVisible = false;

        }
        #endregion

        #region 给datagrid 的 DataTable 中动态的添加列,第一列为CheckBox

        ///<summary>
        ///给datagrid 的 DataTable 中动态的添加列
        ///</summary>
        public void AddColumnCHK(DataGrid dg, string[] colname, int[] Width, string[][] data)//给表格加数据
        {
            // Same as AddColumn with arrays, but with an extra leading column "colck0", 30 pixels
            // wide, headed "选择". Each row gets "" there, so every data value moves one column to
            // the right.
            DataSet m_objDs = new DataSet();
            DataView dataview;


            DataTable m_objDt = new DataTable();
            DataRow row = null;
            m_objDt.TableName = "checkgoods";
            //动态设置Grid的Stlye

            DataGridTableStyle dgts = new DataGridTableStyle();

            dgts.MappingName = "checkgoods";


            // The array holds one more slot than colname, for the leading column; it is a text-box
            // column, not a checkbox.
            DataGridColumnStyle[] dgcs = new DataGridTextBoxColumn[colname.Length + 1];




            m_objDt.Columns.Add("选择");
            m_objDt.Columns[0].ColumnName = "colck0";
            dgcs[0] = new DataGridTextBoxColumn();
            dgcs[0].MappingName = "colck0";
            dgcs[0].HeaderText = "选择";
            dgcs[0].Width = 30;
            dgts.GridColumnStyles.Add(dgcs[0]);

            for (int i = 0; i < colname.Length; i++)
            {
                m_objDt.Columns.Add(colname[i].Trim());
                // The offset of 1 keeps the data columns named col0, col1, … as in AddColumn,
                // while their table index sits after colck0.
                m_objDt.Columns[i + 1].ColumnName = "col" + i.ToString();
                dgcs[i + 1] = new DataGridTextBoxColumn();
                dgcs[i + 1].MappingName = "col" + i.ToString();
                dgcs[i + 1].HeaderText = colname[i].Trim();
                dgcs[i + 1].Width = Width[i];
                dgts.GridColumnStyles.Add(dgcs[i + 1]);
            }
            // 将创建好的DataGridTableStyle添加到DataGridTableStyles集合中，
            dg.TableStyles.Clear();
            dg.TableStyles.Add(dgts);





            m_objDs.Tables.Add(m_objDt);
            for (int i = 0; i <= data.Length - 1; i++)
            {
                row = m_objDs.Tables[0].NewRow();
                row[0] = "";
                for (int j = 0; j < data[i].Length; j++)
                {

                    row[j + 1] = data[i][j];
                }
                m_objDs.Tables[0].Rows.Add(row);
            }
            dataview = new DataView(m_objDs.Tables[0]);
            dataview.AllowEdit = false;
            dg.DataSource = dataview;
            dg.RowHeadersVisible = false;

        }
        #endregion


        #region 给datagrid 的 DataTable 中动态的添加列[动态列头]

        ///<summary>
        ///给datagrid 的 DataTable 中动态的添加列
        ///</summary>
        public void AddColumn(DataGrid dg, List<string> colname, string[][] data)//给表格加数据
        {
            // Takes entries of the form "Header|Width", for example "Qty|60" gives header "Qty"
            // and width 60. Entries without "|" get width 80, and a non-numeric width makes
            // int.Parse throw.
            dg.DataSource = null;
            // Unbinding the old source first means the grid is not tied to the previous view while
            // its table styles are replaced.
            DataSet m_objDs = new DataSet();
            DataView dataview;


            DataTable m_objDt = new DataTable();
            DataRow row = null;
            m_objDt.TableName = "checkgoods";
            //动态设置Grid的Stlye

            DataGridTableStyle dgts = new DataGridTableStyle();

            dgts.MappingName = "checkgoods";

            DataGridColumnStyle[] dgcs = new DataGridTextBoxColumn[colname.Count];



            for (int i = 0; i < colname.Count; i++)
            {

                string [] s = colname[i].Split('|');



                m_objDt.Columns.Add(s[0].Trim());
                m_objDt.Columns[i].ColumnName = "col" + i.ToString();
                dgcs[i] = new DataGridTextBoxColumn();
                dgcs[i].MappingName = "col" + i.ToString();
                dgcs[i].HeaderText = s[0].Trim();

                //创建列时是否指定长度
                if (s.Length > 1)
                {
                    dgcs[i].Width = int.Parse(s[1]);
                }
                else
                {
                    dgcs[i].Width = 80;
                }
                dgts.GridColumnStyles.Add(dgcs[i]);
            }
            // 将创建好的DataGridTableStyle添加到DataGridTableStyles集合中，
            dg.TableStyles.Clear();
            dg.TableStyles.Add(dgts);





            m_objDs.Tables.Add(m_objDt);

            // A null data array gives an empty table with headers only.
            if (data != null)
            {
                for (int i = 0; i <= data.Length - 1; i++)
                {
                    row = m_objDs.Tables[0].NewRow();
                    // A null entry in data adds no row, so the grid can have fewer rows than data
                    // has entries.
                    if (data[i] != null)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {

                            row[j] = data[i][j];
                        }
                        m_objDs.Tables[0].Rows.Add(row);
                    }

                }
            }
            dataview = new DataView(m_objDs.Tables[0]);
            dataview.AllowEdit = false;
            // AllowNew is off as well as AllowEdit, so no blank new-row line appears.
            dataview.AllowNew = false;


            dg.DataSource = dataview;
            dg.RowHeadersVisible = false;
     
        }
        #endregion


        #region 删除某行
        /// <summary>
        /// 删除某行
        /// </summary>
        public void RemoveRow(DataGrid dg, int RowNum)
        {


            // The count is read before removal. RowNum indexes the underlying table, not the
            // view's current order.
            int i = ((DataView)dg.DataSource).Table.Rows.Count;
            ((DataView)dg.DataSource).Table.Rows.RemoveAt(RowNum);
            // If the last remaining row was removed, an empty row is added back so the grid still
            // shows one line.
            if (i==1)
            {
                ((DataView)dg.DataSource).Table.Rows.Add(new Object[] { });
            }
            dg.Refresh();
        } 
        #endregion
        #region 只有表头
        /// <summary>
        /// 给datagrid 的 DataTable 中动态的添加列
        /// </summary>
        public void AddColumnHeader(DataGrid dg, List<string> colname)//给表格加数据,只有表头
        {
            // Same column setup as the List-based AddColumn, including the "Header|Width" entries
            // and the default width of 80, but it binds an empty table and leaves the view's edit
            // and add defaults as they are.
            dg.DataSource = null;
            DataSet m_objDs = new DataSet();
            DataView dataview;


            DataTable m_objDt = new DataTable();
            m_objDt.TableName = "checkgoods";
            //动态设置Grid的Stlye

            DataGridTableStyle dgts = new DataGridTableStyle();

            dgts.MappingName = "checkgoods";

            DataGridColumnStyle[] dgcs = new DataGridTextBoxColumn[colname.Count];



            for (int i = 0; i < colname.Count; i++)
            {
                string[] s = colname[i].Split('|');
                m_objDt.Columns.Add(s[0].Trim());
                m_objDt.Columns[i].ColumnName = "col" + i.ToString();
                dgcs[i] = new DataGridTextBoxColumn();
                dgcs[i].MappingName = "col" + i.ToString();
                dgcs[i].HeaderText = s[0].Trim();
                //创建列时是否指定长度
                if (s.Length > 1)
                {
                    dgcs[i].Width = int.Parse(s[1]);
                }
                else
                {
                    dgcs[i].Width = 80;
                }
                dgts.GridColumnStyles.Add(dgcs[i]);
            }
            // 将创建好的DataGridTableStyle添加到DataGridTableStyles集合中，
            dg.TableStyles.Clear();
            dg.TableStyles.Add(dgts);





            m_objDs.Tables.Add(m_objDt);
            dataview = new DataView(m_objDs.Tables[0]);
            dg.DataSource = dataview;
            dg.RowHeadersVisible = false;


        }
        #endregion

        #region 根据比例设置控件的大小
        /// <summary>
        /// Records the form's rectangle and then every nested control's, in the order
        /// AutoScaleControl later reads them. Recording here does not set _ctrlNo.
        /// </summary>
        public void ControllInitializeSize(Control mForm)
        {
            // Index 0 of GetSystemMetrics is the primary screen width.
            if (GetSystemMetrics(0) == 320) return;			//如果是240*320分辨率则直接退出
            ControlRect cR;
            //首先保存窗体本身的初始大小
            cR.Left = mForm.Left;
            cR.Top = mForm.Top;
            cR.Width = mForm.Width;
            cR.Height = mForm.Height;
            OldCtrl.Add(cR);
            //递归保存窗体上每个控件的初始大小
            AddControl(mForm);
        }
        /// <summary>
        /// Depth-first: each control is recorded, then its children, before the next sibling. This
        /// must match the walk order in AutoScaleControl exactly.
        /// </summary>
        private void AddControl(Control ctl)//添加每个控件 
        {
            foreach (Control c in ctl.Controls)
            {
                ControlRect cR;
                cR.Left = c.Left;
                cR.Top = c.Top;
                cR.Width = c.Width;
                cR.Height = c.Height;
                OldCtrl.Add(cR);

                if (c.Controls.Count > 0) AddControl(c);
            }
        }
        /// <summary>
        /// Rescales the form's children from the first recorded sizes. The first call records them,
        /// because _ctrlNo is 0. Later calls reuse the same records, since _ctrlNo is reset to 1
        /// before each pass, so repeated calls never add up scaling on scaling.
        /// </summary>
        public void ControlAutoSize(Control mForm)//自动识别该屏幕分辨率 
        {
            if (GetSystemMetrics(0) == 320) return;					//如果屏幕为240*320则退出
            ControlRect cR;
            // The form's own rectangle is stored with Left and Top 0; only its Width and Height
            // feed the scale factors.
            if (_ctrlNo == 0)	//控件数组无数组					
            {
                //首先保存窗体本身的初始大小 
                cR.Left = 0;
                cR.Top = 0;
                cR.Width = mForm.Width;
                cR.Height = mForm.Height;
                OldCtrl.Add(cR);
                //递归保存窗体上每个控件的初始大小 
                AddControl(mForm);
            }
            //下面的窗体大小处理
            //640、320，640、480(VGA)，800、480(Wvga)，800、600，1024、600从控件数组中读取原始坐标的(高度、长度) 
            float wScale;
            float hScale;
            // The ratio of current to recorded form width. A form recorded at 240 wide and now 480
            // gives wScale 2.
            wScale = (float)mForm.Width / OldCtrl[0].Width;//此值根据具体情况而定
            hScale = (float)mForm.Height / OldCtrl[0].Height;
            // Index 0 holds the form itself, so the children start at index 1.
            _ctrlNo = 1;//用控件数组是从1开始
            AutoScaleControl(mForm, wScale, hScale);//该方法是实现将窗体上的控件位置及大小根据Scale的比例进行初始化 


        }
        /// <summary>
        /// Walks the controls in the same depth-first order as AddControl, taking one OldCtrl entry
        /// per control through _ctrlNo.
        /// </summary>
        private void AutoScaleControl(Control ctl, float wScale, float hScale)//根据Scale的比例进行初始化 
        {
            foreach (Control c in ctl.Controls)
            {
                //PDA分辨率扩充倍数 
                int ctrLeft0 = OldCtrl[_ctrlNo].Left;
                int ctrTop0 = OldCtrl[_ctrlNo].Top;
                int ctrWidth0 = OldCtrl[_ctrlNo].Width;
                int ctrHeight0 = OldCtrl[_ctrlNo].Height;
                // 调整控件位置和大小
                c.Left = (int)((ctrLeft0) * wScale);

                c.Width = (int)((ctrWidth0) * wScale);

                // The cursor moves past this control's entry before its children are visited,
                // which keeps it aligned with the recording order.
                _ctrlNo++;
                if (c.Controls.Count > 0) AutoScaleControl(c, wScale, hScale);
            }
        }
        #endregion

        #region 创建托盘号
        /// <summary>
        /// 创建托盘号
        /// </summary>
        /// <returns></returns>
        public string createTrayNo()
        {

            string tray = "";
            Random a = new Random();
            // Next's upper bound is exclusive, so b is 0–98. After padding it always adds exactly
            // two digits.
            int b = a.Next(0, 99);
            tray = DateTime.Now.ToString("ddHHmmss");
            // Gives "XP" plus day, hour, minute and second plus two digits, for example
            // "XP0514032707": 12 characters.
            tray = "XP" + tray + b.ToString().PadLeft(2, '0');
            return tray;
        }
        #endregion

        #region 错误警讯
        /// <summary>
        /// 校验错误警讯
        /// </summary>
        public void csAlert(string messageStr)
        {
            // "No" is the default button and answering No shows the same message again. The method
            // returns only when the operator picks Yes.
            if (MessageBox.Show(messageStr, "点击'是'继续扫描", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                csAlert(messageStr);

            }

        } 
        #endregion


        #region 生成随机散件单号
        /// <summary>
        /// 生成随机散件单号
        /// </summary>
        /// <returns></returns>
        public string createRandomPDNo()
        {

            string tray = "";
            Random a = new Random();
            // One random digit, 0–8, since the upper bound of Next is exclusive.
            int b = a.Next(0, 9);
            tray = DateTime.Now.ToString("yyMMddHHmmss");
            // Gives "SPD" plus a 12-digit yyMMddHHmmss stamp plus one digit: 16 characters.
            tray = "SPD" + tray + b.ToString();
            return tray;
        }
        #endregion

        #region 获取日期

        public string GetFdate(string date)
        {

            DateTime dt;
            dt = new DateTime();
            // Parsed with Convert.ToDateTime under the current culture; text it cannot parse
            // throws FormatException. The time part is dropped.
            dt = Convert.ToDateTime(date);
            string strDate;

            string year = dt.Date.Year.ToString();
            string month = dt.Date.Month.ToString();
            string day = dt.Date.Day.ToString();
            // A single-digit month or day is zero-padded, so month "3" becomes "03" and the result
            // is always yyyyMMdd.
            if (month.Length == 1)
            {
                month = "0" + month;
            }
            if (day.Length == 1)
            {
                day = "0" + day;
            }
            strDate = year + month + day;
            return strDate;
        } 
        #endregion


        #region 正则检查整数 浮点数  正整数

        public bool IsNumeric(string value)
        {
            // Optional sign, digits, an optional single point, then digits. The empty string, a
            // lone "+" and a lone "." all match, so they count as numeric.
            return Regex.IsMatch(value, @"^[+-]?\d*[.]?\d*$");
        }


        /// <summary>
        /// Rejecting trimmed lengths of 8 or more keeps any accepted value within 7 characters, at
        /// most 9999999, well inside int range.
        /// </summary>
        public bool IsInt(string value)
        {
            //canot be too Larger        
            if (value.Trim().Length >= 8)
            {
                return false;
            }
            // The regex runs on the untrimmed text, so surrounding spaces fail even though the
            // length check trims.
            return Regex.IsMatch(value, @"^[+-]?\d*$");
        }


        public bool IsUnsign(string value)
        {
            // Like IsNumeric without a sign: unsigned digits with at most one decimal point. It
            // also matches the empty string.
            return Regex.IsMatch(value, @"^\d*[.]?\d*$");
        }
        #endregion

        #region 如果两值相等则返回true
        /// <summary>
        /// 如果两值相等则返回true
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public bool isTextEqual(TextBox A, TextBox B)
        {
     
            // A blank box on either side never counts as equal.
            if (A.Text.Trim() == "" || B.Text.Trim() == "")
            {
                return false;
            }
            else
            {
                if (IsInt(A.Text) && IsInt(B.Text))
                {
                    // Compares numerically, so "007" and "7" are equal. Text that fails IsInt,
                    // such as "1.5", always gives false.
                    int sum = int.Parse(A.Text) - int.Parse(B.Text);
                    if (sum == 0)
                    {

                        return true;

                    }
                }
                return false;

            }
  
        }
        #endregion


        #region 判断条码是否69码
/// <summary>
/// Accepts a trimmed code of exactly 8 or 13 characters starting with "69". Null or empty input
/// returns false.
/// </summary>
public  bool is69Code(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            str = str.Trim();
            if (str.Length!=8 && str.Length!=13)
            {
                return false;
            }
            if (str.Substring(0,2)!="69")
            {
                return false;
            }
            return true ;
        }
        #endregion
        #region 状态栏
        public void setStatusLable(Label lbl_status, string message, int level)
        {
            // Font size shrinks with message length: under 10 characters gives 14pt, 10–16 gives
            // 11pt, 17 or more gives 9pt.
            if (message.Length < 10)
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            }
            else if (message.Length >= 10 && message.Length < 17)
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            }
            else if (message.Length >= 17 && message.Length < 22)
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            }
            else
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            }
            lbl_status.Text = message;

            // Level 0 gives red on lime, which the barcode checks use for failures. Level 1 gives
            // lime with black text, and any other level gives yellow.
            if (level == 0)
            {
                lbl_status.BackColor = Color.Red;
                lbl_status.ForeColor = Color.Lime;
            }
            else if (level == 1)
            {
                lbl_status.BackColor = Color.Lime;
                lbl_status.ForeColor = Color.Black;


            }
            else
            {
                lbl_status.BackColor = Color.Yellow;
                lbl_status.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Overload with no level; it uses the same font sizing and always the yellow style.
        /// </summary>
        public void setStatusLable(Label lbl_status, string message)
        {
            if (message.Length < 10)
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            }
            else if (message.Length >= 10 && message.Length < 17)
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            }
            else if (message.Length >= 17 && message.Length < 22)
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            }
            else
            {
                lbl_status.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            }
            lbl_status.BackColor = Color.Yellow;
            lbl_status.ForeColor = Color.Black;

            lbl_status.Text = message;
        }
        #endregion
        #region 由69码获取型号
        public string GetProductByBarcode(string barcode)
        {

            // Null or blank input gives "".
            if (barcode == null || barcode.Trim() == "")
            {
                return "";
            }

            // Trimmed and uppercased before slicing, so the product code returned is always
            // uppercase.
            barcode = barcode.Trim().ToUpper();


            //20位69码
            if (barcode.Length == 20)
            {
                return barcode.Substring(0, 9);
            }
            //22位69码
            if (barcode.Length == 22)
            {
                return barcode.Substring(0, 11);
            }



            return "";

        }
        #endregion
        #region 由69码获取型号 12-13位有效数据
        public string GetProductByBarcode2(string barcode)
        {
            if (barcode == null || barcode.Trim() == "")
            {
                return "";
            }

            barcode = barcode.Trim().ToUpper();


            //大于等于22小于等于24
            if (barcode.Length >= 22 && barcode.Length<=24)
            {
                return barcode.Substring(0, 12);
            }
            return "";

        }
        #endregion

        #region 给全局变量赋值,登录后主框架必须执行此方法

        /// <summary>
        /// Copies the logged-in user's factory, warehouse, work-area and region fields into the
        /// static globals BraviLin.GlobalParams and iwmsGlobal. A null argument shows a message and
        /// changes nothing.
        /// </summary>
        public void SetGlobalPrama(baseUserDomain workAreaDto)
        {
            if (workAreaDto != null)
            {
                //GlobalParams
                BraviLin.GlobalParams._factoryCode = workAreaDto.factoryCode;
                BraviLin.GlobalParams._factoryName = workAreaDto.factoryName;
                BraviLin.GlobalParams._warehouseCode = workAreaDto.warehouseCode;
                BraviLin.GlobalParams._warehouseName = workAreaDto.warehouseName;
                BraviLin.GlobalParams._workareaCode = workAreaDto.workareaCode;
                BraviLin.GlobalParams._workareaName = workAreaDto.workareaName;


                //iwmsGlobal变量赋值
              
                iwmsGlobal.g_regionCode = workAreaDto.regionCode;
                // The region name global is taken from regionDesc.
                iwmsGlobal.g_regionName = workAreaDto.regionDesc;

            }
            else
            {
                MessageBox.Show("设置全局变量失败,baseUserDomain为Null ");
            }
             
        }


        #endregion
        
        #region 创建袖珍托盘号
        /// <summary>
        /// 创建托盘号
        /// </summary>
        /// <returns></returns>
        public string createTracNo()
        {

            string tray = "";
            Random a = new Random();
            // Same scheme as createTrayNo but with the "YK" prefix: "YK" plus ddHHmmss plus a
            // zero-padded 00–98.
            int b = a.Next(0, 99);
            tray = DateTime.Now.ToString("ddHHmmss");
            tray = "YK" + tray + b.ToString().PadLeft(2, '0');
            return tray;
        }
        #endregion


        public void setOrdertypeCBBIterms(ComboBox ordertypeCBB)
        {
            // Clears the combo box and fills it with twelve fixed entries, indices 0–11, in the
            // order below.
            ordertypeCBB.Items.Clear();
            string[] preStr = new string[] { "配车单", "运单", "交货单", "提单", "提货单", "WMS单", "快递单", "集配单", "拣货单","不良品预约单","来源单","面签" };
            foreach (string str in preStr)
            {
                ordertypeCBB.Items.Add(str);
            }
        }

        /// <summary>
        /// Handles scanned order numbers that start with "+X". It removes the two-character prefix
        /// and selects the matching order type. A "+Y" later in the text splits a combined scan.
        /// Text that does not start with "+" is left as it is, apart from uppercasing.
        /// </summary>
        public void autoMatchOrdertype(ComboBox cbbtype, TextBox orderno)
        {
            if (null == orderno)
                return;
            if (null == orderno.Text)
                return;
            if ("" == orderno.Text)
                return;
            if (null == cbbtype)
                return;
            if (0 == cbbtype.Items.Count)
                return;
            // Uppercasing first lets a lowercase scan such as "+p" match the cases below.
            orderno.Text = orderno.Text.ToUpper();
            // Needs more than two characters, so a bare "+P" is left untouched.
            if (orderno.Text.Trim().Length > 2)
            {
                string matchStr = orderno.Text.Trim().Substring(0, 2);

                if (!matchStr.Substring(0, 1).Equals("+"))
                {
                    return;
                }
                // Drops the two-character prefix. "+PABC+Y12" becomes "ABC+Y12" while matchStr
                // keeps "+P".
                orderno.Text = orderno.Text.Trim().Substring(2, orderno.Text.Trim().Length - 2);
                if (-1 != orderno.Text.IndexOf("+Y"))
                {
                    // If the waybill type (index 1) is already selected, only the part after "+Y"
                    // is kept: "ABC+Y12" becomes "12".
                    if (1 == cbbtype.SelectedIndex)
                    {
                        orderno.Text = orderno.Text.Trim().Substring(orderno.Text.IndexOf("+Y") + 2);
                    }
                    else if (matchStr == "+P")
                    {
                        // Otherwise a "+P" scan selects index 0 and keeps the part before "+Y":
                        // "ABC+Y12" becomes "ABC". For any other prefix the text is left with "+Y"
                        // in it and the selection stays as it is.
                        cbbtype.SelectedIndex = 0;
                        orderno.Text = orderno.Text.Trim().Substring(0, orderno.Text.IndexOf("+Y"));
                    }
                }
                else switch (matchStr)
                    {
                        case "+P":
                            // Prefixes map to fixed combo-box indices. "+J" selects 7, "+B" 9 and
                            // "+M" 11; an unknown prefix is stripped but leaves the selection
                            // unchanged.
                            cbbtype.SelectedIndex = 0;
                            break;
                        case "+Y":
                            cbbtype.SelectedIndex = 1;
                            break;
                        case "+H":
                            cbbtype.SelectedIndex = 2;
                            break;
                        case "+T":
                            cbbtype.SelectedIndex = 3;
                            break;
                        case "+A":
                            cbbtype.SelectedIndex = 4;
                            break;
                        case "+J":
                            cbbtype.SelectedIndex = 7;
                            break;
                        case "+B":
                            cbbtype.SelectedIndex = 9;
                            break;
                        case "+M":
                            cbbtype.SelectedIndex = 11;
                            break;
                        default:
                            break;
                    }
            }
        }

    }
}
