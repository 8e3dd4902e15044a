using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using ElteRia.Win.FastReports.Localization;
using ElteRia.Win.FastReports.Design;
using ElteRia.Win.FastReports.Native;
using ElteRia.Win.FastReports.UserDesigner;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.Serializing;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastPrinting.Native;

namespace ElteRia.Win.FastReports.UI
{
  /// <summary>
  /// Represents the Subreport control.
  /// </summary>
  [ToolboxItem(true)]
  [ToolboxItemFilter("ElteRia.Win.FastScheduler.Reporting.Filter", ToolboxItemFilterType.Prevent)]
  [XRToolboxSubcategory(4)]
  [ToolboxBitmap(typeof (ResFinder), "Bitmaps256.XRSubreport.bmp")]
  [XRDesigner("ElteRia.Win.FastReports.Design.XRSubreportDesigner,ElteRia.Win.FastReports.Extensions")]
  [Designer("ElteRia.Win.FastReports.Design._XRSubreportDesigner,ElteRia.Win.FastReports.Design")]
  [ToolboxTabName("DX.12.1: Report Controls")]
  [WSDisplayName(typeof (ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRSubreport", "Subreport")]
  public class XRSubreport : SubreportBase
  {
    private string reportSourceUrl = string.Empty;

    /// <summary>
    /// Specifies an URL of the report to be opened within the subreport.
    /// </summary>
    [WSDisplayName(typeof (ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRSubreport.ReportSourceUrl")]
    [SRCategory(ReportStringId.CatData)]
    [DefaultValue("")]
    [FastSerializableProperty]
    [Editor("ElteRia.Win.FastReports.Design.ReportUrlEditor,ElteRia.Win.FastReports.Extensions", typeof (UITypeEditor))]
    public string ReportSourceUrl
    {
      get
      {
        return this.reportSourceUrl;
      }
      set
      {
        this.reportSourceUrl = value;
      }
    }

    /// <summary>
    /// This member overrides the inherited AnchorVertical property, so it always returns the VerticalAnchorStyles.None value.
    /// Use the <see cref="CanShrink"/> property to prevent the control from stretching vertically while preserving its top border.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [FastSerializableProperty(FastSerializationVisibility.Hidden)]
    public override VerticalAnchorStyles AnchorVertical
    {
      get
      {
        // The setter ignores every value, so vertical anchoring is always None; CanShrink governs
        // height instead.
        return VerticalAnchorStyles.None;
      }
      set
      {
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the subreport's height can decrease if its contents don't completely fill the control.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [FastSerializableProperty]
    [Description("Gets or sets a value indicating whether the subreport's height can decrease if its contents don't completely fill the control.")]
    public override bool CanShrink
    {
      get
      {
        return base.CanShrink;
      }
      set
      {
        base.CanShrink = value;
      }
    }

    internal override IComponent[] GetNonSerializableComponents()
    {
      // A report loaded from an address is listed here only when an address is set and a report is
      // present; with no address the embedded report is not listed.
      if (!string.IsNullOrEmpty(ReportSourceUrl) && ReportSource != null)
        return new IComponent[1]{ ReportSource };
      else
        return new IComponent[0];
    }

    /// <summary>
    /// Loads the report layout from the report storage before report print.
    /// </summary>
    protected override void BeforeReportPrint()
    {
      base.BeforeReportPrint();
      // With no address there is nothing to load, and any ReportSource that is already set is used
      // unchanged.
      if (string.IsNullOrEmpty(ReportSourceUrl))
        return;
      // The stored layout is copied into a memory stream so the same bytes can either build a new
      // report or replace the layout of the existing one; the stream is disposed either way.
      using (Stream stream = new MemoryStream(ReportStorageService.GetData(ReportSourceUrl)))
      {
          // An existing ReportSource is reused and only its layout is replaced, so the object
          // reference held by the control stays the same across prints.
          if (this.ReportSource == null)
              ReportSource = FastReport.FromStream(stream, true);
          else
              ReportSource.LoadLayout(stream);
      }
    }

    /// <summary>
    /// Places the control state into the specified brick.
    /// </summary>
    /// <param name="brick">A brick placing the control content.</param>
    /// <param name="ps">The document printing service.</param>
    protected internal override void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps)
    {
      base.PutStateToBrick(brick, ps);
      TextBrick textBrick = brick as TextBrick;
      // Only a text brick can carry the design-view description; any other brick keeps just the
      // base state.
      if (textBrick == null)
        return;
      SetBrickAppearance(textBrick);
      // The name line is skipped when the control has no name.
      if (!string.IsNullOrEmpty(Name))
        textBrick.Text += string.Format(ReportLocalizer.GetString(ReportStringId.XRSubreport_NameInfo), Name);
      SetReportSourceInfo(textBrick);
      SetReportSourceUrlInfo(textBrick);
    }

    private void SetReportSourceUrlInfo(TextBrick textBrick)
    {
      // The address line appears only when the property is visible to the type descriptor; an
      // empty address prints the localized "none" text.
      if (TypeDescriptor.GetProperties(this)["ReportSourceUrl"] == null)
        return;
            textBrick.Text += string.Format(ReportLocalizer.GetString(ReportStringId.XRSubreport_ReportSourceUrlInfo),
                                            string.IsNullOrEmpty(ReportSourceUrl) ? ReportLocalizer.GetString(ReportStringId.UD_Title_FieldList_NonePickerNodeText) : ReportSourceUrl);
    }

    private void SetReportSourceInfo(TextBrick textBrick)
    {
      // The source line appears only when the property is visible to the type descriptor, and it
      // shows the report's type name or a localized text for a null source.
      if (TypeDescriptor.GetProperties(this)["ReportSource"] == null)
        return;
            textBrick.Text += string.Format(ReportLocalizer.GetString(ReportStringId.XRSubreport_ReportSourceInfo),
                                            ReportSource == null ? ReportLocalizer.GetString(ReportStringId.XRSubreport_NullReportSourceInfo) : ReportSource.GetType().Name);
    }

    private static void SetBrickAppearance(TextBrick textBrick)
    {
      // The font is reset before the style is copied, so the box text does not take the font from
      // the control style.
      if (textBrick.Style is XRControlStyle)
        (textBrick.Style as XRControlStyle).ResetFont();
      BrickStyle newStyle = new BrickStyle(textBrick.Style);
      newStyle.Padding = new PaddingInfo(2, 2, 2, 2, GraphicsDpi.Pixel);
      newStyle.Sides = BorderSide.All;
      newStyle.BorderWidth = 1f;
      newStyle.BorderColor = Color.LightGray;
      // Alpha 120 of 255 makes the grey background partly transparent.
      newStyle.BackColor = Color.FromArgb(120, Color.LightGray);
      // Ellipsis trimming keeps long names and addresses inside the box.
      newStyle.StringFormat = new BrickStringFormat(newStyle.StringFormat, StringTrimming.EllipsisCharacter);
      textBrick.Style = newStyle;
      textBrick.HorzAlignment = HorzAlignment.Center;
      textBrick.VertAlignment = VertAlignment.Center;
    }

    /// <summary>
    /// Returns the height in units for the subreport's associated brick.
    /// </summary>
    /// <param name="brick">The subreport's brick.</param>
    /// <returns>The height in units for the subreport's associated brick.</returns>
    protected override float CalculateBrickHeight(VisualBrick brick)
    {
            // A zero brick height when CanShrink is set lets the subreport collapse when it is
            // empty, instead of keeping the designed bounds.
            return CanShrink ? 0f : GetBrickBounds(brick).Height;
    }

    protected internal override int GetMinimumHeight()
    {
      // A minimum height of zero allows the control to be sized down to nothing, matching the
      // shrink behaviour.
      return 0;
    }

    /// <summary>
    /// Returns a brick that corresponds to the XRSubreport.
    /// </summary>
    /// <returns>A brick that corresponds to the XRSubreport.</returns>
    protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
    {
      // In design view a plain text brick stands in for the embedded report, so the grey framed
      // description box is drawn instead of the report's content.
      if (DesignMode)
        return new TextBrick();
      else
        return base.CreateBrick(childrenBricks);
    }

    protected override SelfGeneratedDocumentBand CreateDocumentBand(RootDocumentBand root)
    {
      // With CanShrink the band starts at zero height, so it can grow from nothing to fit its
      // content; otherwise the control height is converted from its own Dpi to 300 units per inch,
      // e.g. 100 units at 100 dpi becomes 300.
      float height = this.CanShrink ? 0.0f : GraphicsUnitConverter.Convert(this.HeightF, this.Dpi, 300f);
      return new SelfGeneratedSubreportDocumentBand(root, ReportSource, height, this);
    }

  }
}
