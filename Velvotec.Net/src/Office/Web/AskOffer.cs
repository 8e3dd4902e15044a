/*
 * Form with no controls of its own; it only sets its name and window title.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 询价管理
    /// </summary>
    public class AskOffer : FastForm
    {
        public AskOffer()
        {
            this.Name = "AskOffer";
            this.Text = "询价管理";
        }
    }
}
