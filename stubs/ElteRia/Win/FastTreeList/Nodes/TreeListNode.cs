// Stand-in for the ElteRia suite's tree list nodes: one per data row, over a TreeView node.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ElteRia.Win.FastTreeList.Nodes {
	public class TreeListNode {
		readonly TreeList owner;
		internal readonly TreeNode TreeNode;
		internal readonly DataRowView Row;
		internal TreeListNode(TreeList owner, DataRowView row) {
			this.owner = owner;
			Row = row;
			TreeNode = new TreeNode();
			TreeNode.Tag = this;
			Nodes = new TreeListNodes(TreeNode.Nodes);
		}
		public TreeListNodes Nodes { get; private set; }
		public TreeListNode ParentNode { get { return TreeNode.Parent == null ? null : (TreeListNode)TreeNode.Parent.Tag; } }
		public bool Expanded {
			get { return TreeNode.IsExpanded; }
			set { if(value) TreeNode.Expand(); else TreeNode.Collapse(); }
		}
		public bool Selected {
			get { return owner.View.SelectedNode == TreeNode; }
			set { if(value) owner.View.SelectedNode = TreeNode; }
		}
		public CheckState CheckState {
			get { return TreeNode.Checked ? CheckState.Checked : CheckState.Unchecked; }
			set { TreeNode.Checked = value != CheckState.Unchecked; }
		}
		public object this[string fieldName] {
			get { return Row.Row.Table.Columns.Contains(fieldName) ? Row[fieldName] : null; }
		}
		internal string[] VisibleValues() {
			List<string> values = new List<string>();
			foreach(Columns.TreeListColumn c in owner.Columns) if(c.Visible) values.Add(Convert.ToString(Row[c.FieldName]));
			return values.ToArray();
		}
	}
	public class TreeListNodes : IEnumerable<TreeListNode> {
		readonly TreeNodeCollection nodes;
		internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }
		public int Count { get { return nodes.Count; } }
		public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }
		public IEnumerator<TreeListNode> GetEnumerator() {
			foreach(TreeNode n in nodes) yield return (TreeListNode)n.Tag;
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
