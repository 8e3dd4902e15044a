using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 一点找样
    /// </summary>
    public class SampleDown : FastForm
    {
        public SampleDown()
        {
            this.Name = "SampleDown";
            this.Text = "一点找样";
        }
    }
}
