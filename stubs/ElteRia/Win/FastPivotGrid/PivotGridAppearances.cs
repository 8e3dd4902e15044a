// Stand-in for the ElteRia pivot grid's appearance sets (grid-wide looks of cells, headers, values, lines).
using System;
using System.Collections.Generic;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPivotGrid.Data;

namespace ElteRia.Win.FastPivotGrid {
	/// <summary>
	/// Each look is made on first use through CreateAppearance, so a subclass decides its type.
	/// </summary>
	public class PivotGridAppearancesBase : IAppearanceOwner {
		static readonly string[] names = { "Cell", "FieldHeader", "TotalCell", "GrandTotalCell", "CustomTotalCell", "FieldValue",
			"FieldValueTotal", "FieldValueGrandTotal", "Lines", "FilterSeparator", "HeaderGroupLine" };
		readonly Dictionary<string, AppearanceObject> appearances = new Dictionary<string, AppearanceObject>();
		protected AppearanceObject GetAppearance(string name) {
			AppearanceObject app;
			if (!appearances.TryGetValue(name, out app))
				appearances[name] = app = CreateAppearance(name, null);
			return app;
		}
		protected virtual AppearanceObject CreateAppearance(string name, AppearanceObject parent) {
			ValidateAppearanceName(name);
			AppearanceObject app = new AppearanceObject(this, parent, name);
			InitAppearance(app, name);
			return app;
		}
		protected virtual void ValidateAppearanceName(string name) {
			if (Array.IndexOf(names, name) < 0)
				throw new ArgumentException("Unknown appearance: " + name, "name");
		}
		protected virtual void InitAppearance(AppearanceObject appearance, string name) {
		}
		public virtual bool IsLoading { get { return false; } }
		public AppearanceObject Cell { get { return GetAppearance("Cell"); } }
		public AppearanceObject FieldHeader { get { return GetAppearance("FieldHeader"); } }
		public AppearanceObject TotalCell { get { return GetAppearance("TotalCell"); } }
		public AppearanceObject GrandTotalCell { get { return GetAppearance("GrandTotalCell"); } }
		public AppearanceObject CustomTotalCell { get { return GetAppearance("CustomTotalCell"); } }
		public AppearanceObject FieldValue { get { return GetAppearance("FieldValue"); } }
		public AppearanceObject FieldValueTotal { get { return GetAppearance("FieldValueTotal"); } }
		public AppearanceObject FieldValueGrandTotal { get { return GetAppearance("FieldValueGrandTotal"); } }
		public AppearanceObject Lines { get { return GetAppearance("Lines"); } }
		public AppearanceObject FilterSeparator { get { return GetAppearance("FilterSeparator"); } }
		public AppearanceObject HeaderGroupLine { get { return GetAppearance("HeaderGroupLine"); } }
	}
	public class PivotGridAppearancesPrint : PivotGridAppearancesBase, IAppearanceOwner {
		readonly PivotGridViewInfoData data;
		public PivotGridAppearancesPrint(PivotGridViewInfoData data) {
			this.data = data;
		}
		public PivotGridViewInfoData Data { get { return data; } }
	}
}
