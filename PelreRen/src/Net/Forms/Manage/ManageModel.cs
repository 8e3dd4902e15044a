using System;

namespace PelreRen.Net.Forms.Manage
{
	/// <summary>
	/// 管理窗口之间传递的参数
	/// </summary>
	public class ManageModel
	{
		/// <summary>
		/// 已选的样品编号(以 \r 分隔)
		/// </summary>
		public static string AddGoodsParameters;
	}
}
