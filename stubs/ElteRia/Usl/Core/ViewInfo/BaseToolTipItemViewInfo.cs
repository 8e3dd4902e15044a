// Stand-in for the ElteRia suite's super tooltip layout: a container of items (here separators) laid out top-down inside its border.
using System.Collections.Generic;
using System.Drawing;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Usl.LookAndFeel;

namespace ElteRia.Usl.Core.ViewInfo {
	public class ToolTipContainer {
		readonly List<BaseToolTipItem> items = new List<BaseToolTipItem>();
		public ToolTipContainer() { ViewInfo = new ToolTipContainerViewInfo(this); }
		public List<BaseToolTipItem> Items { get { return items; } }
		public Rectangle ContentBounds { get; internal set; }
		public UserLookAndFeel LookAndFeel { get; set; }
		public ToolTipContainerViewInfo ViewInfo { get; private set; }
		public void Add(BaseToolTipItem item) {
			item.Container = this;
			items.Add(item);
		}
	}
	public abstract class BaseToolTipItem {
		BaseToolTipItemViewInfo viewInfo;
		public ToolTipContainer Container { get; internal set; }
		public UserLookAndFeel LookAndFeel { get { return Container == null || Container.LookAndFeel == null ? UserLookAndFeel.Default : Container.LookAndFeel; } }
		public abstract ObjectPainter Painter { get; }
		public BaseToolTipItemViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
		protected abstract BaseToolTipItemViewInfo CreateViewInfo();
	}
	public class ToolTipSeparatorItem : BaseToolTipItem {
		public override ObjectPainter Painter { get { return new ToolTipSeparatorItemPainter(); } }
		protected override BaseToolTipItemViewInfo CreateViewInfo() { return new ToolTipSeparatorItemViewInfo(this); }
	}
	public class BaseToolTipItemPainter : ObjectPainter {
	}
	public class BaseToolTipItemInfoArgs : ObjectInfoArgs {
		public BaseToolTipItemInfoArgs(GraphicsCache cache, BaseToolTipItemViewInfo viewInfo) {
			Cache = cache;
			ViewInfo = viewInfo;
			Bounds = viewInfo.Bounds;
		}
		public BaseToolTipItemViewInfo ViewInfo { get; private set; }
	}
	public class ToolTipSeparatorInfoArgs : BaseToolTipItemInfoArgs {
		public ToolTipSeparatorInfoArgs(BaseToolTipItemViewInfo viewInfo) : this(null, viewInfo) { }
		public ToolTipSeparatorInfoArgs(GraphicsCache cache, BaseToolTipItemViewInfo viewInfo) : base(cache, viewInfo) { }
	}
	public class BaseToolTipItemViewInfo {
		readonly GraphicsInfo gInfo = new GraphicsInfo();
		public BaseToolTipItemViewInfo(BaseToolTipItem item) {
			Item = item;
			PaintAppearance = new AppearanceObject(DefaultAppearance);
		}
		public BaseToolTipItem Item { get; private set; }
		public GraphicsInfo GInfo { get { return gInfo; } }
		public Rectangle Bounds { get; set; }
		public AppearanceObject PaintAppearance { get; private set; }
		public virtual UserLookAndFeel LookAndFeel { get { return Item.LookAndFeel; } }
		public virtual AppearanceDefault DefaultAppearance { get { return AppearanceDefault.Control; } }
		// Measures and lays the item out at Bounds' place, with a graphics of its own.
		public void CalcViewInfo() {
			GInfo.AddGraphics(null);
			try {
				PaintAppearance = new AppearanceObject(DefaultAppearance);
				CalcViewInfoCore();
			} finally {
				GInfo.ReleaseGraphics();
			}
		}
		protected virtual void CalcViewInfoCore() {
			CalcActualContentSize();
			LayoutItem();
		}
		public Size CalcActualContentSize() {
			Size size = CalcActualContentSizeCore();
			Bounds = new Rectangle(Bounds.Location, size);
			return size;
		}
		protected virtual Size CalcActualContentSizeCore() { return Size.Empty; }
		protected internal virtual void LayoutItem() { }
		protected internal virtual BaseToolTipItemInfoArgs GetInfoArgs(GraphicsCache cache) { return new BaseToolTipItemInfoArgs(cache, this); }
	}
	public class ToolTipContainerInfoArgs : ObjectInfoArgs {
		public ToolTipContainerInfoArgs(GraphicsCache cache, ToolTipContainerViewInfo viewInfo) {
			Cache = cache;
			ViewInfo = viewInfo;
			Bounds = viewInfo.Bounds;
		}
		public ToolTipContainerViewInfo ViewInfo { get; private set; }
	}
	public class ToolTipContainerViewInfo {
		public ToolTipContainerViewInfo(ToolTipContainer container) {
			Container = container;
			PaintAppearance = new AppearanceObject(new AppearanceDefault(SystemColors.InfoText, SystemColors.Info, SystemColors.ControlDark));
			BorderPainter = new ToolTipContainerBackgroundPainter();
		}
		public ToolTipContainer Container { get; private set; }
		public Rectangle Bounds { get; private set; }
		public AppearanceObject PaintAppearance { get; private set; }
		public ObjectPainter BorderPainter { get; private set; }
		public UserLookAndFeel LookAndFeel { get { return Container.LookAndFeel ?? UserLookAndFeel.Default; } }
		// Lays the items out one under another inside the border of a tooltip of the given width.
		public void CalcViewInfo(int width) {
			ObjectInfoArgs args = new ObjectInfoArgs();
			args.Bounds = new Rectangle(0, 0, width, 0);
			Rectangle content = BorderPainter.GetObjectClientRectangle(args);
			Container.ContentBounds = content;
			int y = content.Y;
			foreach(BaseToolTipItem item in Container.Items) {
				item.ViewInfo.Bounds = new Rectangle(content.X, y, content.Width, 0);
				item.ViewInfo.CalcViewInfo();
				y += item.ViewInfo.Bounds.Height;
			}
			content.Height = y - content.Y;
			Container.ContentBounds = content;
			Bounds = BorderPainter.CalcBoundsByClientRectangle(args, content);
		}
	}
}
