/*
 * An empty 采购合同 window: a FastForm whose constructor sets only its name and caption.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 采购合同
    /// </summary>
    public class Form11 : FastForm
    {
        public Form11()
        {
            this.Name = "Form11";
            this.Text = "采购合同";
        }
    }
}
