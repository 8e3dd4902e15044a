using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 外贸报价
    /// </summary>
    public class OuterQuote : FastForm
    {
        public OuterQuote()
        {
            this.Name = "OuterQuote";
            this.Text = "外贸报价";
        }
    }
}
