using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Plugins
{
    /// <summary>
    /// 我的应用
    /// </summary>
    public class FormPlat : FastForm
    {
        public FormPlat()
        {
            this.Name = "FormPlat";
            this.Text = "我的应用";
        }
    }
}
