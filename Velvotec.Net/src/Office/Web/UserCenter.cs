/*
 * Declares a FastForm window whose only setup is its Name and its caption "会员中心".
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 会员中心
    /// </summary>
    public class UserCenter : FastForm
    {
        public UserCenter()
        {
            this.Name = "UserCenter";
            this.Text = "会员中心";
        }
    }
}
