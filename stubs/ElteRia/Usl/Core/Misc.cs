// Stand-in for small ElteRia suite types: tool tips (a SuperToolTip's items become a plain tool tip), key shortcut, format type, float point.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElteRia.Usl.Core {
	public class ToolTipController : Component {
	}
	public class SuperToolTip {
		List<ToolTipItem> items = new List<ToolTipItem>();
		public List<ToolTipItem> Items { get { return items; } }
		public override string ToString() {
			List<string> texts = new List<string>();
			foreach(ToolTipItem item in items) texts.Add(item.Text);
			return string.Join("\n", texts.ToArray());
		}
	}
	public class ToolTipItem {
		public string Text { get; set; }
	}
	public class KeyShortcut {
		public KeyShortcut(Keys key) { Key = key; }
		public Keys Key { get; private set; }
	}
	public enum FormatType { None, Numeric, DateTime, Custom }
	public struct PointFloat {
		public PointFloat(float x, float y) : this() { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
	}
}
