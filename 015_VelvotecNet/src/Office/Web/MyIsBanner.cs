using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 我的广告
    /// </summary>
    public class MyIsBanner : FastForm
    {
        public MyIsBanner()
        {
            this.Name = "MyIsBanner";
            this.Text = "我的广告";
        }
    }
}
