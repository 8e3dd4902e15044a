using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 开始报价
    /// </summary>
    public class BeginPrice : FastForm
    {
        private string clientAutoId;

        /// <param name="clientAutoId">WT_CRM_Client.AutoID</param>
        public BeginPrice(string clientAutoId)
        {
            this.clientAutoId = clientAutoId;
            this.Name = "BeginPrice";
            this.Text = "开始报价";
        }
    }
}
