/*
 * Declares a FastForm window whose only setup is its Name and its caption "业务提成".
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Web_FileTest
{
    /// <summary>
    /// 业务提成
    /// </summary>
    public class Form2 : FastForm
    {
        public Form2()
        {
            this.Name = "Form2";
            this.Text = "业务提成";
        }
    }
}
