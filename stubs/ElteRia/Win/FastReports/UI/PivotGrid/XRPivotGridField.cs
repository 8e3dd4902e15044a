// Stand-in for the ElteRia report engine's pivot-grid report field (the field type the report field collection creates).
using ElteRia.Win.FastPivotGrid;

namespace ElteRia.Win.FastReports.UI.PivotGrid {
	public class XRPivotGridField : PivotGridField {
		public XRPivotGridField(string fieldName, PivotArea area) : base(fieldName, area) {
		}
	}
}
