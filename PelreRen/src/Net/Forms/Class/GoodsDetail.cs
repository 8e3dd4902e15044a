/*
 * Plain field holder filled by GoodsManage. MainID carries a product's AutoID or a price-list
 * row's Belong, and Price3 is 0 for products.
 */
using System;

namespace PelreRen.Net.Forms.Class
{
	/// <summary>
	/// 选入合同的一条样品或价格库记录
	/// </summary>
	public class GoodsDetail
	{
		public string MainID;
		public string FillID;
		public string Number;
		public string WareID;
		public string CnName;
		public string CnPack;
		public string CnUnit;
		public decimal Pack_l;
		public decimal Pack_w;
		public decimal Pack_h;
		public decimal PackLh;
		public decimal PackSl;
		public decimal PackMz;
		public decimal PackJz;
		public decimal PackTj;
		public decimal Price1;
		public decimal Price2;
		public decimal Price3;
	}
}
