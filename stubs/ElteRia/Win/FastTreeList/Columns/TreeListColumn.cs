// Stand-in for the ElteRia suite's tree list columns: one per data column, in order.
using System.Collections.Generic;

namespace ElteRia.Win.FastTreeList.Columns {
	public class TreeListColumn {
		readonly TreeList owner;
		string caption;
		bool visible = true;
		int width = 75;
		internal TreeListColumn(TreeList owner, string fieldName) { this.owner = owner; FieldName = fieldName; }
		public string FieldName { get; private set; }
		public string Caption { get { return caption ?? FieldName; } set { caption = value; } }
		public int Width { get { return width; } set { width = value; } }
		public bool Visible { get { return visible; } set { visible = value; owner.RefreshTexts(); } }
	}
	public class TreeListColumnCollection : List<TreeListColumn> {
		internal TreeListColumnCollection(TreeList owner) { }
		public TreeListColumn this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
	}
}
