using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 客户询价报价管理
    /// </summary>
    public class QuotePrice : FastForm
    {
        public QuotePrice()
        {
            this.Name = "QuotePrice";
            this.Text = "报价管理";
        }
    }
}
