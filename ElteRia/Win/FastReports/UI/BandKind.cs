/*
 * Lists the kinds of report band. Each kind except None is tied to its band class through a
 * BandType attribute.
 */
using System;
namespace ElteRia.Win.FastReports.UI {
    /// <summary>
    /// The values are distinct powers of two, so kinds can be combined with bitwise OR. For
    /// example, PageHeader | PageFooter is 2 + 256 = 258. None is zero and sets no bit.
    /// </summary>
    [Flags()]
    public enum BandKind {
        None = 0,
        [BandType(typeof(ElteRia.Win.FastReports.UI.TopMarginBand))]
        TopMargin = 1,
        [BandType(typeof(ElteRia.Win.FastReports.UI.PageHeaderBand))]
        PageHeader = 2,
        [BandType(typeof(ElteRia.Win.FastReports.UI.ReportHeaderBand))]
        ReportHeader = 4,
        [BandType(typeof(ElteRia.Win.FastReports.UI.GroupHeaderBand))]
        GroupHeader = 8,
        [BandType(typeof(ElteRia.Win.FastReports.UI.DetailBand))]
        Detail = 16,
        [BandType(typeof(ElteRia.Win.FastReports.UI.DetailReportBand))]
        DetailReport = 32,
        [BandType(typeof(ElteRia.Win.FastReports.UI.GroupFooterBand))]
        GroupFooter = 64,
        [BandType(typeof(ElteRia.Win.FastReports.UI.ReportFooterBand))]
        ReportFooter = 128,
        [BandType(typeof(ElteRia.Win.FastReports.UI.PageFooterBand))]
        PageFooter = 256,
        [BandType(typeof(ElteRia.Win.FastReports.UI.BottomMarginBand))]
        BottomMargin = 512
    }
}
