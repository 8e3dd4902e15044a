using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 网站样品资料（管理）
    /// </summary>
    public class SampleNews : FastForm
    {
        private string autoId;

        public SampleNews()
        {
            this.Name = "Web_SampleNews";
            this.Text = "样品资料";
        }

        /// <param name="autoId">View_Products.AutoID</param>
        public SampleNews(string autoId)
            : this()
        {
            this.autoId = autoId;
        }
    }
}
