/*
 * Reads and writes the current language in wmsConfig.xml and applies per-form texts from
 * languages\<language>.xml, both under Program.CurrentPath. Each call reloads the files from disk,
 * so a language set by SetDefaultLanguage takes effect the next time a form loads its texts.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using dravoTra;

namespace languages
{
    /// <summary>
    /// 多语言：languages\语言.xml（ChineseSimplified、English、Russian）按窗体 Name 存放
    /// 控件文本（Text）与提示信息（Message）；当前语言保存在 wmsConfig.xml 的 Config/Language。
    /// </summary>
    public static class MultiLanguage
    {
        private static string ConfigFile
        {
            get { return Path.Combine(Program.CurrentPath, "wmsConfig.xml"); }
        }

        public static string GetDefaultLanguage()
        {
            // Any failure to load the config, or a missing or blank Language node, falls back to
            // "ChineseSimplified". The stored value is returned trimmed.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ConfigFile);
                XmlNode node = doc.SelectSingleNode("Config/Language");
                if (node != null && node.InnerText.Trim() != "")
                    return node.InnerText.Trim();
            }
            catch (Exception)
            {
            }
            return "ChineseSimplified";
        }

        public static void SetDefaultLanguage(string language)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigFile);
            XmlNode node = doc.SelectSingleNode("Config/Language");
            // Unlike the reader, this does not catch load or save errors. A missing Language node
            // is appended under the document root before the value is written.
            if (node == null)
                node = doc.DocumentElement.AppendChild(doc.CreateElement("Language"));
            node.InnerText = language;
            doc.Save(ConfigFile);
        }

        /// <summary>
        /// 读取窗体的提示信息，键为 Message 的 Key
        /// </summary>
        public static Hashtable ReadMessage(string formName, string language)
        {
            Hashtable table = new Hashtable();
            XmlNode form = ReadForm(formName, language);
            if (form != null)
            {
                foreach (XmlNode node in form.SelectNodes("Message"))
                    table[node.Attributes["Key"].Value] = node.InnerText;
            }
            // An absent form section gives an empty table, not null.
            return table;
        }

        /// <summary>
        /// 按当前语言设置窗体及其控件的文本
        /// </summary>
        public static void LoadLanguage(Form form)
        {
            XmlNode node = ReadForm(form.Name, GetDefaultLanguage());
            if (node == null)
                return;
            foreach (XmlNode text in node.SelectNodes("Text"))
            {
                string name = text.Attributes["Name"].Value;
                if (name == form.Name)
                    form.Text = text.InnerText;
                // Find with true also searches nested containers, and every control with that Name
                // gets the text.
                foreach (Control control in form.Controls.Find(name, true))
                    control.Text = text.InnerText;
            }
        }

        private static XmlNode ReadForm(string formName, string language)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Path.Combine(Program.CurrentPath, "languages"), language + ".xml"));
            // Selects the Form element whose Name attribute equals formName under the Language
            // root, or null when there is none. The language file itself must exist, or Load
            // throws.
            return doc.SelectSingleNode("Language/Form[@Name='" + formName + "']");
        }
    }
}
