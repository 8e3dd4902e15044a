// Stand-in for the ElteRia pivot grid's field measures: header and field-value heights from the looks' fonts (the default font when none is set).
using System;
using System.Drawing;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPivotGrid.Data;

namespace ElteRia.Win.FastPivotGrid.ViewInfo {
	public class FieldMeasures {
		// Screen headers keep room for their sort and filter glyphs.
		const int GlyphHeight = 16;
		readonly PivotGridViewInfoData data;
		readonly PivotGridAppearancesBase appearances;
		public FieldMeasures(PivotGridViewInfoData data, PivotGridAppearancesBase appearances) {
			this.data = data;
			this.appearances = appearances;
		}
		public PivotGridViewInfoData Data { get { return data; } }
		public PivotGridAppearancesBase Appearances { get { return appearances; } }
		/// <summary>
		/// Border and padding a header adds to its text, vertically and horizontally.
		/// </summary>
		public virtual int HeaderHeightOffset { get { return 4; } }
		public virtual int HeaderWidthOffset { get { return 4; } }
		/// <summary>
		/// One line of the field-value look's font.
		/// </summary>
		public int DefaultFieldValueHeight {
			get { return GetFontHeight(appearances == null ? null : appearances.FieldValue); }
		}
		public int DefaultHeaderHeight { get { return CalculateDefaultHeaderHeight(); } }
		public int GetHeaderHeight(PivotFieldItemBase field) {
			return field == null ? DefaultHeaderHeight : CalculateHeaderHeight(field);
		}
		protected virtual int CalculateDefaultHeaderHeight() {
			return CalculateHeaderHeightCore(true, 1, appearances == null ? null : appearances.FieldHeader);
		}
		protected virtual int CalculateHeaderHeight(PivotFieldItemBase field) {
			return CalculateDefaultHeaderHeight();
		}
		protected int CalculateHeaderHeightCore(bool withGlyphs, int lineCount, AppearanceObject appearance) {
			int height = lineCount * GetFontHeight(appearance);
			if (withGlyphs)
				height = Math.Max(height, GlyphHeight);
			return height + HeaderHeightOffset;
		}
		static int GetFontHeight(AppearanceObject appearance) {
			Font font = appearance == null ? null : appearance.Font;
			return (font ?? SystemFonts.DefaultFont).Height;
		}
	}
}
