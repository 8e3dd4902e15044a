// Stand-in for the ElteRia pivot grid's fields: areas, group intervals, the field and its collection.
using System.Collections;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPivotGrid.Data;

namespace ElteRia.Win.FastPivotGrid {
	public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
	public enum PivotGroupInterval { Default, Date }
	public class PivotGridField : PivotGridFieldBase {
		public PivotGridField(string fieldName, PivotArea area) : base(fieldName, area) {
		}
	}
	/// <summary>
	/// The fields of one pivot grid's data; Add builds each field through CreateFieldCore.
	/// </summary>
	public class PivotGridFieldCollection : CollectionBase {
		readonly PivotGridData data;
		public PivotGridFieldCollection(PivotGridData data) {
			this.data = data;
		}
		public PivotGridData Data { get { return data; } }
		public PivotGridField this[int index] { get { return (PivotGridField)InnerList[index]; } }
		public PivotGridField this[string fieldName] {
			get {
				foreach (PivotGridField field in InnerList)
					if (field.FieldName == fieldName)
						return field;
				return null;
			}
		}
		public PivotGridField Add(string fieldName, PivotArea area) {
			PivotGridField field = CreateFieldCore(fieldName, area);
			InnerList.Add(field);
			return field;
		}
		protected virtual PivotGridField CreateFieldCore(string fieldName, PivotArea area) {
			return new PivotGridField(fieldName, area);
		}
	}
	public class PivotGridFieldAppearances {
		readonly AppearanceObject header = new AppearanceObject(null, null, "Header");
		public AppearanceObject Header { get { return header; } }
	}
}
