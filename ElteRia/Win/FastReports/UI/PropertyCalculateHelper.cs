/*
 * Holds one shared accessor object per style property, so code can read, write, reset or test a
 * property of an XRControlStyle, or its use-flag in a StyleFlagsBase, without naming that
 * property. Each accessor is a private PropertyAccessor subclass with no fields, exposed through a
 * static readonly field. For one property, Get(style) reads the public property and Get(flags)
 * returns the matching use field. Set writes through the style's SetBase method, Reset calls its
 * Reset method, and IsSet reports its IsSet flag.
 */
using ElteRia.Win.FastPrinting;
using System.Drawing;

namespace ElteRia.Win.FastReports.UI
{
    internal static class PropertyCalculateHelper
    {
        #region Delegates
        /// <summary>
        /// Callback shape that pairs an accessor with the style it acts on, so one method body can
        /// handle any of the properties below.
        /// </summary>
        public delegate void ChangeProperty(PropertyAccessor propertyAccessor, XRControlStyle style);
        #endregion

        #region Properties accessors
        /// <summary>
        /// The accessors carry no state, so one instance per property is created once and reused
        /// for every style and caller.
        /// </summary>
        public static readonly PropertyAccessor BackColor = new BackColorPropertyAccessor();

        public static readonly PropertyAccessor BorderColor = new BorderColorPropertyAccessor();

        public static readonly PropertyAccessor ForeColor = new ForeColorPropertyAccessor();

        public static readonly PropertyAccessor BorderWidth = new BorderWidthPropertyAccessor();

        public static readonly PropertyAccessor Padding = new PaddingPropertyAccessor();

        public static readonly PropertyAccessor Borders = new BordersPropertyAccessor();

        public static readonly PropertyAccessor TextAlignment = new TextAlignmentPropertyAccessor();

        public static readonly PropertyAccessor Font = new FontPropertyAccessor();

        public static readonly PropertyAccessor FontInPoints = new FontInPointsPropertyAccessor();

        public static readonly PropertyAccessor BorderDashStyle = new BorderDashStylePropertyAccessor();

        // properties accessor class implementation 
        private class BackColorPropertyAccessor : PropertyAccessor
        {
            /// <summary>
            /// The style must not be null: unlike IsSet, Get dereferences it directly, so a null
            /// style throws NullReferenceException.
            /// </summary>
            public override object Get(XRControlStyle style)
            {
                return style.BackColor;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                // Reads only the flags object and never touches an XRControlStyle, so it works
                // before any style exists.
                return styleFlags.useBackColor;
            }
            /// <summary>
            /// Writes through SetBaseBackColor rather than the BackColor property; every accessor
            /// here writes through the matching SetBase method.
            /// </summary>
            public override void Set(XRControlStyle style, object value)
            {
                // Unboxes value as Color, which is a struct: a null value throws
                // NullReferenceException, and any other boxed type throws InvalidCastException,
                // before the style is touched.
                style.SetBaseBackColor((Color)value);
            }
            public override void Reset(XRControlStyle style)
            {
                // Clears the value through ResetBackColor; after this, IsSet reports whatever
                // IsSetBackColor then returns.
                style.ResetBackColor();
            }
            // if we want to use BaseBackColor, we should use Style.IsSetBaseBackColor here
            public override bool IsSet(XRControlStyle style)
            {
                // A null style counts as not set, because the && stops before IsSetBackColor is
                // read.
                return ((style != null) && (style.IsSetBackColor));
            }
        }

        /// <summary>
        /// Follows the BackColor pattern, bound to BorderColor, useBorderColor and the BorderColor
        /// SetBase, Reset and IsSet members; Set likewise needs a boxed Color.
        /// </summary>
        private class BorderColorPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.BorderColor;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useBorderColor;
            }
            public override void Set(XRControlStyle style, object value)
            {
                style.SetBaseBorderColor((Color)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetBorderColor();
            }
            // if we want to use BaseBorderColor, we should use Style.IsSetBaseBorderColor here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetBorderColor));
            }
        }

        private class BordersPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.Borders;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useBorders;
            }
            public override void Set(XRControlStyle style, object value)
            {
                // Set expects a boxed BorderSide value; a different boxed type throws
                // InvalidCastException.
                style.SetBaseBorders((BorderSide)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetBorders();
            }
            // if we want to use BaseBorders, we should use Style.IsSetBaseBorders here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetBorders));
            }
        }

        private class BorderWidthPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                // Casts the style to BrickStyle before reading BorderWidth, so the value comes
                // from the BrickStyle member; every other accessor reads the XRControlStyle member
                // directly.
                return ((BrickStyle)style).BorderWidth;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useBorderWidth;
            }
            public override void Set(XRControlStyle style, object value)
            {
                // Unboxing needs an exact float. Passing 1 or 1.0 (a boxed int or double) throws
                // InvalidCastException, while 1f works.
                style.SetBaseBorderWidth((float)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetBorderWidth();
            }
            // if we want to use BaseBorderWidth, we should use Style.IsSetBaseBorderWidth here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetBorderWidth));
            }
        }

        private class FontPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.Font;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useFont;
            }
            public override void Set(XRControlStyle style, object value)
            {
                // Font is a reference type, so, unlike the Color casts, a null value passes this
                // cast and reaches SetBaseFont.
                style.SetBaseFont((Font)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetFont();
            }
            // if we want to use BaseFont, we should use Style.IsSetBaseFont here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetFont));
            }
        }

        /// <summary>
        /// Inherits every member from the font accessor except Get, so flags come from useFont, Set
        /// still takes a Font, and Reset and IsSet act on the font.
        /// </summary>
        private class FontInPointsPropertyAccessor : FontPropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                // Returns style.FontInPoints instead of style.Font; this is the only difference
                // from the font accessor.
                return style.FontInPoints;
            }

        }

        /// <summary>
        /// Follows the BackColor pattern, bound to ForeColor, useForeColor and the ForeColor
        /// SetBase, Reset and IsSet members; Set needs a boxed Color.
        /// </summary>
        private class ForeColorPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.ForeColor;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useForeColor;
            }
            public override void Set(XRControlStyle style, object value)
            {
                style.SetBaseForeColor((Color)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetForeColor();
            }
            // if we want to use BaseForeColor, we should use Style.IsSetBaseForeColor here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetForeColor));
            }

        }

        /// <summary>
        /// Follows the same pattern for Padding, with usePadding as its flag.
        /// </summary>
        private class PaddingPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.Padding;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.usePadding;
            }
            public override void Set(XRControlStyle style, object value)
            {
                // The value must be a PaddingInfo, or the cast throws.
                style.SetBasePadding((PaddingInfo)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetPadding();
            }
            // if we want to use BasePadding, we should use Style.IsSetBasePadding here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetPadding));
            }

        }

        /// <summary>
        /// Follows the same pattern for TextAlignment, with useTextAlignment as its flag.
        /// </summary>
        private class TextAlignmentPropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.TextAlignment;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useTextAlignment;
            }
            public override void Set(XRControlStyle style, object value)
            {
                // The value must be a TextAlignment, or the cast throws InvalidCastException.
                style.SetBaseTextAlignment((TextAlignment)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetTextAlignment();
            }
            // if we want to use BaseTextAlignment, we should use Style.IsSetBaseTextAlignment here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetTextAlignment));
            }

        }      

        /// <summary>
        /// Follows the same pattern for BorderDashStyle, with useBorderDashStyle as its flag.
        /// </summary>
        private class BorderDashStylePropertyAccessor : PropertyAccessor
        {
            public override object Get(XRControlStyle style)
            {
                return style.BorderDashStyle;
            }
            public override bool Get(StyleFlagsBase styleFlags)
            {
                return styleFlags.useBorderDashStyle;
            }
            public override void Set(XRControlStyle style, object value)
            {
                // The value must be a BorderDashStyle, or the cast throws InvalidCastException.
                style.SetBaseBorderDashStyle((BorderDashStyle)value);
            }
            public override void Reset(XRControlStyle style)
            {
                style.ResetBorderDashStyle();
            }
            // if we want to use BaseBorderDashStyle, we should use Style.IsSetBaseBorderDashStyle here
            public override bool IsSet(XRControlStyle style)
            {
                return ((style != null) && (style.IsSetBorderDashStyle));
            }

        }
        #endregion
    }
}
