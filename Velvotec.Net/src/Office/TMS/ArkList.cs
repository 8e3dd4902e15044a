/*
 * An empty 票据 window: a FastForm whose constructor sets only its name and caption.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 票据
    /// </summary>
    public class ArkList : FastForm
    {
        public ArkList()
        {
            this.Name = "ArkList";
            this.Text = "票据";
        }
    }
}
