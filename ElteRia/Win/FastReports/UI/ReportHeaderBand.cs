/*
 * Defines the report header band, tagged with BandKind.ReportHeader; it derives directly from Band
 * rather than from PageBand or MarginBand, and its constructor sets weightingFactor to 2.
 */
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastPrinting.Native;

namespace ElteRia.Win.FastReports.UI
{
    [WSDisplayNameAttribute(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.ReportHeaderBand", "ReportHeader")]
    [BandKind(BandKind.ReportHeader)]
    public class ReportHeaderBand : Band
    {
        public ReportHeaderBand()
            : base()
        {
            weightingFactor = 2;
        }
    }
}
