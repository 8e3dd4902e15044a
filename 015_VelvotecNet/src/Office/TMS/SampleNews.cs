using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 样品资料
    /// </summary>
    public class SampleNews : FastForm
    {
        private string autoId;

        public SampleNews()
        {
            this.Name = "SampleNews";
            this.Text = "样品资料";
        }

        /// <param name="productAutoId">View_Products.AutoID</param>
        public SampleNews(string productAutoId)
            : this()
        {
            autoId = productAutoId;
        }
    }
}
