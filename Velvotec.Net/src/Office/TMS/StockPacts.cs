/*
 * Form with no controls of its own; it only sets its name and window title.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 采购管理
    /// </summary>
    public class StockPacts : FastForm
    {
        public StockPacts()
        {
            this.Name = "StockPacts";
            this.Text = "采购管理";
        }
    }
}
