using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 样品管理
    /// </summary>
    public class GoodsAdmin : FastForm
    {
        /// <summary>
        /// 当前打开的样品管理窗口（高级搜索回调）
        /// </summary>
        public static GoodsAdmin samplenews;

        public GoodsAdmin()
        {
            this.Name = "GoodsAdmin";
            this.Text = "样品管理";
            samplenews = this;
        }

        /// <summary>
        /// 加载样品：mode 0 每周新样，mode 1 按 where 条件
        /// </summary>
        public void LoadGoods(string where, int mode)
        {
        }
    }
}
