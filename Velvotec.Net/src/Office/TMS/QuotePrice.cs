/*
 * Reuses QuoteAdmin but passes false, so both lists show every user's records.
 */
namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 报价管理：所有用户的报价单和内贸合同（同 QuoteAdmin）
    /// </summary>
    public class QuotePrice : QuoteAdmin
    {
        public QuotePrice() : base(false)
        {
            this.Name = "QuotePrice";
            this.Text = "报价管理";
        }
    }
}
