using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// 选择库区（非工厂用户）：菜单为 FormIndustryMenu 的按钮 href 列表
    /// </summary>
    public class Form_selectWL_Industry : Form_selectWL
    {
        /// <summary>
        /// This hides the base RFMenus, so code holding a Form_selectWL reference still reads the
        /// base field.
        /// </summary>
        public new RFMenusDTO1 RFMenus;

        public Form_selectWL_Industry(string[] header, string[][] rows)
            : base(header, rows)
        {
            this.Name = "Form_selectWL_Industry";
        }

        protected override void ReadMenus(string result)
        {
            RFMenus = JsonConvert.DeserializeObject<RFMenusDTO1>(result);
        }
    }
}
