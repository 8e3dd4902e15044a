// Stand-in for the ElteRia suite's BarManager: its bars become tool strips inside the form's bar dock controls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors.Repository;

namespace ElteRia.Win.FastBars {
	public class BarManager : Component, ISupportInitialize {
		readonly List<Bar> bars = new List<Bar>();
		readonly List<BarItem> items = new List<BarItem>();
		readonly List<BarDockControl> dockControls = new List<BarDockControl>();
		readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
		bool built;
		public BarManager() { }
		public BarManager(IContainer container) { if(container != null) container.Add(this); }
		public Control Form { get; set; }
		public List<Bar> Bars { get { return bars; } }
		public List<BarItem> Items { get { return items; } }
		public List<BarDockControl> DockControls { get { return dockControls; } }
		public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }
		public object Images { get; set; }
		public Bar MainMenu { get; set; }
		public Bar StatusBar { get; set; }
		public int MaxItemId { get; set; }
		public void BeginInit() { }
		public void EndInit() {
			if(built) return;
			built = true;
			List<Bar> ordered = new List<Bar>(bars);
			ordered.Sort((a, b) => a.DockRow != b.DockRow ? b.DockRow.CompareTo(a.DockRow) : b.DockCol.CompareTo(a.DockCol));
			foreach(Bar bar in ordered) {
				DockStyle dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
				Control host = dockControls.Find(d => d.Dock == dock);
				if(host == null) host = Form;
				if(host == null) continue;
				ToolStrip strip = bar.CreateToolStrip(Images as ImageCollection);
				strip.Dock = dock == DockStyle.Left || dock == DockStyle.Right ? dock : DockStyle.Top;
				host.Controls.Add(strip);
			}
			// A dock control is as high (or wide) as the bars in it.
			foreach(BarDockControl d in dockControls) {
				int size = 0;
				foreach(Control c in d.Controls) size += d.Dock == DockStyle.Left || d.Dock == DockStyle.Right ? c.PreferredSize.Width : c.PreferredSize.Height;
				if(d.Dock == DockStyle.Left || d.Dock == DockStyle.Right) d.Width = size;
				else d.Height = size;
			}
		}
	}
	public class OptionsBar {
		public bool AllowQuickCustomization { get; set; }
		public bool DrawDragBorder { get; set; }
		public bool MultiLine { get; set; }
		public bool UseWholeRow { get; set; }
	}
	public class Bar {
		readonly BarItemLinkCollection links = new BarItemLinkCollection();
		ToolStrip strip;
		bool visible = true;
		public Bar() { OptionsBar = new OptionsBar(); }
		public string BarName { get; set; }
		public string Text { get; set; }
		public BarCanDockStyle CanDockStyle { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }
		public OptionsBar OptionsBar { get; private set; }
		public BarItemLinkCollection LinksPersistInfo { get { return links; } }
		public bool Visible {
			get { return visible; }
			set { visible = value; if(strip != null) strip.Visible = value; }
		}
		internal ToolStrip CreateToolStrip(ImageCollection images) {
			strip = new ToolStrip();
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.Text = Text;
			strip.Visible = visible;
			links.Fill(strip.Items, images, false);
			return strip;
		}
	}
	public class BarDockControl : Panel {
	}
}
