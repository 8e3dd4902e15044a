using ElteRia.Usl.Core;

namespace Velvotec.Net.Office
{
	/// <summary>
	/// 厂家资料: 同一客户资料窗体, 记录类型为 'Factory'
	/// </summary>
	public class Factory : Customs
	{
		public Factory()
		{
			this.Name = "Factory";
			this.clientType = "Factory";
		}

		/// <summary>
		/// 新建厂家: country 为 "编号-国家", 客户区域取国家名, 客户分类为所选分类
		/// </summary>
		public void FactoryAdd(string country, string category)
		{
			this.textEdit5.Text = category;
			CustomsAdd(null, country.Substring(country.IndexOf('-') + 1));
		}

		/// <summary>
		/// 编辑厂家(关闭等待窗口)
		/// </summary>
		public void FactoryEdit(string autoId, WaitDialogForm wait)
		{
			CustomsEdit(autoId, wait);
		}
	}
}
