/*
 * Specializes the pivot-grid field collection for reports. Its field-creation hook produces
 * XRPivotGridField instances, and the two new indexers hide the base ones so that they return that
 * type by casting the base result.
 */
using System.ComponentModel;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.Design;
using ElteRia.Usl.Core.Serializing;
using ElteRia.Win.FastPivotGrid;
using ElteRia.Win.FastPivotGrid.Data;

#pragma warning disable 1591

namespace ElteRia.Win.FastReports.UI.PivotGrid {
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XRPivotGridFieldCollection : PivotGridFieldCollection {
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new XRPivotGridField this[int index] { get { return (XRPivotGridField)base[index]; } }
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new XRPivotGridField this[string fieldName] { get { return (XRPivotGridField)base[fieldName]; } }
		public XRPivotGridFieldCollection(PivotGridData data) : base(data) { }
		/// <summary>
		/// The base collection calls this hook when it creates a field, so fields made through it
		/// satisfy the casts in both indexers.
		/// </summary>
		protected override PivotGridField CreateFieldCore(string fieldName, PivotArea area) {
			return new XRPivotGridField(fieldName, area);
		}
	}
}
