// Stand-in for the ElteRia suite's tab control: a WinForms TabControl whose pages can be hidden (PageVisible) and keep their place.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors.Controls;

namespace ElteRia.Win.FastTab {
	public enum TabHeaderLocation { Top, Left, Right, Bottom }
	public enum TabOrientation { Default, Horizontal, Vertical }
	public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
	public class PageAppearance {
		public PageAppearance() {
			Header = new AppearanceObject();
			HeaderActive = new AppearanceObject();
			HeaderHotTracked = new AppearanceObject();
			PageClient = new AppearanceObject();
		}
		public AppearanceObject Header { get; private set; }
		public AppearanceObject HeaderActive { get; private set; }
		public AppearanceObject HeaderHotTracked { get; private set; }
		public AppearanceObject PageClient { get; private set; }
	}
	public class FastTabPage : TabPage {
		bool pageVisible = true;
		internal FastTabControl Owner;
		public FastTabPage() {
			Appearance = new PageAppearance();
			Appearance.PageClient.Changed += delegate { BackgroundImage = Appearance.PageClient.Image; };
		}
		public PageAppearance Appearance { get; private set; }
		public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
		public bool PageVisible {
			get { return pageVisible; }
			set {
				pageVisible = value;
				if(Owner != null) Owner.UpdatePages();
			}
		}
	}
	public class FastTabControl : TabControl, ISupportInitialize {
		readonly List<FastTabPage> allPages = new List<FastTabPage>();
		bool updating;
		public FastTabControl() {
			Appearance = new AppearanceObject();
			AppearancePage = new PageAppearance();
		}
		public new AppearanceObject Appearance { get; private set; }
		public PageAppearance AppearancePage { get; private set; }
		public BorderStyles BorderStyle { get; set; }
		public BorderStyles BorderStylePage { get; set; }
		public DefaultBoolean HeaderAutoFill { get; set; }
		public TabHeaderLocation HeaderLocation { get; set; }
		public TabOrientation HeaderOrientation { get; set; }
		public new object ImageList { get; set; }
		public object Images { get; set; }
		public string PaintStyleName { get; set; }
		public int TabPageWidth { get; set; }
		public FastTabPage SelectedTabPage {
			get { return SelectedTab as FastTabPage; }
			set { if(value != null && TabPages.Contains(value)) SelectedTab = value; }
		}
		public int SelectedTabPageIndex {
			get { return SelectedIndex; }
			set { if(value >= 0 && value < TabPages.Count) SelectedIndex = value; }
		}
		protected override void OnControlAdded(ControlEventArgs e) {
			base.OnControlAdded(e);
			FastTabPage page = e.Control as FastTabPage;
			if(page == null || updating || allPages.Contains(page)) return;
			page.Owner = this;
			allPages.Add(page);
		}
		// Shows the visible pages in the order they were added.
		internal void UpdatePages() {
			FastTabPage selected = SelectedTabPage;
			updating = true;
			try {
				SuspendLayout();
				TabPages.Clear();
				foreach(FastTabPage p in allPages) if(p.PageVisible) TabPages.Add(p);
				ResumeLayout();
			}
			finally { updating = false; }
			if(selected != null && selected.PageVisible) SelectedTabPage = selected;
		}
		protected override void OnCreateControl() {
			base.OnCreateControl();
			UpdatePages();
		}
		public void BeginInit() { }
		public void EndInit() { UpdatePages(); }
	}
}
