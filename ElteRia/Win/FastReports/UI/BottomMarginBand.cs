/*
 * Defines the bottom page-margin band: a MarginBand tagged with BandKind.BottomMargin and a
 * display-name resource entry, whose constructor sets weightingFactor to 10.
 */
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastPrinting.Native;

namespace ElteRia.Win.FastReports.UI
{
    [WSDisplayNameAttribute(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.BottomMarginBand", "BottomMargin")]
    [BandKind(BandKind.BottomMargin)]
    public class BottomMarginBand : MarginBand
    {
        public BottomMarginBand()
            : base()
        {
            weightingFactor = 10;
        }
    }
}
