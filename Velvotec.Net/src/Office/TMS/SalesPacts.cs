/*
 * Form with no controls of its own; it only sets its name and window title.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 销售管理
    /// </summary>
    public class SalesPacts : FastForm
    {
        public SalesPacts()
        {
            this.Name = "SalesPacts";
            this.Text = "销售管理";
        }
    }
}
