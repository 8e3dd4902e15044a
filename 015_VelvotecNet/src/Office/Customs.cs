using ElteRia.Win.FastEditors;
using ElteRia.Usl.Core;

namespace Velvotec.Net.Office
{
    /// <summary>
    /// 客户资料
    /// </summary>
    public class Customs : FastForm
    {
        public Customs()
        {
            this.Name = "Customs";
            this.Text = "客户资料";
        }

        /// <summary>
        /// 新建客户
        /// </summary>
        public void CustomsAdd(string forShort, string chinese)
        {
            this.Show();
        }

        /// <summary>
        /// 编辑客户（关闭等待窗口）
        /// </summary>
        public void CustomsEdit(string autoId, WaitDialogForm wait)
        {
            wait.Close();
            this.Show();
        }
    }
}
