// Stand-in for the ElteRia suite's menu items, item collection, item painter contract and menu manager (a popup menu shown as a ContextMenuStrip).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core.Drawing;

namespace ElteRia.Usl.Core.Menu {
	public enum MenuViewType { Menu, Toolbar }
	public class WSMenuItem : IDisposable {
		public WSMenuItem(string caption) {
			Caption = caption;
			Visible = true;
			Enabled = true;
			ShowHotKeyPrefix = true;
		}
		public WSMenuItem(string caption, EventHandler click) : this(caption) { Click += click; }
		public string Caption { get; set; }
		public bool Visible { get; set; }
		public bool Enabled { get; set; }
		public bool BeginGroup { get; set; }
		public bool ShowHotKeyPrefix { get; set; }
		public Image Image { get; set; }
		public Image ImageDisabled { get; set; }
		public object Tag { get; set; }
		public event EventHandler Click;
		public virtual Image GetImage() { return !Enabled && ImageDisabled != null ? ImageDisabled : Image; }
		public void GenerateClickEvent() { OnClick(); }
		protected virtual void OnClick() { if(Click != null) Click(this, EventArgs.Empty); }
		public virtual void Dispose() { Click = null; }
		public override string ToString() { return Caption; }
	}
	public class WSMenuCheckItem : WSMenuItem {
		public WSMenuCheckItem(string caption) : base(caption) { }
		public WSMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
		public bool Checked { get; set; }
	}
	public class WSMenuItemCollection : CollectionBase {
		public event CollectionChangeEventHandler CollectionChanged;
		public WSMenuItem this[int index] { get { return (WSMenuItem)List[index]; } set { List[index] = value; } }
		public int Add(WSMenuItem item) { return List.Add(item); }
		public void Remove(WSMenuItem item) { if(List.Contains(item)) List.Remove(item); }
		protected override void OnValidate(object value) {
			if(!(value is WSMenuItem)) throw new ArgumentException("WSMenuItem expected");
		}
		protected override void OnInsertComplete(int index, object value) { Raise(CollectionChangeAction.Add, value); }
		protected override void OnRemoveComplete(int index, object value) { Raise(CollectionChangeAction.Remove, value); }
		protected override void OnSetComplete(int index, object oldValue, object newValue) { Raise(CollectionChangeAction.Refresh, newValue); }
		protected override void OnClearComplete() { Raise(CollectionChangeAction.Refresh, null); }
		void Raise(CollectionChangeAction action, object element) {
			if(CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(action, element));
		}
	}
	public interface IWSMenuItemBase<T> where T : struct {
		T Id { get; }
	}
	public interface IWSPopupMenu<T> where T : struct {
		int ItemsCount { get; }
		void AddItem(IWSMenuItemBase<T> item);
	}
	// A command item: before the menu pops up it asks its owner for its state.
	public class CommandMenuItem<T> : WSMenuItem, IWSMenuItemBase<T> where T : struct {
		public CommandMenuItem(T id, string caption, EventHandler click) : base(caption, click) { Id = id; }
		public T Id { get; set; }
		public event EventHandler Update;
		public void GenerateUpdateEvent() { if(Update != null) Update(this, EventArgs.Empty); }
	}
	public class CommandMenuCheckItem<T> : WSMenuCheckItem, IWSMenuItemBase<T> where T : struct {
		public CommandMenuCheckItem(T id, string caption, bool check, EventHandler click) : base(caption, check) {
			Id = id;
			Click += click;
		}
		public T Id { get; set; }
		public event EventHandler Update;
		public void GenerateUpdateEvent() { if(Update != null) Update(this, EventArgs.Empty); }
	}
	public interface IWSDropDownControl {
		bool Visible { get; }
		void Show(IWSMenuManager manager, Control control, Point pos);
		void Hide();
	}
	public interface IWSMenuManager {
		void ShowPopupMenu(WSPopupMenu menu, Control control, Point pos);
	}
	// Shows a popup menu as a ContextMenuStrip built from its visible items, drawn by the item painter when one is set.
	public class WSMenuManager : IWSMenuManager {
		public WSMenuManager() { }
		public WSMenuManager(WSCustomMenuItemPainter painter) { Painter = painter; }
		public WSCustomMenuItemPainter Painter { get; set; }
		public ContextMenuStrip LastMenu { get; private set; }
		public void ShowPopupMenu(WSPopupMenu menu, Control control, Point pos) {
			ContextMenuStrip strip = new ContextMenuStrip();
			menu.Visible = true;
			FillItems(menu, strip.Items);
			if(Painter != null) WSMenuItemRenderer.Attach(strip, Painter);
			strip.Closed += delegate { menu.GenerateCloseUpEvent(); };
			LastMenu = strip;
			strip.Show(control, pos);
		}
		internal static void FillItems(WSSubMenuItem menu, ToolStripItemCollection target) {
			menu.GenerateBeforePopupEvent();
			foreach(WSMenuItem item in menu.Items) {
				if(!item.Visible) continue;
				if(item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
				ToolStripMenuItem mi = new ToolStripMenuItem(item.Caption, item.GetImage());
				mi.Enabled = item.Enabled;
				WSMenuCheckItem check = item as WSMenuCheckItem;
				if(check != null) mi.Checked = check.Checked;
				WSSubMenuItem sub = item as WSSubMenuItem;
				mi.Tag = item;
				if(sub != null) FillItems(sub, mi.DropDownItems);
				else {
					WSMenuItem clicked = item;
					mi.Click += delegate { clicked.GenerateClickEvent(); };
				}
				target.Add(mi);
			}
		}
	}
	// Sizes and draws the items of a tool strip menu through a menu item painter.
	class WSMenuItemRenderer : ToolStripSystemRenderer {
		readonly WSCustomMenuItemPainter painter;
		WSMenuItemRenderer(WSCustomMenuItemPainter painter) { this.painter = painter; }
		public static void Attach(ToolStripDropDown strip, WSCustomMenuItemPainter painter) {
			strip.Renderer = new WSMenuItemRenderer(painter);
			Size maxImage = Size.Empty;
			foreach(ToolStripItem ti in strip.Items)
				if(ti.Image != null) maxImage = new Size(Math.Max(maxImage.Width, ti.Image.Width), Math.Max(maxImage.Height, ti.Image.Height));
			using(Bitmap bmp = new Bitmap(1, 1))
			using(Graphics g = Graphics.FromImage(bmp))
			using(GraphicsCache cache = new GraphicsCache(g)) {
				int width = 0;
				foreach(ToolStripItem ti in strip.Items) {
					WSMenuItem item = ti.Tag as WSMenuItem;
					if(item == null) continue;
					WSMeasureItemEventArgs e = new WSMeasureItemEventArgs(cache, maxImage);
					painter.DoMeasureItem(item, e);
					ti.AutoSize = false;
					ti.Height = e.ItemHeight;
					width = Math.Max(width, e.ItemWidth);
					ToolStripMenuItem mi = ti as ToolStripMenuItem;
					if(mi != null && mi.HasDropDownItems) Attach(mi.DropDown, painter);
				}
				// Every item as wide as the widest.
				foreach(ToolStripItem ti in strip.Items) if(ti.Tag is WSMenuItem) ti.Width = width;
			}
		}
		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
			WSMenuItem item = e.Item.Tag as WSMenuItem;
			if(item == null) { base.OnRenderMenuItemBackground(e); return; }
			using(GraphicsCache cache = new GraphicsCache(e.Graphics)) {
				DrawItemState state = e.Item.Selected ? DrawItemState.Selected : DrawItemState.None;
				painter.DoDrawItem(item, new WSDrawItemEventArgs(cache, new Rectangle(Point.Empty, e.Item.Size), state, SystemColors.MenuText, Size.Empty));
			}
		}
		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) { if(!(e.Item.Tag is WSMenuItem)) base.OnRenderItemText(e); }
		protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e) { if(!(e.Item.Tag is WSMenuItem)) base.OnRenderItemImage(e); }
		protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e) { if(!(e.Item.Tag is WSMenuItem)) base.OnRenderItemCheck(e); }
		protected override void OnRenderImageMargin(ToolStripRenderEventArgs e) { }
		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) { e.Graphics.FillRectangle(SystemBrushes.Menu, e.AffectedBounds); }
	}
	public abstract class WSCustomMenuItemPainter : IDisposable {
		public abstract void DoMeasureItem(WSMenuItem item, WSMeasureItemEventArgs e);
		public abstract void DoDrawItem(WSMenuItem item, WSDrawItemEventArgs e);
		public virtual void Dispose() { }
	}
	public class WSMeasureItemEventArgs : EventArgs {
		public WSMeasureItemEventArgs(GraphicsCache cache, Size maxImageSize) {
			Cache = cache;
			MaxImageSize = maxImageSize;
		}
		public GraphicsCache Cache { get; private set; }
		public Size MaxImageSize { get; private set; }
		public int ItemHeight { get; set; }
		public int ItemWidth { get; set; }
	}
	public class WSDrawItemEventArgs : EventArgs {
		public WSDrawItemEventArgs(GraphicsCache cache, Rectangle bounds, DrawItemState state, Color foreColor, Size maxImageSize) {
			Cache = cache;
			Bounds = bounds;
			State = state;
			ForeColor = foreColor;
			MaxImageSize = maxImageSize;
		}
		public GraphicsCache Cache { get; private set; }
		public Graphics Graphics { get { return Cache.Graphics; } }
		public Rectangle Bounds { get; private set; }
		public DrawItemState State { get; private set; }
		public Color ForeColor { get; private set; }
		public Size MaxImageSize { get; private set; }
	}
}
