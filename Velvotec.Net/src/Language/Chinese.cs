/*
 * Creating an instance is the whole effect: its constructor replaces the static Active localizers
 * of the editors, navigation bar and reports with Chinese resources.
 */
namespace Velvotec.Net.Language
{
    /// <summary>
    /// 控件中文化：安装编辑器、导航条、报表的中文本地化
    /// </summary>
    public class Chinese
    {
        public Chinese()
        {
            ElteRia.Win.FastEditors.Controls.Localizer.Active = new global::Language.Editors_CN();
            ElteRia.Win.FastNavBar.NavBarLocalizer.Active = new global::Language.NavBar_CN();
            ElteRia.Win.FastReports.Localization.ReportLocalizer.Active = new global::Language.Reports_CN();
        }
    }
}
