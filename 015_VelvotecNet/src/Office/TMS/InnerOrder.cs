using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 内贸合同
    /// </summary>
    public class InnerOrder : FastForm
    {
        public InnerOrder()
        {
            this.Name = "InnerOrder";
            this.Text = "内贸合同";
        }
    }
}
