/*
 * Header of an inner-trade contract. SaveBill matches it by BillID to insert or update, sends null
 * text as NULL, and sends the three dates as SQL DateTime.
 */
using System;

namespace PelreRen.Net.Forms.Class
{
	/// <summary>
	/// 内贸合同主表(WI_TMS_BillOrder)
	/// </summary>
	public class InnerMaster
	{
		public string BillID;
		public string Client;
		public string IncomeDepot;
		public string MarkID;
		public string QualityPerson;
		public string SatrapPerson;
		public string TransactorPerson;
		public string DepotPerson;
		public string BatchNo;
		public string Remark;
		public string Creator;
		public string Auditor;
		public DateTime Orderda;
		public DateTime CreateDate;
		public DateTime CheckDate;
	}
}
