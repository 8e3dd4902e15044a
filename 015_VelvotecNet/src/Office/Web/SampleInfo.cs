using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 发布样品（本公司样品）
    /// </summary>
    public class SampleInfo : FastForm
    {
        private string autoId;

        public SampleInfo()
        {
            this.Name = "Web_SampleSend";
            this.Text = "发布样品";
        }

        /// <param name="autoId">View_Products.AutoID</param>
        public SampleInfo(string autoId)
            : this()
        {
            this.autoId = autoId;
        }
    }
}
