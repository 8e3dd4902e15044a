// Stand-in for the ElteRia suite's skin painting: every skin element is drawn in system colours with a 1-px border.
using System.Drawing;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Usl.LookAndFeel;

namespace ElteRia.Usl.Skins {
	public interface ISkinProvider {
		string SkinName { get; }
	}
	public class SkinElement {
		public SkinElement(string name) { ElementName = name; }
		public string ElementName { get; private set; }
	}
	public class Skin {
		public Skin(string name) { Name = name; }
		public string Name { get; private set; }
		public SkinElement this[string elementName] { get { return new SkinElement(elementName); } }
	}
	public static class CommonSkins {
		public const string SkinToolTipWindow = "ToolTipWindow", SkinToolTipSeparator = "ToolTipSeparator";
		public static Skin GetSkin(UserLookAndFeel lookAndFeel) {
			return new Skin(lookAndFeel == null ? null : lookAndFeel.SkinName);
		}
	}
	public class SkinElementInfo : ObjectInfoArgs {
		public SkinElementInfo(SkinElement element, Rectangle bounds) {
			Element = element;
			Bounds = bounds;
		}
		public SkinElement Element { get; private set; }
	}
	public class SkinElementPainter : ObjectPainter {
		static readonly SkinElementPainter defaultPainter = new SkinElementPainter();
		public static SkinElementPainter Default { get { return defaultPainter; } }
		// A separator is one line across the middle; any other element a filled box with a border.
		public override void DrawObject(ObjectInfoArgs e) {
			SkinElementInfo info = (SkinElementInfo)e;
			Rectangle r = info.Bounds;
			if(info.Element.ElementName == CommonSkins.SkinToolTipSeparator) {
				e.Graphics.FillRectangle(SystemBrushes.ControlDark, r.X, r.Y + r.Height / 2, r.Width, 1);
				return;
			}
			e.Graphics.FillRectangle(SystemBrushes.Info, r);
			e.Paint.DrawRectangle(e.Graphics, SystemBrushes.ControlDark, r);
		}
	}
	public class SkinCustomPainter : ObjectPainter {
		public SkinCustomPainter(ISkinProvider provider) { Provider = provider; }
		public ISkinProvider Provider { get; private set; }
		protected virtual SkinElementInfo CreateInfo(ObjectInfoArgs e) { return new SkinElementInfo(new SkinElement(""), e.Bounds); }
		protected virtual SkinElementInfo UpdateInfo(ObjectInfoArgs e) {
			SkinElementInfo info = CreateInfo(e);
			info.Cache = e.Cache;
			info.State = e.State;
			return info;
		}
		public override void DrawObject(ObjectInfoArgs e) { SkinElementPainter.Default.DrawObject(UpdateInfo(e)); }
	}
}
