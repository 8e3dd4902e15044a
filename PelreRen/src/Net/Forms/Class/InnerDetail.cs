/*
 * One detail line of an inner-trade contract. SaveBill sends each field as the parameter of the
 * same name, null text as NULL and the decimals as given.
 */
using System;

namespace PelreRen.Net.Forms.Class
{
	/// <summary>
	/// 内贸合同明细(WI_TMS_BillList)
	/// </summary>
	public class InnerDetail
	{
		public string FillID;
		public string Number;
		public string WareID;
		public string CnName;
		public string CnPack;
		public string CnUnit;
		public string Box_No;
		public decimal PackLh;
		public decimal PackSl;
		public decimal Pack_l;
		public decimal Pack_w;
		public decimal Pack_h;
		public decimal PackMz;
		public decimal PackJz;
		public decimal PackTj;
		public decimal Price1;
		public decimal Price2;
		public decimal Price3;
		public decimal BoxSum;
		public decimal SumBox;
	}
}
