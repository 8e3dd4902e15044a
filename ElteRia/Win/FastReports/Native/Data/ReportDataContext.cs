/*
 * Builds a report-bound data context that sorts its lists and ties calculated fields to the owning
 * report, plus a browser over an empty array.
 */
using System;
using Microsoft.Win32;
using ElteRia.Win.FastReports.UI;
using ElteRia.Win.FastReports.Native.DataOperation;
using ElteRia.Win.FastReports.Native.CalculatedFields;
using ElteRia.Dal.Core.Browsing;

namespace ElteRia.Win.FastReports.Native.Data {
	public class ReportDataContext : XRDataContext {
		private FastReportBase owner;
		public FastReportBase Owner {
			get { return owner; }
		}
		
		#region public ctors

		/// <summary>
		/// Rejects a null owner, so Owner and every calculated descriptor always have a report.
		/// </summary>
		public ReportDataContext(FastReportBase owner) {
			if(owner == null)
				throw new ArgumentNullException("owner");
			this.owner = owner;
		}
		/// <summary>
		/// Since owner is never null, passing null returns false.
		/// </summary>
		public bool HasOwner(FastReportBase report) {
			return object.Equals(owner, report);
		}
		#endregion
		protected override ListControllerBase CreateListCotroller() {
			return new SortedListController();
		}
		protected override CalculatedPropertyDescriptor CreateCalculatedPropertyDescriptor(CalculatedField calculatedField) {
			return new CalculatedPropertyDescriptor(calculatedField, Owner);
		}
	}
	
	internal class EmptyListBrowser : ListBrowser {
		/// <summary>
		/// Setter discards values, so the browser never moves.
		/// </summary>
		public override int Position { get  {return 0;} set   {} }
		public EmptyListBrowser() : base(new ListControllerBase()) {
			this.SetDataSource(new object[0]);
		}
	}
}
