using ElteRia.Win.FastEditors;
using ElteRia.Usl.Core;

namespace Velvotec.Net.Office
{
    /// <summary>
    /// 厂家资料
    /// </summary>
    public class Factory : FastForm
    {
        public Factory()
        {
            this.Name = "Factory";
            this.Text = "厂家资料";
        }

        /// <summary>
        /// 新建厂家
        /// </summary>
        public void FactoryAdd(string country, string category)
        {
            this.Show();
        }

        /// <summary>
        /// 编辑厂家（关闭等待窗口）
        /// </summary>
        public void FactoryEdit(string autoId, WaitDialogForm wait)
        {
            wait.Close();
            this.Show();
        }
    }
}
