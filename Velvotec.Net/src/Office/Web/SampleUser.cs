/*
 * Declares a FastForm window whose only setup is its Name and its caption "我的商友".
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 我的商友
    /// </summary>
    public class SampleUser : FastForm
    {
        public SampleUser()
        {
            this.Name = "SampleUser";
            this.Text = "我的商友";
        }
    }
}
