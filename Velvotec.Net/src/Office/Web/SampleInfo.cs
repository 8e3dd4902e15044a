/*
 * Reuses the web SampleNews form as is and only changes its Name and Text. The id constructor
 * loads that sample through the base constructor.
 */
namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 发布样品（本公司样品）: 与 SampleNews 相同的样品资料窗口, 调用方只传入本公司的样品
    /// </summary>
    public class SampleInfo : SampleNews
    {
        public SampleInfo()
        {
            this.Name = "Web_SampleSend";
            this.Text = "发布样品";
        }

        /// <param name="autoId">View_Products.AutoID</param>
        public SampleInfo(string autoId)
            : base(autoId)
        {
            this.Name = "Web_SampleSend";
            this.Text = "发布样品";
        }
    }
}
