// Stand-in for the ElteRia pivot grid's data layer: field base, grid data, view-info data, field items.
using System;
using System.Globalization;

namespace ElteRia.Win.FastPivotGrid.Data {
	public class PivotGridFieldBase {
		readonly string fieldName;
		public PivotGridFieldBase(string fieldName, PivotArea area) {
			this.fieldName = fieldName;
			Area = area;
		}
		public string FieldName { get { return fieldName; } }
		/// <summary>
		/// The name the data controller knows this field's column by.
		/// </summary>
		public string Name { get; set; }
		public string Caption { get; set; }
		public PivotArea Area { get; set; }
		public PivotGroupInterval GroupInterval { get; set; }
		/// <summary>
		/// Date-grouped fields show the date (yyyy-MM-dd) and throw on a value that is no date.
		/// </summary>
		public virtual string GetDisplayText(object value) {
			if (GroupInterval == PivotGroupInterval.Date)
				return Convert.ToDateTime(value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
		}
		public override string ToString() {
			return string.IsNullOrEmpty(Caption) ? fieldName : Caption;
		}
	}
	public class PivotGridData {
		readonly PivotGridFieldCollection fields;
		public PivotGridData() {
			fields = new PivotGridFieldCollection(this);
		}
		public PivotGridFieldCollection Fields { get { return fields; } }
		/// <summary>
		/// The field with this FieldName, else the one whose data controller column (Name) it is, else null.
		/// </summary>
		public PivotGridFieldBase GetFieldByNameOrDataControllerColumnName(string name) {
			PivotGridField field = fields[name];
			if (field != null)
				return field;
			foreach (PivotGridField item in fields)
				if (item.Name == name)
					return item;
			return null;
		}
	}
	public class PivotGridViewInfoData : PivotGridData {
	}
	public class PivotFieldItemBase {
		readonly PivotGridFieldBase field;
		public PivotFieldItemBase(PivotGridFieldBase field) {
			this.field = field;
		}
		public PivotGridFieldBase Field { get { return field; } }
	}
	public class PivotFieldItem : PivotFieldItemBase {
		readonly PivotGridFieldAppearances appearance = new PivotGridFieldAppearances();
		public PivotFieldItem(PivotGridField field) : base(field) {
		}
		public PivotGridFieldAppearances Appearance { get { return appearance; } }
	}
}
