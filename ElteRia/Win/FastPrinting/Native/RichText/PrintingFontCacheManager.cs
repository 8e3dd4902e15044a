/*
 * Keeps one font cache per manager: CreateFontCache builds it on the first call and reuses it
 * after that, while ordinary release calls are ignored. ReleaseFontCacheInternal or Dispose
 * releases it through the base and clears it, so a later request builds a fresh cache.
 */
using System;
using ElteRia.Win.FastRichEdit.Drawing;
using ElteRia.Win.FastRichEdit.Layout;

namespace ElteRia.Win.FastPrinting.Native.RichText {
	class PrintingFontCacheManager : GdiPlusFontCacheManager, IDisposable {
		FontCache fontCache;
		public PrintingFontCacheManager(DocumentLayoutUnitConverter unitConverter)
			: base(unitConverter) {
		}
		public override FontCache CreateFontCache() {
			if (fontCache == null)
				fontCache = base.CreateFontCache();
			return fontCache;
		}
		public override void ReleaseFontCache(FontCache cache) { 
		}
		public void ReleaseFontCacheInternal() {
			if (fontCache != null)
				base.ReleaseFontCache(fontCache);
			fontCache = null;
		}
		#region IDisposable Members
		public void Dispose() {
			ReleaseFontCacheInternal();
			fontCache = null;
		}
		#endregion
	}
}
