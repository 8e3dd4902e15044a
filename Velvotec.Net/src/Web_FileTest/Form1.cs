/*
 * Declares a FastForm window whose only setup is its Name and its caption "应收应付".
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Web_FileTest
{
    /// <summary>
    /// 应收应付
    /// </summary>
    public class Form1 : FastForm
    {
        public Form1()
        {
            this.Name = "Form1";
            this.Text = "应收应付";
        }
    }
}
