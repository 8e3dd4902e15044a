using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ElteRia.Usl.Core.Serializing;

namespace ElteRia.Win.FastReports.UI
{
  /// <summary>
  /// Represents report scripts for truncated controls.
  /// </summary>
  public class TruncatedControlScripts : XRControlScripts
  {
    /// <summary>
    /// Gets or sets the script to run when the report generator needs to
    /// determine the object's value from a bound data source.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnEvaluateBinding { get { return evaluateBinding; } set { } }
    
    /// <summary>
    /// Gets or sets the script to run when an object is about to be drawn.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnDraw { get { return draw; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the object is about to create an HTML tag.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnHtmlItemCreated { get { return htmlItemCreated; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the preview page builder detects that the
    /// object has been clicked.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnPreviewClick { get { return previewClick; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the preview page builder detects that the
    /// object has been double-clicked.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnPreviewDoubleClick { get { return previewDoubleClick; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the preview page builder detects that the
    /// mouse button is pressed over the object.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnPreviewMouseDown { get { return previewMouseDown; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the preview page builder detects that the
    /// mouse cursor has been moved over the object.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnPreviewMouseMove { get { return previewMouseMove; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the preview page builder detects that the
    /// mouse button is released over the object.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnPreviewMouseUp { get { return previewMouseUp; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the object's <b>Size</b> property is changed.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnSizeChanged { get { return sizeChanged; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the value of the object's <b>Text</b> property is changed.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnTextChanged { get { return textChanged; } set { } }
    
    /// <summary>
    /// Every event property overridden in this class has an empty setter, so assigning a script to
    /// it discards the value and leaves the stored field as it is. The getter still returns that
    /// field, so reading one of these properties gives whatever the base class holds, not what a
    /// caller last assigned. The four attributes on each override keep the event out of the
    /// property grid, out of IntelliSense, out of designer code generation and out of fast
    /// serialization. As a result, these scripts are neither shown nor saved for controls that use
    /// this class. To bring an event back, remove both the override's attributes and the empty
    /// setter; removing only one still leaves the event unusable. Events not overridden here keep
    /// the base behaviour, so each new event meant to be hidden needs its own override with the
    /// same four attributes. The constructor is internal, so instances come only from this
    /// assembly, and it adds nothing beyond passing the control to the base class.
    /// </summary>
    internal TruncatedControlScripts(XRControl control) : base(control)
    {
    }
  }
}
