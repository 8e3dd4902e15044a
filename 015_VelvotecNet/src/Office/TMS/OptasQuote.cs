using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 选择商品：确定后 Text 为来源（1 价格库，其它为商品库），Tag 为所选编号 List&lt;string&gt;
    /// </summary>
    public class OptasQuote : FastForm
    {
        public OptasQuote()
        {
            this.Name = "OptasQuote";
            this.Text = "选择商品";
        }
    }
}
