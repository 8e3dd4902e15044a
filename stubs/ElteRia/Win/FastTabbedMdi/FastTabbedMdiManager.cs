// Stand-in for the ElteRia suite's tabbed MDI manager: one tab per MDI child above the MDI area; picking a tab brings its child to front, 关闭 closes it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastTab;

namespace ElteRia.Win.FastTabbedMdi {
	public class FastTabbedMdiManager : Component, ISupportInitialize {
		readonly TabControl tabs = new TabControl();
		Form mdiParent;
		bool switching;
		public FastTabbedMdiManager() {
			tabs.Dock = DockStyle.Top;
			tabs.Height = 24;
			tabs.SelectedIndexChanged += delegate {
				if(switching || tabs.SelectedTab == null) return;
				Form child = (Form)tabs.SelectedTab.Tag;
				if(!child.IsDisposed) child.Activate();
			};
			// The tab menu, drawn by the suite's Office 2003 menu item painter.
			ElteRia.Usl.Core.Menu.WSPopupMenu menu = new ElteRia.Usl.Core.Menu.WSPopupMenu();
			menu.Items.Add(new ElteRia.Usl.Core.Menu.WSMenuItem("关闭", delegate { CloseSelected(); }));
			tabs.MouseUp += delegate(object s, MouseEventArgs e) {
				if(e.Button == MouseButtons.Right)
					((ElteRia.Usl.Core.Menu.IWSDropDownControl)menu).Show(new ElteRia.Usl.Core.Menu.WSMenuManager(new ElteRia.Usl.Core.Menu.WSOffice2003MenuItemPainter()), tabs, e.Location);
			};
			tabs.MouseUp += delegate(object s, MouseEventArgs e) { if(e.Button == MouseButtons.Middle) CloseSelected(); };
		}
		public FastTabbedMdiManager(IContainer container) : this() { if(container != null) container.Add(this); }
		public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
		public DefaultBoolean FloatOnDoubleClick { get; set; }
		public Form MdiParent {
			get { return mdiParent; }
			set {
				if(mdiParent != null) mdiParent.MdiChildActivate -= ChildActivated;
				mdiParent = value;
				if(value == null) return;
				value.MdiChildActivate += ChildActivated;
				value.Controls.Add(tabs);
			}
		}
		void CloseSelected() {
			if(tabs.SelectedTab != null) ((Form)tabs.SelectedTab.Tag).Close();
		}
		// A newly active child gets a tab (and fills the MDI area); a closed one loses it.
		void ChildActivated(object sender, EventArgs e) {
			Form child = mdiParent.ActiveMdiChild;
			if(child == null) return;
			TabPage page = null;
			foreach(TabPage p in tabs.TabPages) if(p.Tag == child) page = p;
			if(page == null) {
				page = new TabPage(child.Text);
				page.Tag = child;
				TabPage added = page;
				child.FormClosed += delegate { tabs.TabPages.Remove(added); };
				child.TextChanged += delegate { added.Text = child.Text; };
				// Showing or focusing an open child (Show(), Focus()) brings it and its tab forward too.
				EventHandler bringForward = delegate { if(child.Visible && mdiParent.ActiveMdiChild != child) child.Activate(); };
				child.VisibleChanged += bringForward;
				child.GotFocus += bringForward;
				tabs.TabPages.Add(page);
				child.FormBorderStyle = FormBorderStyle.None;
				child.Dock = DockStyle.Fill;
			}
			switching = true;
			tabs.SelectedTab = page;
			switching = false;
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}
