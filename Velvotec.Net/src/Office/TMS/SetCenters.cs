/*
 * Form with no controls of its own; it only sets its name and window title.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 设置中心
    /// </summary>
    public class SetCenters : FastForm
    {
        public SetCenters()
        {
            this.Name = "SetCenters";
            this.Text = "设置中心";
        }
    }
}
