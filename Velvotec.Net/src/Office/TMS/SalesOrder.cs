/*
 * Form with no controls of its own; it only sets its name and window title.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 订单管理
    /// </summary>
    public class SalesOrder : FastForm
    {
        public SalesOrder()
        {
            this.Name = "SalesOrder";
            this.Text = "订单管理";
        }
    }
}
