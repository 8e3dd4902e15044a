/*
 * Exposes the print appearances of a report pivot grid through properties typed as
 * XRAppearanceObject. The constructor passes the view-info data to PivotGridAppearancesPrint. Each
 * property reads the matching base appearance and casts it, so this class keeps no state of its
 * own. The casts hold only because CreateAppearance, overridden below, builds the appearances it
 * makes as XRAppearanceObject. Designer and fast serialization are told to write the contents of
 * each appearance, not to replace the object.
 */
using System.ComponentModel;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.Serializing;
using ElteRia.Win.FastPivotGrid;
using ElteRia.Win.FastPivotGrid.Data;

#pragma warning disable 1591

namespace ElteRia.Win.FastReports.UI.PivotGrid {
	/// <summary>
	/// Print appearances for the report pivot grid; each property below re-exposes a base
	/// appearance typed as XRAppearanceObject, so the designer shows TextAlignment and serializes
	/// its contents.
	/// </summary>
	public class XRPivotGridAppearances : PivotGridAppearancesPrint {
		/// <summary>
		/// Stores nothing itself. The data goes straight to the base constructor, which holds the
		/// appearances.
		/// </summary>
		public XRPivotGridAppearances(PivotGridViewInfoData data)
			: base(data) {
		}
		/// <summary>
		/// Declared with new, so this property hides base.Cell. Its attributes and its
		/// XRAppearanceObject type apply only when the grid is reached through this class. Code
		/// holding a PivotGridAppearancesPrint reference gets the base property instead. Both paths
		/// return the same object, so a change made through either one affects the same appearance.
		/// </summary>
		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.Cell"),
Description("Gets the appearance settings used to print data cells."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject Cell { get { return (XRAppearanceObject)base.Cell; } }

		/// <summary>
		/// Getter only. With Content visibility, the designer and the fast serializer write the
		/// header's individual settings into the existing object rather than assigning a new one.
		/// </summary>
		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.FieldHeader"),
Description("Gets the appearance settings used to print field headers."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject FieldHeader { get { return (XRAppearanceObject)base.FieldHeader; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.TotalCell"),
Description("Gets the appearance settings used to print automatic total cells."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject TotalCell { get { return (XRAppearanceObject)base.TotalCell; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.GrandTotalCell"),
Description("Gets the appearance settings used to print Grand Total cells."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject GrandTotalCell { get { return (XRAppearanceObject)base.GrandTotalCell; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.CustomTotalCell"),
Description("Gets the appearance settings used to print custom total cells."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject CustomTotalCell { get { return (XRAppearanceObject)base.CustomTotalCell; } }

		/// <summary>
		/// Although the description mentions defaults for totals, this getter does no merging of
		/// its own; it only casts base.FieldValue.
		/// </summary>
		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.FieldValue"),
Description("Gets the appearance settings used to print the values of fields and the default appearance settings used to print grand totals and totals."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject FieldValue { get { return (XRAppearanceObject)base.FieldValue; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.FieldValueTotal"),
Description("Gets the appearance settings used to print the headers of Totals."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject FieldValueTotal { get { return (XRAppearanceObject)base.FieldValueTotal; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.FieldValueGrandTotal"),
Description("Gets the appearance settings used to print grand total headers."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject FieldValueGrandTotal { get { return (XRAppearanceObject)base.FieldValueGrandTotal; } }

		/// <summary>
		/// Like every property here, the cast throws InvalidCastException if base.Lines holds an
		/// appearance of another type than XRAppearanceObject.
		/// </summary>
		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.Lines"),
Description("Gets the appearance settings used to print the horizontal and vertical lines."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject Lines { get { return (XRAppearanceObject)base.Lines; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.FilterSeparator"),
Description("Gets the appearance settings used to print the filter header area separator."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject FilterSeparator { get { return (XRAppearanceObject)base.FilterSeparator; } }

		[
WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PivotGrid.XRPivotGridAppearances.HeaderGroupLine"),
Description("Gets the appearance settings used to print connector lines between field headers combined in a field group."),
FastSerializableProperty(FastSerializationVisibility.Content),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
]
		public new XRAppearanceObject HeaderGroupLine { get { return (XRAppearanceObject)base.HeaderGroupLine; } }

		/// <summary>
		/// Keeps the base sequence: the name is validated before the object exists, and the object
		/// is fully built before InitAppearance applies its named defaults.
		/// </summary>
		protected override AppearanceObject CreateAppearance(string name, AppearanceObject parent) {
			// Runs first, so an invalid name stops creation before any appearance object is
			// constructed.
			ValidateAppearanceName(name);
			// Must stay XRAppearanceObject; the typed properties above cast to it.
			AppearanceObject app = new XRAppearanceObject(this, parent, name);
			// InitAppearance gets the object through its AppearanceObject type. Defaults it sets
			// by name therefore land on the same XRAppearanceObject that the getters later cast.
			InitAppearance(app, name);
			// The parent argument reaches the new object unchanged. This override changes only the
			// runtime type, not which appearance the caller chose as the parent.
			return app;
		}
	}
}
