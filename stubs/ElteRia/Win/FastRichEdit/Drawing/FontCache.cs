// Stand-in for the suite's font cache: one GDI+ font per name, size and style, all released with the cache.
using System;
using System.Collections.Generic;
using System.Drawing;
using ElteRia.Win.FastRichEdit.Layout;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastRichEdit.Drawing {
	public class FontCache : IDisposable {
		readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
		public Font GetFont(string name, float size, FontStyle style) {
			string key = name + "|" + size + "|" + style;
			Font font;
			if(!fonts.TryGetValue(key, out font)) {
				font = new Font(name, size, style);
				fonts.Add(key, font);
			}
			return font;
		}
		// Bold, italic and strikeout of a run; underline is drawn as a line of its own.
		public static FontStyle GetStyle(TextRunBase run) {
			FontStyle style = FontStyle.Regular;
			if(run.FontBold) style |= FontStyle.Bold;
			if(run.FontItalic) style |= FontStyle.Italic;
			if(run.FontStrikeoutType != StrikeoutType.None) style |= FontStyle.Strikeout;
			return style;
		}
		public void Dispose() {
			foreach(Font font in fonts.Values) font.Dispose();
			fonts.Clear();
		}
	}
	public class GdiPlusFontCacheManager {
		public GdiPlusFontCacheManager(DocumentLayoutUnitConverter unitConverter) { UnitConverter = unitConverter; }
		public DocumentLayoutUnitConverter UnitConverter { get; private set; }
		public virtual FontCache CreateFontCache() { return new FontCache(); }
		public virtual void ReleaseFontCache(FontCache cache) { cache.Dispose(); }
	}
}
