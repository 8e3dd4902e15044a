using System;
using System.ComponentModel;

using ElteRia.Usl.Core.Design;
using ElteRia.Usl.Core.Serializing;

namespace ElteRia.Win.FastReports.UI
{
    /// <summary>
    /// Provides a set of Boolean flags used to specify whether an <see cref="XRControl">XRControl</see> should take its style settings from an assigned <see cref="XRControlStyle">XRControlStyle</see> object, or from real property values. 
    /// </summary>
    /// <remarks>
    /// The <b>StylePriority</b> class contains properties, which enable priority-related capabilities. 
    /// In the code, properties of the StylePriority class are accessed using the <see cref="XRControl.StylePriority"/> property.
    /// <para>Every <b>StylePriority</b> property has a corresponding <b>XRControlStyle</b> property and vice versa. 
    /// For example, the <see cref="UseBackColor"/> and <see cref="XRControlStyle.BackColor"/> properties form such a pair. 
    /// If a <see cref="XRControlStyle"/> property is set to a value and the corresponding <see cref="StylePriority"/> property is <b>True</b>, the control uses the value of the <b>XRControlStyle</b> property for its own corresponding property. 
    /// So, using the above example, if a value assigned to a control's <b>XRControlStyle.BackColor</b> property, and its <see cref="StylePriority"/>.<b>UseBackColor</b> property value is <b>True</b>, the control reflects the style's back color in the <see cref="XRControl.BackColor"/> property. 
    /// </para>
    /// In fact, <b>StylePriority</b> property values affect the result only when some kind of style are assigned to the control. Otherwise, the corresponding style fields are blank by default, and controls use their own property values.<br></br>
    /// </remarks>
    [
    WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority")
    ]
    public class StylePriority : StyleFlagsBase
    {
        /// <summary>
        /// When on, the control takes its font from an assigned style. When off, it keeps its own
        /// Font. With no style assigned, the control uses its own value either way.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseFont"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's font should be obtained from the XRControl.Font property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseFont
        {
            get { return useFont; }
            set { useFont = value; }
        }

        /// <summary>
        /// When on, the foreground colour comes from an assigned style. When off, the control's own
        /// ForeColor is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseForeColor"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's foreground color should be obtained from the XRControl.ForeColor property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseForeColor
        {
            get { return useForeColor; }
            set { useForeColor = value; }
        }

        /// <summary>
        /// When on, the background colour comes from an assigned style. When off, the control's own
        /// BackColor is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseBackColor"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's background color should be obtained from the XRControl.BackColor property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseBackColor
        {
            get { return useBackColor; }
            set { useBackColor = value; }
        }

        /// <summary>
        /// When on, the padding comes from an assigned style. When off, the control's own Padding
        /// is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UsePadding"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's padding should be obtained from the XRControl.Padding property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UsePadding
        {
            get { return usePadding; }
            set { usePadding = value; }
        }

        /// <summary>
        /// When on, the border colour comes from an assigned style. When off, the control's own
        /// BorderColor is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseBorderColor"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's border color should be obtained from the XRControl.BorderColor property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseBorderColor
        {
            get { return useBorderColor; }
            set { useBorderColor = value; }
        }

        /// <summary>
        /// When on, the set of drawn borders comes from an assigned style. This switch is separate
        /// from the border colour, width and dash style switches.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseBorders"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's borders settings should be obtained from the XRControl.Borders property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseBorders
        {
            get { return useBorders; }
            set { useBorders = value; }
        }

        /// <summary>
        /// When on, the border width comes from an assigned style. When off, the control's own
        /// BorderWidth is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseBorderWidth"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's border width should be obtained from the XRControl.BorderWidth property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseBorderWidth
        {
            get { return useBorderWidth; }
            set { useBorderWidth = value; }
        }

        /// <summary>
        /// When on, the border dash style comes from an assigned style. When off, the control's own
        /// BorderDashStyle is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseBorderDashStyle"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's border dash style should be obtained from the XRControl.BorderDashStyle property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseBorderDashStyle
        {
            get { return useBorderDashStyle; }
            set { useBorderDashStyle = value; }
        }

        /// <summary>
        /// When on, the text alignment comes from an assigned style. When off, the control's own
        /// TextAlignment is used.
        /// </summary>
        [
        WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.StylePriority.UseTextAlignment"),
        DescriptionAttribute("Gets or sets a value indicating whether the control's text alignment should be obtained from the XRControl.TextAlignment property, or from a style assigned to it."),
        NotifyParentProperty(true),
        FastSerializableProperty,
        TypeConverter(typeof(ElteRia.Usl.Core.Design.BooleanTypeConverter))
        ]
        public bool UseTextAlignment
        {
            get
            {
                return useTextAlignment;
            }
            set
            {
                useTextAlignment = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StylePriority"/> class.
        /// </summary>
        public StylePriority()
        {
            // Every switch starts on, which lets an assigned style win by default. Changing any of
            // these defaults also changes what the ShouldSerialize methods treat as the default,
            // so reports saved before the change would load with different values.
            this.useBackColor = true;
            this.useBorderColor = true;
            this.useBorders = true;
            this.useBorderDashStyle = true;
            this.useBorderWidth = true;
            this.useFont = true;
            this.useForeColor = true;
            this.usePadding = true;
            this.useTextAlignment = true;
        }
        #region serialization
        /// <summary>
        /// These ShouldSerialize methods return true only when a switch is off. All switches start
        /// on, so only changed switches are written and loading fills the rest from the
        /// constructor.
        /// </summary>
        internal bool ShouldSerializeUseFont()
        {
            return !this.useFont;
        }
        internal bool ShouldSerializeUseForeColor()
        {
            return !this.useForeColor;
        }
        internal bool ShouldSerializeUseBackColor()
        {
            return !this.useBackColor;
        }
        internal bool ShouldSerializeUseBorderColor()
        {
            return !this.useBorderColor;
        }
        internal bool ShouldSerializeUseBorders()
        {
            return !this.useBorders;
        }
        internal bool ShouldSerializeUseBorderWidth()
        {
            return !this.useBorderWidth;
        }
        internal bool ShouldSerializeUseBorderDashStyle()
        {
            return !this.useBorderDashStyle;
        }
        internal bool ShouldSerializeUseTextAlignment()
        {
            return !this.useTextAlignment;
        }
        internal bool ShouldSerializeUsePadding()
        {
            return !this.usePadding;
        }
        /// <summary>
        /// True when at least one switch is off, so an all-default set can be left out of the saved
        /// report entirely. The nine checks must match the nine switches; a switch left out here is
        /// never saved once it is turned off.
        /// </summary>
        internal bool ShouldSerialize()
        {
            return ShouldSerializeUseBackColor() || ShouldSerializeUseBorderColor() || ShouldSerializeUseBorders() || ShouldSerializeUseBorderWidth() ||
                ShouldSerializeUseBorderDashStyle() || ShouldSerializeUseFont() || ShouldSerializeUseForeColor() || ShouldSerializeUsePadding() || ShouldSerializeUseTextAlignment();
        }
        #endregion
        /// <summary>
        /// Returns a fresh instance with all switches on, not a copy of this one's values. Any
        /// copying of values is left to the caller.
        /// </summary>
        protected override StyleFlagsBase CreateInstance()
        {
            return new StylePriority();
        }
    }
}
