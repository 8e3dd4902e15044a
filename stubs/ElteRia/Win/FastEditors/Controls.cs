// Stand-in for the ElteRia suite's plain controls (form, label, button, panels, split container) as their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Win.FastEditors.Controls;

namespace ElteRia.Win.FastEditors {
	public class FastForm : Form {
		UserLookAndFeel lookAndFeel = new UserLookAndFeel();
		AppearanceObject appearance = new AppearanceObject();
		public FastForm() {
			appearance.Changed += delegate { AppearanceHelper.Apply(appearance, this); };
			UserLookAndFeel.Default.StyleChanged += OnSkinChanged;
			OnSkinChanged(null, EventArgs.Empty);
		}
		// The default look and feel's skin colours every form that sets no back colour of its own.
		void OnSkinChanged(object sender, EventArgs e) {
			if(appearance.BackColor.IsEmpty && UserLookAndFeel.Default.SkinName != null) BackColor = UserLookAndFeel.GetSkinColor(UserLookAndFeel.Default.SkinName);
		}
		protected override void Dispose(bool disposing) {
			if(disposing) UserLookAndFeel.Default.StyleChanged -= OnSkinChanged;
			base.Dispose(disposing);
		}
		// Every list on the form, plain WinForms ones too, gets room for its items (see AppearanceHelper.FitItemHeight).
		protected override void OnLoad(EventArgs e) {
			FitLists(this);
			base.OnLoad(e);
		}
		static void FitLists(Control parent) {
			foreach(Control c in parent.Controls) {
				if(c is ComboBox) AppearanceHelper.FitItemHeight((ComboBox)c);
				FitLists(c);
			}
		}
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		protected virtual bool GetAllowSkin() { return false; }
		public AppearanceObject Appearance { get { return appearance; } }
		public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
		public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
	}
	static class AppearanceHelper {
		// Copies what an appearance marks as used onto a control.
		public static void Apply(AppearanceObject a, Control c) {
			// A control that takes no transparent colour keeps its own.
			if(!a.BackColor.IsEmpty) {
				try { c.BackColor = a.BackColor; } catch(ArgumentException) { }
			}
			if(!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
			if(a.Font != null) c.Font = a.Font;
			if(a.Image != null) c.BackgroundImage = a.Image;
		}
		// Mono draws no list item (nor the chosen one) taller than ItemHeight: the items get room for a line of CJK glyphs in the list's font, also when it changes.
		public static void FitItemHeight(ComboBox box) {
			EventHandler fit = delegate { box.ItemHeight = TextRenderer.MeasureText("汉", box.Font).Height + 2; };
			fit(box, EventArgs.Empty);
			box.FontChanged += fit;
		}
		// Mono's button drops a caption line taller than its text box (CJK glyphs): the caption is drawn here instead.
		public static void DrawCaption(ButtonBase b, Graphics g, string text) {
			Rectangle r = b.ClientRectangle;
			if(b.Image != null && b.TextImageRelation == TextImageRelation.ImageAboveText) {
				int top = (r.Height + b.Image.Height) / 2 - 2;
				r = new Rectangle(0, top, r.Width, r.Height - top);
			}
			TextRenderer.DrawText(g, text, b.Font, r, b.Enabled ? b.ForeColor : SystemColors.GrayText,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}
	}
	public class LabelControl : Label {
		AppearanceObject appearance = new AppearanceObject();
		public LabelControl() {
			AutoSize = true;
			appearance.Changed += delegate { AppearanceHelper.Apply(appearance, this); };
		}
		public AppearanceObject Appearance { get { return appearance; } }
	}
	public class SimpleButton : Button {
		AppearanceObject appearance = new AppearanceObject();
		object imageList;
		int imageIndex = -1;
		public SimpleButton() {
			appearance.Changed += delegate { AppearanceHelper.Apply(appearance, this); };
		}
		bool painting;
		public AppearanceObject Appearance { get { return appearance; } }
		public override string Text { get { return painting ? "" : base.Text; } set { base.Text = value; } }
		protected override void OnPaint(PaintEventArgs e) {
			painting = true;
			try { base.OnPaint(e); }
			finally { painting = false; }
			AppearanceHelper.DrawCaption(this, e.Graphics, Text);
		}
		public new object ImageList { get { return imageList; } set { imageList = value; UpdateImage(); } }
		public new int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateImage(); } }
		public ImageLocation ImageLocation {
			get { return TextImageRelation == TextImageRelation.ImageAboveText ? ImageLocation.TopCenter : ImageLocation.Default; }
			set { TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText; }
		}
		void UpdateImage() {
			ImageCollection images = imageList as ImageCollection;
			Image = images != null && imageIndex >= 0 && imageIndex < images.Images.Count ? images.Images[imageIndex] : null;
		}
	}
	public class CheckButton : CheckBox {
		bool painting;
		public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; }
		public override string Text { get { return painting ? "" : base.Text; } set { base.Text = value; } }
		protected override void OnPaint(PaintEventArgs e) {
			painting = true;
			try { base.OnPaint(e); }
			finally { painting = false; }
			AppearanceHelper.DrawCaption(this, e.Graphics, Text);
		}
	}
	public class PanelControl : Panel, ISupportInitialize {
		AppearanceObject appearance = new AppearanceObject();
		BorderStyles borderStyle;
		public PanelControl() {
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			appearance.Changed += delegate { AppearanceHelper.Apply(appearance, this); };
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}
		public AppearanceObject Appearance { get { return appearance; } }
		public new BorderStyles BorderStyle {
			get { return borderStyle; }
			set {
				borderStyle = value;
				base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}
		// An empty borderless panel only shapes the layout: it lies behind its siblings and lets them show.
		protected override void OnCreateControl() {
			base.OnCreateControl();
			if(Controls.Count == 0 && borderStyle == BorderStyles.NoBorder && Appearance.BackColor.IsEmpty && Appearance.Image == null && Parent != null) {
				BackColor = Color.Transparent;
				SendToBack();
			}
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class GroupControl : GroupBox, ISupportInitialize {
		UserLookAndFeel lookAndFeel = new UserLookAndFeel();
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		// The space between the frame and the docked children.
		public DockPaddingEdges DockPadding { get { return new DockPaddingEdges(this); } }
		public class DockPaddingEdges {
			readonly Control owner;
			internal DockPaddingEdges(Control owner) { this.owner = owner; }
			public int All { get { return owner.Padding.All; } set { owner.Padding = new Padding(value); } }
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class SplitterControl : Splitter {
	}
	public class SplitGroupPanel : PanelControl {
		public SplitGroupPanel() { BorderStyle = BorderStyles.NoBorder; }
		public bool ShowCaption { get; set; }
		public int MinSize { get; set; }
	}
	// Panel1 left of (or above) Panel2, SplitterPosition wide; the gap between them can be dragged.
	public class SplitContainerControl : Control, ISupportInitialize {
		const int SplitterSize = 6;
		SplitGroupPanel panel1 = new SplitGroupPanel(), panel2 = new SplitGroupPanel();
		int splitterPosition = 100;
		bool horizontal = true, collapsed, dragging;
		SplitPanelVisibility panelVisibility;
		AppearanceObject appearance = new AppearanceObject();
		public SplitContainerControl() {
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			appearance.Changed += delegate { AppearanceHelper.Apply(appearance, this); };
			Controls.Add(panel1);
			Controls.Add(panel2);
			Size = new Size(400, 300);
		}
		public AppearanceObject Appearance { get { return appearance; } }
		public SplitGroupPanel Panel1 { get { return panel1; } }
		public SplitGroupPanel Panel2 { get { return panel2; } }
		public SplitCollapsePanel CollapsePanel { get; set; }
		public bool Horizontal { get { return horizontal; } set { horizontal = value; LayoutPanels(); } }
		public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; LayoutPanels(); } }
		public bool Collapsed { get { return collapsed; } set { collapsed = value; LayoutPanels(); } }
		public SplitPanelVisibility PanelVisibility { get { return panelVisibility; } set { panelVisibility = value; LayoutPanels(); } }
		SplitCollapsePanel HiddenPanel {
			get {
				if(panelVisibility == SplitPanelVisibility.Panel1) return SplitCollapsePanel.Panel2;
				if(panelVisibility == SplitPanelVisibility.Panel2) return SplitCollapsePanel.Panel1;
				return collapsed ? CollapsePanel : SplitCollapsePanel.None;
			}
		}
		protected override void OnLayout(LayoutEventArgs levent) {
			base.OnLayout(levent);
			LayoutPanels();
		}
		// The panels follow the size and the splitter at once, also while the layout is suspended: the designer places their children in panels of their final size.
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			LayoutPanels();
		}
		void LayoutPanels() {
			Rectangle r = DisplayRectangle;
			SplitCollapsePanel hidden = HiddenPanel;
			panel1.Visible = hidden != SplitCollapsePanel.Panel1;
			panel2.Visible = hidden != SplitCollapsePanel.Panel2;
			if(hidden == SplitCollapsePanel.Panel1) { panel2.Bounds = r; return; }
			if(hidden == SplitCollapsePanel.Panel2) { panel1.Bounds = r; return; }
			int total = horizontal ? r.Width : r.Height;
			int pos = Math.Max(panel1.MinSize, Math.Min(splitterPosition, total - SplitterSize - panel2.MinSize));
			if(horizontal) {
				panel1.Bounds = new Rectangle(r.X, r.Y, pos, r.Height);
				panel2.Bounds = new Rectangle(r.X + pos + SplitterSize, r.Y, Math.Max(0, r.Width - pos - SplitterSize), r.Height);
			}
			else {
				panel1.Bounds = new Rectangle(r.X, r.Y, r.Width, pos);
				panel2.Bounds = new Rectangle(r.X, r.Y + pos + SplitterSize, r.Width, Math.Max(0, r.Height - pos - SplitterSize));
			}
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
			if(dragging) SplitterPosition = horizontal ? e.X : e.Y;
		}
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); dragging = e.Button == MouseButtons.Left; }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
