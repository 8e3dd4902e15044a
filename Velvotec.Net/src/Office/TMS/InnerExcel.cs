/*
 * An empty 内贸表格 window: a FastForm whose constructor sets only its name and caption.
 */
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 内贸表格
    /// </summary>
    public class InnerExcel : FastForm
    {
        public InnerExcel()
        {
            this.Name = "InnerExcel";
            this.Text = "内贸表格";
        }
    }
}
