using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 我的报价
    /// </summary>
    public class QuoteAdmin : FastForm
    {
        public QuoteAdmin()
        {
            this.Name = "QuoteAdmin";
            this.Text = "我的报价";
        }
    }
}
