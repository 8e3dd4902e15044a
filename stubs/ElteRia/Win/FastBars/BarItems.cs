// Stand-in for the ElteRia suite's bar items: each shows as tool strip items wherever it is linked and raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastBars.Ribbon;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;

namespace ElteRia.Win.FastBars {
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum BarLinkUserDefines { None, Caption, PaintStyle, Width }
	public enum BarItemLinkAlignment { Default, Left, Right }
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	[Flags]
	public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
	public class ItemClickEventArgs : EventArgs {
		public ItemClickEventArgs(BarItem item) { Item = item; }
		public BarItem Item { get; private set; }
	}
	public class BarShortcut {
		public BarShortcut(Keys key) { Key = key; }
		public Keys Key { get; private set; }
	}
	public class LinkPersistInfo {
		public LinkPersistInfo(BarItem item) : this(item, false) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { PaintStyle = paintStyle; }
		public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible,
			int width, string keyTip, BarItemPaintStyle paintStyle) : this(item, beginGroup) {
			PaintStyle = paintStyle;
			Visible = visible;
		}
		public BarItem Item { get; private set; }
		public bool BeginGroup { get; private set; }
		public BarItemPaintStyle PaintStyle { get; private set; }
		bool visible = true;
		public bool Visible { get { return visible; } private set { visible = value; } }
	}
	public class BarItemLinkCollection : List<LinkPersistInfo> {
		public void Add(BarItem item) { Add(new LinkPersistInfo(item)); }
		public void Add(BarItem item, bool beginGroup) { Add(new LinkPersistInfo(item, beginGroup)); }
		// Appends the linked items' tool strip items (a separator before a group), large ones with the image above the caption.
		internal void Fill(ToolStripItemCollection target, ImageCollection images, bool large) {
			foreach(LinkPersistInfo link in this) {
				if(!link.Visible || link.Item == null) continue;
				if(link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
				target.Add(link.Item.CreateToolStripItem(images, large));
			}
		}
	}
	public class BarItem : Component {
		readonly List<ToolStripItem> shown = new List<ToolStripItem>();
		string caption;
		bool enabled = true;
		Image glyph;
		object superTip;
		BarManager manager;
		public BarManager Manager {
			get { return manager; }
			set { if(manager == value) return; manager = value; OnManagerChanged(); }
		}
		protected virtual void OnManagerChanged() { }
		public BarItem() {
			Appearance = new AppearanceObject();
			ImageIndex = -1;
			LargeImageIndex = -1;
		}
		public string Name { get; set; }
		public int Id { get; set; }
		public string Caption { get { return caption; } set { caption = value; Update(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
		public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
		public object SuperTip { get { return superTip; } set { superTip = value; Update(); } }
		public string Hint { get; set; }
		public string Description { get; set; }
		public int ImageIndex { get; set; }
		public int LargeImageIndex { get; set; }
		public int LargeImageIndexDisabled { get; set; }
		public int LargeWidth { get; set; }
		public BarShortcut ItemShortcut { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; }
		public AppearanceObject Appearance { get; private set; }
		public event ItemClickEventHandler ItemClick;
		internal void PerformClick() { if(enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); }
		internal ToolStripItem CreateToolStripItem(ImageCollection images, bool large) {
			ToolStripItem item = CreateToolStripItem();
			int index = large && LargeImageIndex >= 0 ? LargeImageIndex : ImageIndex;
			item.Tag = glyph == null && images != null && index >= 0 && index < images.Images.Count ? images.Images[index] : null;
			if(large) {
				item.TextImageRelation = TextImageRelation.ImageAboveText;
				item.ImageScaling = ToolStripItemImageScaling.None;
			}
			shown.Add(item);
			UpdateItem(item);
			return item;
		}
		protected virtual ToolStripItem CreateToolStripItem() {
			ToolStripButton item = new ToolStripButton();
			item.Click += delegate { PerformClick(); };
			return item;
		}
		protected void Update() { foreach(ToolStripItem item in shown) UpdateItem(item); }
		protected virtual void UpdateItem(ToolStripItem item) {
			item.Text = caption;
			item.Enabled = enabled;
			item.Image = glyph ?? item.Tag as Image;
			item.ForeColor = Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : Appearance.ForeColor;
			// Only a hint shows a tooltip (the caption as a tooltip covers the first item of an opened drop-down).
			item.AutoToolTip = false;
			item.ToolTipText = superTip != null ? superTip.ToString() : Hint;
		}
	}
	public class BarButtonItem : BarItem {
		public virtual BarButtonStyle ButtonStyle { get; set; }
		public virtual PopupControl DropDownControl { get; set; }
	}
	public class BarStaticItem : BarItem {
		public StringAlignment TextAlignment { get; set; }
		public bool ShowImageInToolbar { get; set; }
		public BarItemLinkAlignment Alignment { get; set; }
		protected override ToolStripItem CreateToolStripItem() {
			ToolStripLabel label = new ToolStripLabel();
			if(Alignment == BarItemLinkAlignment.Right) label.Alignment = ToolStripItemAlignment.Right;
			return label;
		}
	}
	public class BarSubItem : BarItem {
		readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();
		public List<LinkPersistInfo> LinksPersistInfo { get { return linksPersistInfo; } }
		protected override ToolStripItem CreateToolStripItem() {
			ToolStripDropDownButton button = new ToolStripDropDownButton();
			BarItemLinkCollection links = new BarItemLinkCollection();
			links.AddRange(linksPersistInfo);
			links.Fill(button.DropDownItems, null, false);
			return button;
		}
	}
	// A gallery of names: picking one raises GalleryItemClick with its caption.
	public class RibbonGalleryBarItem : BarItem {
		readonly List<string> galleryItems = new List<string>();
		public List<string> GalleryItems { get { return galleryItems; } }
		public event EventHandler<GalleryItemClickEventArgs> GalleryItemClick;
		protected override ToolStripItem CreateToolStripItem() {
			ToolStripDropDownButton button = new ToolStripDropDownButton();
			button.DropDownOpening += delegate {
				button.DropDownItems.Clear();
				foreach(string name in galleryItems) {
					string caption = name;
					button.DropDownItems.Add(caption, null, delegate { if(GalleryItemClick != null) GalleryItemClick(this, new GalleryItemClickEventArgs(caption)); });
				}
			};
			button.DropDownItems.Add("");
			return button;
		}
	}
	public class GalleryItemClickEventArgs : EventArgs {
		public GalleryItemClickEventArgs(string caption) { Caption = caption; }
		public string Caption { get; private set; }
	}
	// Shows its value in a tool strip box fitting its editor: combo box, progress bar, date picker, picture or text.
	public class BarEditItem : BarItem {
		object editValue;
		int width = 100;
		bool updating;
		readonly List<ToolStripItem> editors = new List<ToolStripItem>();
		public RepositoryItem Edit { get; set; }
		public int Width { get { return width; } set { width = value; } }
		public string AccessibleDescription { get; set; }
		public event EventHandler EditValueChanged;
		public object EditValue {
			get { return editValue; }
			set {
				editValue = value;
				foreach(ToolStripItem item in editors) ShowValue(item);
				if(EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			}
		}
		protected override ToolStripItem CreateToolStripItem() {
			ToolStripItem item;
			RepositoryItemComboBox combo = Edit as RepositoryItemComboBox;
			if(combo != null) {
				ToolStripComboBox box = new ToolStripComboBox();
				// An editable list shows any value as its text, the others one of their items; in an editor's font (Mono draws no list text in the strip's larger one).
				box.DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				box.Font = Control.DefaultFont;
				AppearanceHelper.FitItemHeight(box.ComboBox);
				box.DropDown += delegate { ShowValue(box); };
				box.SelectedIndexChanged += delegate {
					if(updating || box.SelectedItem == null) return;
					ImageComboBoxItem i = box.SelectedItem as ImageComboBoxItem;
					EditValue = i != null ? i.Value : box.SelectedItem;
				};
				item = box;
			}
			else if(Edit is RepositoryItemProgressBar) item = new ToolStripProgressBar();
			else if(Edit is RepositoryItemDateEdit) {
				DateBox picker = new DateBox();
				picker.ValueChanged += delegate { if(!updating) EditValue = picker.Value; };
				item = new ToolStripControlHost(picker);
			}
			else if(Edit is RepositoryItemPictureEdit || Edit == null) item = new ToolStripLabel();
			else {
				ToolStripTextBox box = new ToolStripTextBox();
				// The typed text becomes the value on Enter or when the box is left, as an in-place editor posts its value.
				EventHandler post = delegate { if(!updating && !Equals(editValue, box.Text)) EditValue = box.Text; };
				box.KeyDown += delegate(object s, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) post(box, e); };
				box.Leave += post;
				item = box;
			}
			item.AutoSize = false;
			item.Width = width;
			// Mono sizes a hosted editor by its control's own size: the control is as wide as the item.
			if(item is ToolStripControlHost) ((ToolStripControlHost)item).Control.MinimumSize = new Size(width, 0);
			editors.Add(item);
			ShowValue(item);
			return item;
		}
		protected override void UpdateItem(ToolStripItem item) {
			item.Enabled = Enabled;
			item.ToolTipText = Hint ?? Caption;
		}
		void ShowValue(ToolStripItem item) {
			updating = true;
			try {
				ToolStripComboBox box = item as ToolStripComboBox;
				ToolStripProgressBar bar = item as ToolStripProgressBar;
				ToolStripControlHost host = item as ToolStripControlHost;
				if(box != null) {
					box.Items.Clear();
					box.Items.AddRange(((RepositoryItemComboBox)Edit).Items.ToArray());
					box.SelectedIndex = -1;
					for(int i = 0; i < box.Items.Count; i++) {
						ImageComboBoxItem c = box.Items[i] as ImageComboBoxItem;
						if(Equals(c != null ? c.Value : box.Items[i], editValue)) box.SelectedIndex = i;
					}
					if(box.SelectedIndex < 0 && editValue != null) box.Text = editValue.ToString();
				}
				else if(bar != null) {
					RepositoryItemProgressBar p = (RepositoryItemProgressBar)Edit;
					bar.Minimum = p.Minimum;
					bar.Maximum = p.Maximum;
					int v = 0;
					if(editValue != null && int.TryParse(editValue.ToString(), out v)) bar.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, v));
				}
				else if(host != null && host.Control is DateBox) {
					DateTime d;
					if(editValue is DateTime) ((DateBox)host.Control).Value = (DateTime)editValue;
					else ((DateBox)host.Control).Value = editValue != null && DateTime.TryParse(editValue.ToString(), out d) ? d : (DateTime?)null;
				}
				else if(item is ToolStripTextBox) item.Text = editValue == null ? "" : editValue.ToString();
				else {
					item.Image = editValue as Image;
					item.Text = editValue is Image || editValue == null ? Caption : editValue.ToString();
				}
			}
			finally { updating = false; }
		}
	}
}
