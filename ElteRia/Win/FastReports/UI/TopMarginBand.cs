/*
 * Defines the top page-margin band: a MarginBand tagged with BandKind.TopMargin and a display-name
 * resource entry, whose constructor sets weightingFactor to 1.
 */
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastPrinting.Native;

namespace ElteRia.Win.FastReports.UI
{
    [WSDisplayNameAttribute(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.TopMarginBand", "TopMargin")]
    [BandKind(BandKind.TopMargin)]
    public class TopMarginBand : MarginBand
    {
        public TopMarginBand()
            : base()
        {
            weightingFactor = 1;
        }
    }
}
