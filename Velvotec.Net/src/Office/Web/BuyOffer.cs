/*
 * Form with no controls of its own; it only sets its name and window title.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 我要订货
    /// </summary>
    public class BuyOffer : FastForm
    {
        public BuyOffer()
        {
            this.Name = "BuyOffer";
            this.Text = "我要订货";
        }
    }
}
