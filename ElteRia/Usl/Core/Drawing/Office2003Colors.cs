/*
 * Builds a lookup of Office 2003 style colors and grid appearances for the current Windows XP
 * theme. Construction calls Init, which asks WXPPainter for the theme type. A known type selects
 * one row of the two static tables filled in the static constructor; an unknown type derives the
 * colors from system colors instead. Either way, Init then copies several base colors into the tab
 * and group row separator keys. Callers read the results through the two indexers, which fall back
 * to SystemColors.Control or AppearanceDefault.Control for keys that were never set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using ElteRia.Usl.Core.WXPaint;
namespace ElteRia.Usl.Core.Drawing {
	public class Office2003Colors {
		/// <summary>
		/// One row of grid appearances per theme, each row holding 11 entries. InitOfficeColors
		/// reads them by position 0 to 10, so the rows must stay in the same theme order as
		/// Office11Colors.
		/// </summary>
		static AppearanceDefault[][] Office2003Grid;
		/// <summary>
		/// One row of packed RGB integers per theme, indexed by the same theme id as
		/// Office2003Grid; InitOfficeColors reads positions up to 33 and converts each through
		/// FromRgb.
		/// </summary>
		static int[][] Office11Colors;  
		/// <summary>
		/// Per-instance tables: colors is keyed by Office2003Color and appearances by
		/// Office2003GridAppearance. A key that was never stored reads back as null, which the
		/// indexers replace with a default.
		/// </summary>
		Hashtable colors, appearances;
		/// <summary>
		/// Init is virtual and runs from this constructor, so an override executes before the body
		/// of any derived constructor.
		/// </summary>
		public Office2003Colors() {
			this.colors = new Hashtable();
			this.appearances = new Hashtable();
			this.Init();
		}
		/// <summary>
		/// Both tables must be filled before defaultColors is created, because creating it runs
		/// Init, which may index into them.
		/// </summary>
		static Office2003Colors() {
			Office2003Grid = new AppearanceDefault[][]{ 
														  new AppearanceDefault[]{
			new AppearanceDefault(SystemColors.ControlText, FromRgb(11455216), FromRgb(8497634), FromRgb(172, 200, 227)),
			new AppearanceDefault(SystemColors.ControlText, FromRgb(16311215), Color.Empty, FromRgb(14919750)),
			new AppearanceDefault(SystemColors.ControlText, FromRgb(16311215), Color.Gray),
			new AppearanceDefault(SystemColors.ControlText, FromRgb(12507899)),
			new AppearanceDefault(Color.Empty, FromRgb(16641737)),
			new AppearanceDefault(Color.Empty, FromRgb(12439800)),
			new AppearanceDefault(FromRgb(210, 230, 254), FromRgb(210, 230, 254)),
			new AppearanceDefault(Color.White, FromRgb(2843575)),
			new AppearanceDefault(SystemColors.ControlText, FromRgb(11455216), FromRgb(2843575)),
			new AppearanceDefault(SystemColors.ControlText, FromRgb(14544126), FromRgb(2843575)),
			new AppearanceDefault(SystemColors.ControlText, FromRgb(11455216), FromRgb(2843575)),
													  },
														  new AppearanceDefault[]{
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(226, 225, 192), FromRgb(12500336), FromRgb(221, 220, 179)),
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(16311215), Color.Empty, FromRgb(14919750)),
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(16311215), Color.Gray),
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(11516561)),
			  new AppearanceDefault(Color.Empty, FromRgb(16641737)),
			  new AppearanceDefault(Color.Empty, FromRgb(14674118)),
			  new AppearanceDefault(Color.Gray, Color.Gray),
			  new AppearanceDefault(Color.White, FromRgb(14016183)),
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(14016183), FromRgb(8097354)),
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(16054238), FromRgb(8097354)),
			  new AppearanceDefault(SystemColors.ControlText, FromRgb(14016183), FromRgb(8097354)),
													  },
														  new AppearanceDefault[]{
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(14804197), FromRgb(12435150), FromRgb(14408420)),
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(16311215), Color.Empty, FromRgb(14919750)),
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(16311215), Color.Gray),
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(15066603)),
			   new AppearanceDefault(Color.Empty, FromRgb(16641737)),
			   new AppearanceDefault(Color.Empty, FromRgb(15263984)),
			   new AppearanceDefault(Color.Gray, Color.Gray),
			   new AppearanceDefault(Color.White, FromRgb(14016183)),
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(12961239), FromRgb(5920635)),
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(15987962), FromRgb(5920635)),
			   new AppearanceDefault(SystemColors.ControlText, FromRgb(12961239), FromRgb(5920635)),
													  },
			};
			Office11Colors = new int[][] {
				  new int[] {14544126, 8497634, 10403573, 12835577, 3891612, 2572662, 16777215, 6982859, 15858175, 128, 16774863, 16765073, 16682571, 16765582, 0, 9276813, 7710449, 342421, 16185078, 11670, 2778825, 12901369, 12507899, 8102631, 6518230, 14082039, 2186694, 4361983, 16777215, 13030391, 11647448, 13882323, 16641737, 12439800},
				  new int[] {16054238, 12043921, 14277031, 15921380, 6324312, 5332531, 16777215, 6324312, 16054238, 4152632, 16774863, 16765073, 16682571, 16765582, 0, 9276813, 11584140, 6322027, 16053492, 7703902, 7636574, 14802605, 11516561, 13425069, 10861956, 16185068, 5662253, 7508509, 16776428, 14739384, 13292990, 13882323, 16641737, 14674118},
				  new int[] {15987962, 10065845, 14145509, 15987703, 8158356, 5526645, 16777215, 7237007, 16777215, 128, 16774863, 16765073, 16682571, 16765582, 0, 9276813, 11776712, 7763090, 16644863, 8158356, 8026521, 14408420, 15066603, 12896468, 11645896, 15790581, 4144445, 8289404, 16777215, 14079968, 12895952, 13882323, 16641737, 15263984}
			};
			// The shared instance captures the theme that is active when the type is first
			// initialized.
			defaultColors = new Office2003Colors();
		}
		public static Office2003Colors Default { get { return defaultColors; } }
		/// <summary>
		/// Queried afresh on every access, so calling Init again re-reads the current theme.
		/// </summary>
		public XPThemeType ThemeType { get { return WXPPainter.Default.GetXPThemeType(); } }
		public virtual void Init() {
			XPThemeType type = ThemeType;
			// A known theme maps to a table row by subtracting one from its numeric value; the
			// tables have three rows, so only values 1 to 3 have data.
			if(type != XPThemeType.Unknown)
				this.InitOfficeColors((int)type - 1);
			else
				this.InitStandardColors();
			// These copies must come after the theme-specific step, because they read keys that it
			// has just set.
			this.colors[Office2003Color.TabPageForeColor] = this.colors[Office2003Color.Text];
			this.colors[Office2003Color.TabBackColor1] = this.colors[Office2003Color.Button1];
			this.colors[Office2003Color.TabBackColor2] = this.colors[Office2003Color.Button2];
			this.colors[Office2003Color.TabPageBackColor1] = this.colors[Office2003Color.Button1Pressed];
			this.colors[Office2003Color.TabPageBackColor2] = this.colors[Office2003Color.Button2Pressed];
			this.colors[Office2003Color.TabPageBorderColor] = this.colors[Office2003Color.Border];
			this.colors[Office2003Color.GroupRowSeparatorEx] = this.colors[Office2003Color.Button2];
		}
		protected virtual void InitOfficeColors(int id) {
			this.colors[Office2003Color.Button1] = FromRgb(Office11Colors[id][0]);
			this.colors[Office2003Color.Button2] = FromRgb(Office11Colors[id][1]);
			this.colors[Office2003Color.Border] = FromRgb(Office11Colors[id][9]);
			this.colors[Office2003Color.Button1Hot] = FromRgb(Office11Colors[id][10]);
			this.colors[Office2003Color.Button2Hot] = FromRgb(Office11Colors[id][11]);
			this.colors[Office2003Color.Button1Pressed] = FromRgb(Office11Colors[id][12]);
			this.colors[Office2003Color.Button2Pressed] = FromRgb(Office11Colors[id][13]);
			this.colors[Office2003Color.Text] = FromRgb(Office11Colors[id][14]);
			this.colors[Office2003Color.TextDisabled] = FromRgb(Office11Colors[id][15]);
			this.colors[Office2003Color.GroupRow] = FromRgb(Office11Colors[id][22]);
			// Channel-wise average of the two button colors: for example, red values 200 and 100
			// give 200*50/100 + 100*50/100 = 150.
			this.colors[Office2003Color.Header] = GetMiddleRGB(this[Office2003Color.Button1], this[Office2003Color.Button2], 50);
			this.colors[Office2003Color.Header2] = this[Office2003Color.Button2];
			// Header2 ends up as Button2 darkened by 0.05.
			this.colors[Office2003Color.Header2] = ControlPaint.Dark(this[Office2003Color.Button2],0.05f);
			this.colors[Office2003Color.LinkBorder] = FromRgb(Office11Colors[id][31]);
			this.colors[Office2003Color.NavBarBackColor1] = FromRgb(Office11Colors[id][23]);
			this.colors[Office2003Color.NavBarBackColor2] = FromRgb(Office11Colors[id][24]);
			this.colors[Office2003Color.NavBarGroupClientBackColor] = FromRgb(Office11Colors[id][25]);
			this.colors[Office2003Color.NavBarLinkTextColor] = FromRgb(Office11Colors[id][26]);
			this.colors[Office2003Color.NavBarLinkHightlightedTextColor] = FromRgb(Office11Colors[id][27]);
			// The disabled link color is derived from the highlighted link color just stored, so
			// it must be set after that color.
			this.colors[Office2003Color.NavBarLinkDisabledTextColor] = ControlPaint.Light(this[Office2003Color.NavBarLinkHightlightedTextColor],0.5f);
			this.colors[Office2003Color.NavBarGroupCaptionBackColor1] = FromRgb(Office11Colors[id][28]);
			this.colors[Office2003Color.NavBarGroupCaptionBackColor2] = FromRgb(Office11Colors[id][29]);
			this.colors[Office2003Color.NavBarExpandButtonRoundColor] = FromRgb(Office11Colors[id][30]);
			this.colors[Office2003Color.GroupRowEx] = FromRgb(Office11Colors[id][32]);
			// The nav pane border and header take the system highlight color, not a table entry,
			// so they follow the user's system colors under every theme.
			this.colors[Office2003Color.NavPaneBorderColor] = ControlPaint.Dark(SystemColors.Highlight, 0.05f);
			this.colors[Office2003Color.NavBarNavPaneHeaderBackColor] = SystemColors.Highlight;
			this.colors[Office2003Color.TabPageClient] = FromRgb(Office11Colors[id][33]);
			this.appearances[Office2003GridAppearance.Header] = Office2003Grid[id][0];
			this.appearances[Office2003GridAppearance.HeaderHotLine] = Office2003Grid[id][1];
			this.appearances[Office2003GridAppearance.HeaderPressedLine] = Office2003Grid[id][2];
			this.appearances[Office2003GridAppearance.GroupRow] = Office2003Grid[id][3];
			this.appearances[Office2003GridAppearance.GroupRowIndent] = Office2003Grid[id][4];
			this.appearances[Office2003GridAppearance.GroupRowSeparator] = Office2003Grid[id][5];
			this.appearances[Office2003GridAppearance.GridLine] = Office2003Grid[id][6];
			this.appearances[Office2003GridAppearance.GroupPanel] = Office2003Grid[id][7];
			this.appearances[Office2003GridAppearance.FooterPanel] = Office2003Grid[id][8];
			this.appearances[Office2003GridAppearance.FooterCell] = Office2003Grid[id][9];
			this.appearances[Office2003GridAppearance.FilterPanel] = Office2003Grid[id][10];
		}
		protected virtual Hashtable Colors { get { return colors; } }
		protected virtual Hashtable Appearances { get { return appearances; } }
		/// <summary>
		/// Returns AppearanceDefault.Control when the key is missing or holds something that is not
		/// an AppearanceDefault. A key of type Office2003Color binds to the color indexer below
		/// instead.
		/// </summary>
		public AppearanceDefault this[object appearanceKey] {
			get {
				AppearanceDefault def = Appearances[appearanceKey] as AppearanceDefault;
				if(def == null) def = AppearanceDefault.Control;
				return def;
			}
		}
		/// <summary>
		/// Unset colors read as SystemColors.Control rather than throwing or returning Color.Empty.
		/// </summary>
		public Color this[Office2003Color color] {
			get {
				object res = this.Colors[color];
				if(res == null) return SystemColors.Control;
				return (Color)res;
			}
		}
		protected virtual void InitStandardColors() {
			// CalcValue weights the first color by the percent: a Control red of 236 and a Window
			// red of 255 give 236*22/100 + 255*78/100 = 51 + 198 = 249.
			this.colors[Office2003Color.Button1] = GetMiddleRGB(SystemColors.Control, SystemColors.Window, 22);
			this.colors[Office2003Color.Button2] = GetMiddleRGB(SystemColors.Control, SystemColors.Window, 96);
			this.colors[Office2003Color.Border] = SystemColors.Highlight;
			// The hot and pressed pairs share one color each. The three part values go to
			// ColorUtils unchanged.
			this.colors[Office2003Color.Button1Hot] = this.colors[Office2003Color.Button2Hot] = GetRealColor(GetLightColor(-2, 30, 72));
			this.colors[Office2003Color.Button1Pressed] = this.colors[Office2003Color.Button2Pressed] = GetRealColor(GetLightColor(14, 44, 40));
			this.colors[Office2003Color.Text] = SystemColors.ControlText;
			this.colors[Office2003Color.TextDisabled] = SystemColors.GrayText;
			// Reads Button1 and Button2 through the indexer, so it depends on the two assignments
			// above.
			this.colors[Office2003Color.Header] = GetMiddleRGB(this[Office2003Color.Button1], this[Office2003Color.Button2], 50);
			this.colors[Office2003Color.Header2] = ControlPaint.Dark(this[Office2003Color.Button2],0.5f);
			this.colors[Office2003Color.GroupRow] = SystemColors.Control;
			// The weights sum to 1.01, so identical 255 channels yield 257.55 and CalcColor caps
			// the result at 255.
			this.colors[Office2003Color.LinkBorder] = CalcColor(SystemColors.Window, 0.29f, SystemColors.Control, 0.72f);
			this.colors[Office2003Color.NavBarBackColor1] = CalcNavColor(-10);
			this.colors[Office2003Color.NavBarBackColor2] = CalcNavColor(-29);
			this.colors[Office2003Color.NavBarGroupClientBackColor] = ControlPaint.LightLight(SystemColors.InactiveCaption);
			this.colors[Office2003Color.NavBarLinkTextColor] = CalcNavColor(-50);
			this.colors[Office2003Color.NavBarLinkHightlightedTextColor] = ControlPaint.Light(CalcNavColor(-50));
			// If the computed link color is exactly this RGB value, disabled links use plain gray;
			// any other value is lightened twice instead.
			if(this[Office2003Color.NavBarLinkTextColor] == Color.FromArgb(0, 21, 91)) 
				this.colors[Office2003Color.NavBarLinkDisabledTextColor] = Color.Gray;
			else 
				this.colors[Office2003Color.NavBarLinkDisabledTextColor] = ControlPaint.LightLight(CalcNavColor(-50));
			this.colors[Office2003Color.NavBarGroupCaptionBackColor1] = SystemColors.Window;
			this.colors[Office2003Color.NavBarGroupCaptionBackColor2] = ControlPaint.LightLight(SystemColors.Highlight);
			this.colors[Office2003Color.NavBarExpandButtonRoundColor] = SystemColors.ControlDark;
			this.colors[Office2003Color.NavPaneBorderColor] = ControlPaint.Dark(GetLightColor(40, 0, 0),0.05f);
			this.colors[Office2003Color.NavBarNavPaneHeaderBackColor] = GetLightColor(40, 0, 0);
			this.colors[Office2003Color.GroupRowEx] = SystemColors.Control;
			// Copies Header, which was set earlier in this method, so this line must stay after
			// it.
			this.colors[Office2003Color.TabPageClient] = this.colors[Office2003Color.Header];
			this.appearances[Office2003GridAppearance.Header] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control, SystemColors.ControlDark, SystemColors.Control);
			this.appearances[Office2003GridAppearance.HeaderHotLine] = new AppearanceDefault(SystemColors.ControlText, SystemColors.ControlLightLight, Color.Empty,SystemColors.ControlLight);
			this.appearances[Office2003GridAppearance.HeaderPressedLine] = new AppearanceDefault(SystemColors.ControlText, SystemColors.ControlLightLight, SystemColors.ControlDark);
			this.appearances[Office2003GridAppearance.GroupRow] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
			this.appearances[Office2003GridAppearance.GroupRowIndent] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
			this.appearances[Office2003GridAppearance.GroupRowSeparator] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
			this.appearances[Office2003GridAppearance.GridLine] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
			this.appearances[Office2003GridAppearance.GroupPanel] = new AppearanceDefault(SystemColors.ControlText, SystemColors.ControlDark);
			this.appearances[Office2003GridAppearance.FooterPanel] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control, SystemColors.ControlDark);
			this.appearances[Office2003GridAppearance.FooterCell] = new AppearanceDefault(SystemColors.ControlText, SystemColors.ControlLight, SystemColors.ControlDark);
			this.appearances[Office2003GridAppearance.FilterPanel] = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control, SystemColors.ControlDark);
		}
		/// <summary>
		/// Shifts the system highlight color by 35 + d on each channel. The shift is reduced so
		/// that the largest channel lands at 255 at most, red gets 5 extra, and the result is
		/// capped at 255. For example, a highlight of (10, 100, 240) with d = -10 gives an addition
		/// of 25, reduced by 10, producing (30, 115, 255). A channel driven below zero is replaced
		/// by its absolute value, so -5 becomes 5.
		/// </summary>
		public static Color CalcNavColor(int d) {
			Color clr = SystemColors.Highlight;
			int r = clr.R, g = clr.G, b = clr.B;
			int max = Math.Max(Math.Max(r, g), b);
			int colorAddition = 35 + d;
			int maxAddition = 255 - (max + colorAddition);
			if(maxAddition > 0) maxAddition = 0;
			r += colorAddition + maxAddition + 5;
			g += colorAddition + maxAddition;
			b += colorAddition + maxAddition;
			if(r > 255) r = 255;
			if(g > 255) g = 255;
			if(b > 255) b = 255;
			return Color.FromArgb(Math.Abs(r), Math.Abs(g), Math.Abs(b));
		}
		/// <summary>
		/// Color.Empty has zero channels, so the unused third term adds nothing to the blend.
		/// </summary>
		public static Color CalcColor(Color color1, float percent1, Color color2, float percent2) {
			return CalcColor(color1, percent1, color2, percent2, Color.Empty, 0.0f);
		}
		/// <summary>
		/// Each weight is clamped to the range 0 to 1. Channels are weighted sums truncated toward
		/// zero and capped at 255, and alpha is always 255.
		/// </summary>
		public static Color CalcColor(Color color1, float percent1, Color color2, float percent2, Color color3, float percent3) {
			percent1 = Math.Max(0.0f, Math.Min(1.0f, percent1));
			percent2 = Math.Max(0.0f, Math.Min(1.0f, percent2));
			percent3 = Math.Max(0.0f, Math.Min(1.0f, percent3));
			int r = (int)(color1.R * percent1 + color2.R * percent2 + color3.R * percent3);
			int g = (int)(color1.G * percent1 + color2.G * percent2 + color3.G * percent3);
			int b = (int)(color1.B * percent1 + color2.B * percent2 + color3.B * percent3);
			r = Math.Min(r, 255);
			g = Math.Min(g, 255);
			b = Math.Min(b, 255);
			return Color.FromArgb(r, g, b);
		}
		public static Color FromRgb(int r, int g, int b) {
			return Color.FromArgb(r, g, b);
		}
		/// <summary>
		/// Adds 0xFF000000 so the packed value is read as 0xAARRGGBB with full alpha; for example,
		/// 255 becomes A=255, R=0, G=0, B=255.
		/// </summary>
		public static Color FromRgb(int rgb) {
			return Color.FromArgb((int)(rgb + 0xffL * 0x1000000L));
		}
		/// <summary>
		/// Instance wrappers that forward their arguments to ColorUtils unchanged.
		/// </summary>
		Color GetRealColor(Color clr) { return ColorUtils.GetRealColor(clr); }
		Color GetLightColor(int btnFaceColorPart, int highlightColorPart, int windowColorPart) {
			return ColorUtils.GetLightColor(btnFaceColorPart, highlightColorPart, windowColorPart);
		}
		/// <summary>
		/// Weights v1 by percent and v2 by the rest; each term is divided separately with integer
		/// division, and the sum is capped at 255.
		/// </summary>
		int CalcValue(int v1, int v2, int percent) {
			int result = v1 * percent / 100 + v2 * (100 - percent) / 100;
			if(result > 255) result = 255;
			return result;
		}
		Color GetMiddleRGB(Color clr1, Color clr2, int percent) {
			return Color.FromArgb(CalcValue(clr1.R, clr2.R, percent), CalcValue(clr1.G, clr2.G, percent), CalcValue(clr1.B, clr2.B, percent));
		}		
		static Office2003Colors defaultColors;
	}
}
