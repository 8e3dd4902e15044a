using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Plugins
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public class FormImg : FastForm
    {
        public FormImg()
        {
            this.Name = "FormImg";
            this.Text = "图片处理";
        }
    }
}
