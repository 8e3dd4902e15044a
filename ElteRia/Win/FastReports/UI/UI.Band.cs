using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Usl.Core.Serializing;

namespace ElteRia.Win.FastReports.UI
{
  /// <summary>
  /// Represents container scripts for a report.
  /// </summary>
  [WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.BandScripts")]
  public class BandScripts : TruncatedControlScripts
  {
    /// <summary>
    /// Gets or sets the script to run when the object's <b>Location</b> property is changed.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]    
    public override string OnLocationChanged { get { return locationChanged; } set { } }

    /// <summary>
    /// Gets or sets the script to run when the object's <b>Parent</b> property is about to be changed.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnParentChanged { get { return parentChanged; } set { } }
    
    /// <summary>
    /// Gets or sets the script to run when the report generator must determine whether the 
    /// object's content should be printed on the current page.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Never)]
    public override string OnPrintOnPage { get { return printOnPage; } set { } }

    /// <summary>
    /// This class inherits every hidden event from the truncated scripts and additionally hides the
    /// location-changed, parent-changed and print-on-page events using the same pattern: an empty
    /// setter and all four attributes. An assignment to any of these is ignored, and none of them
    /// appears in the designer or in the saved layout. The constructor is internal and only
    /// forwards the control to the base class.
    /// </summary>
    internal BandScripts(XRControl control) : base(control)
    {
    }
  }
}
