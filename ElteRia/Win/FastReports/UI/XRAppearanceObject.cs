/*
 * Extends the general appearance object for report controls with one TextAlignment value that
 * drives both the horizontal and vertical alignment of the inherited TextOptions. Setting or
 * resetting that value stores it, splits it into the two axes and raises the change notification.
 * Properties the report appearance does not expose are hidden from the designer and code
 * completion. Internal IsSet methods let other code in the assembly ask which values were set
 * explicitly on this appearance rather than left at their defaults.
 */
using ElteRia.Win.FastPrinting;
using System.ComponentModel;
using System.Drawing;
using ElteRia.Usl.Core;
using System.Drawing.Design;
using ElteRia.Usl.Core.Serializing;

namespace ElteRia.Win.FastReports.UI {
	public class XRAppearanceObject : AppearanceObject {	   
		internal static void SetTextOptions(TextOptions textOptions, TextAlignment textAlignment) {
			textOptions.HAlignment = ToHorzAlignment(textAlignment);
			textOptions.VAlignment = ToVertAlignment(textAlignment);
		}
		/// <summary>
		/// Center bits are checked before right bits, so a value matching both masks counts as
		/// centered, and one matching neither gives Near. For example, MiddleCenter hits the first
		/// mask and maps to Center.
		/// </summary>
		static HorzAlignment ToHorzAlignment(TextAlignment textAlignment) {
			if((textAlignment & (TextAlignment.TopCenter | TextAlignment.MiddleCenter | TextAlignment.BottomCenter)) > 0) return HorzAlignment.Center;
			if((textAlignment & (TextAlignment.TopRight | TextAlignment.MiddleRight | TextAlignment.BottomRight)) > 0) return HorzAlignment.Far;
			return HorzAlignment.Near;
		}
		/// <summary>
		/// Middle values are tested first, then bottom values; any value matching neither mask
		/// gives Top. For example, BottomRight maps to Bottom.
		/// </summary>
		static VertAlignment ToVertAlignment(TextAlignment textAlignment) {
			if((textAlignment & (TextAlignment.MiddleLeft | TextAlignment.MiddleCenter | TextAlignment.MiddleRight | TextAlignment.MiddleJustify)) > 0) return VertAlignment.Center;
			if((textAlignment & (TextAlignment.BottomLeft | TextAlignment.BottomCenter | TextAlignment.BottomRight | TextAlignment.BottomJustify)) > 0) return VertAlignment.Bottom;
			return VertAlignment.Top;
		}
		/// <summary>
		/// Holds the boxed alignment, or null when none is set. Null lets serialization tell an
		/// explicit value apart from the MiddleLeft the getter reports by default. An explicitly
		/// assigned MiddleLeft is still serialized.
		/// </summary>
		object textAlignment = null;
		void ResetTextAlignment() {
			SetTextAlignment(null);
		}
		bool ShouldSerializeTextAlignment() {
			return textAlignment != null;
		}
		/// <summary>
		/// Stores the value, then pushes the resulting alignment into TextOptions before raising
		/// OnChanged, so listeners see the already synced axes. On reset, value is null and the
		/// axes follow MiddleLeft.
		/// </summary>
		void SetTextAlignment(object value) {
			this.textAlignment = value;
			SetTextOptions(TextOptions, TextAlignment);
			OnChanged();
		}
		[
		Editor("ElteRia.Win.FastReports.Design.TextAlignmentEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)),
		Description("Gets or sets the text alignment. "),
		WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRAppearanceObject.TextAlignment")
		]
		public TextAlignment TextAlignment {
			get { return textAlignment != null ? (TextAlignment)textAlignment : TextAlignment.MiddleLeft; }
			set { SetTextAlignment(value); }
		}			
		public XRAppearanceObject(IAppearanceOwner owner, AppearanceObject parentAppearance, string name) : base(owner, parentAppearance, name) {
		}	   
		/// <summary>
		/// These wrappers expose the base serialization checks to other code in the assembly, to
		/// test whether a value was set explicitly on this appearance.
		/// </summary>
		internal bool IsSetBackColor() { return ShouldSerializeBackColor(); }
		internal bool IsSetForeColor() { return ShouldSerializeForeColor(); }
		internal bool IsSetBorderColor() { return ShouldSerializeBorderColor(); }
		internal bool IsSetFont() { return ShouldSerializeFont(); }
		internal bool IsSetTextAlignment() { return ShouldSerializeTextAlignment(); }
		protected override System.Drawing.Font InnerDefaultFont { get { return BrickStyle.DefaultFont; } }
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override System.Drawing.Drawing2D.LinearGradientMode GradientMode { get { return base.GradientMode; } set { base.GradientMode = value; } }
		/// <summary>
		/// TextOptions is hidden because the TextAlignment setter drives its alignment. Edits made
		/// directly to it do not flow back into TextAlignment.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override TextOptions TextOptions { get { return base.TextOptions; } }
		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override AppearanceOptions Options { get { return base.Options; } }
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public override System.Drawing.Image Image {
			get { return base.Image; }
			set { base.Image = value; }
		}
		/// <summary>
		/// BackColor2 is hidden from the library's own serializer as well as from the designer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		FastSerializableProperty(FastSerializationVisibility.Hidden)]
		public override Color BackColor2 {
			get { return base.BackColor2; }
			set { base.BackColor2 = value; }
		}
	}
}
