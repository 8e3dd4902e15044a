using System;

namespace PelreRen.Net.Forms.Manage
{
	/// <summary>
	/// 报价窗口之间传递的参数
	/// </summary>
	public class QuoteModel
	{
		/// <summary>
		/// 选中的样品编号(以 \r 分隔), 新建报价用
		/// </summary>
		public static string AddsPriceParameters;
		/// <summary>
		/// 要打开的报价(合同)编号
		/// </summary>
		public static string EditPriceParameters;
	}
}
