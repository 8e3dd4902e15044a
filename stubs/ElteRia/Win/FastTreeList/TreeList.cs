// Stand-in for the ElteRia suite's TreeList: a TreeView whose nodes come from the data source rows by KeyFieldName/ParentFieldName.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastTreeList.Columns;
using ElteRia.Win.FastTreeList.Nodes;

namespace ElteRia.Win.FastTreeList {
	public delegate void NodeEventHandler(object sender, NodeEventArgs e);
	public class NodeEventArgs : EventArgs {
		public NodeEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; private set; }
	}
	public class TreeListOptionsView {
		internal Action Changed;
		bool showCheckBoxes;
		public bool ShowCheckBoxes { get { return showCheckBoxes; } set { showCheckBoxes = value; if(Changed != null) Changed(); } }
	}
	public class TreeListOptionsBehavior {
		public bool Editable { get; set; }
	}
	public class TreeListOptionsSelection {
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool MultiSelect { get; set; }
	}
	public class TreeList : Control, ISupportInitialize, IPrintable {
		internal readonly TreeView View = new TreeView();
		object dataSource;
		string keyFieldName = "", parentFieldName = "";
		bool filling;
		public TreeList() {
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(View.Nodes);
			OptionsView = new TreeListOptionsView();
			OptionsView.Changed = delegate { View.CheckBoxes = OptionsView.ShowCheckBoxes; };
			OptionsBehavior = new TreeListOptionsBehavior();
			OptionsSelection = new TreeListOptionsSelection();
			View.Dock = DockStyle.Fill;
			View.HideSelection = false;
			Controls.Add(View);
			View.AfterSelect += delegate(object s, TreeViewEventArgs e) {
				if(!filling && AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
			};
			View.AfterCheck += delegate(object s, TreeViewEventArgs e) {
				if(!filling && e.Action != TreeViewAction.Unknown && AfterCheckNode != null) AfterCheckNode(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
			};
			View.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
			View.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
		}
		public TreeListColumnCollection Columns { get; private set; }
		public TreeListNodes Nodes { get; private set; }
		public TreeListOptionsView OptionsView { get; private set; }
		public TreeListOptionsBehavior OptionsBehavior { get; private set; }
		public TreeListOptionsSelection OptionsSelection { get; private set; }
		public BorderStyles BorderStyle { get; set; }
		public object SelectImageList { get; set; }
		public event NodeEventHandler AfterFocusNode;
		public event NodeEventHandler AfterCheckNode;
		public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value ?? ""; Fill(); } }
		public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value ?? ""; Fill(); } }
		public object DataSource { get { return dataSource; } set { dataSource = value; Fill(); } }
		public TreeListNode FocusedNode {
			get { return View.SelectedNode == null ? null : (TreeListNode)View.SelectedNode.Tag; }
			set { View.SelectedNode = value == null ? null : value.TreeNode; }
		}
		DataView Rows {
			get {
				DataTable table = dataSource as DataTable;
				return table != null ? table.DefaultView : dataSource as DataView;
			}
		}
		// One column per data column in order; a row hangs under the row whose key is its parent value, else at the root.
		void Fill() {
			DataView rows = Rows;
			filling = true;
			try {
				View.BeginUpdate();
				View.Nodes.Clear();
				if(rows == null) return;
				// The columns (and what the caller set on them) stay while the data has the same columns.
				bool same = Columns.Count == rows.Table.Columns.Count;
				for(int i = 0; same && i < Columns.Count; i++) same = Columns[i].FieldName == rows.Table.Columns[i].ColumnName;
				if(!same) {
					Columns.Clear();
					foreach(DataColumn c in rows.Table.Columns) Columns.Add(new TreeListColumn(this, c.ColumnName));
				}
				Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
				List<TreeListNode> all = new List<TreeListNode>();
				foreach(DataRowView row in rows) {
					TreeListNode node = new TreeListNode(this, row);
					all.Add(node);
					if(keyFieldName.Length > 0 && rows.Table.Columns.Contains(keyFieldName)) {
						string key = Convert.ToString(row[keyFieldName]);
						if(!byKey.ContainsKey(key)) byKey.Add(key, node);
					}
				}
				bool hasParent = parentFieldName.Length > 0 && rows.Table.Columns.Contains(parentFieldName);
				foreach(TreeListNode node in all) {
					TreeListNode parent;
					if(hasParent && byKey.TryGetValue(Convert.ToString(node.Row[parentFieldName]), out parent) && parent != node) parent.TreeNode.Nodes.Add(node.TreeNode);
					else View.Nodes.Add(node.TreeNode);
				}
				RefreshTexts();
			}
			finally {
				View.EndUpdate();
				filling = false;
			}
			if(View.Nodes.Count > 0) View.SelectedNode = View.Nodes[0];
		}
		// A node shows the values of the visible columns.
		internal void RefreshTexts() {
			foreach(TreeListNode node in AllNodes()) node.TreeNode.Text = string.Join("  ", node.VisibleValues());
		}
		internal List<TreeListNode> AllNodes() {
			List<TreeListNode> result = new List<TreeListNode>();
			Stack<TreeNode> stack = new Stack<TreeNode>();
			for(int i = View.Nodes.Count - 1; i >= 0; i--) stack.Push(View.Nodes[i]);
			while(stack.Count > 0) {
				TreeNode n = stack.Pop();
				result.Add((TreeListNode)n.Tag);
				for(int i = n.Nodes.Count - 1; i >= 0; i--) stack.Push(n.Nodes[i]);
			}
			return result;
		}
		public DataRowView GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Row; }
		public void BestFitColumns() { }
		public void BeginInit() { }
		public void EndInit() { }
		List<string[]> IPrintable.GetPrintLines() {
			List<string[]> lines = new List<string[]>();
			List<string> header = new List<string>();
			foreach(TreeListColumn c in Columns) if(c.Visible) header.Add(c.Caption);
			lines.Add(header.ToArray());
			foreach(TreeListNode node in AllNodes()) {
				string[] values = node.VisibleValues();
				if(values.Length > 0) values[0] = new string(' ', 2 * node.TreeNode.Level) + values[0];
				lines.Add(values);
			}
			return lines;
		}
		public void ExportToXls(string filePath) { ElteRia.Win.FastPrinting.Native.PrintHelperBase.ExportToXls(this, filePath); }
		public void ExportToPdf(string filePath) { ElteRia.Win.FastPrinting.Native.PrintHelperBase.ExportToPdf(this, filePath); }
	}
}
