// Stand-in for the ElteRia report engine's binding context: one currency manager per data source and member, a relation path ("table.relation") following its parent's position.
using System.Windows.Forms;
using ElteRia.Dal.Core.Browsing;
using ElteRia.Win.FastReports.Native.CalculatedFields;

namespace ElteRia.Win.FastReports.Native.Data {
	public class XRDataContext : BindingContext {
		protected virtual ListControllerBase CreateListCotroller() {
			return new ListControllerBase();
		}
		protected virtual CalculatedPropertyDescriptor CreateCalculatedPropertyDescriptor(CalculatedField calculatedField) {
			return new CalculatedPropertyDescriptor(calculatedField, null);
		}
	}
}

namespace ElteRia.Win.FastReports.Native.DataOperation {
	public class SortedListController : ListControllerBase {
	}
}

namespace ElteRia.Win.FastReports.Native.CalculatedFields {
	public class CalculatedField {
		public string Name { get; set; }
		public string DataMember { get; set; }
	}
	// The calculated field as a property of the lists of its report.
	public class CalculatedPropertyDescriptor {
		public CalculatedPropertyDescriptor(CalculatedField field, ElteRia.Win.FastReports.UI.FastReportBase report) {
			Field = field;
			Report = report;
		}
		public CalculatedField Field { get; private set; }
		public ElteRia.Win.FastReports.UI.FastReportBase Report { get; private set; }
	}
}
