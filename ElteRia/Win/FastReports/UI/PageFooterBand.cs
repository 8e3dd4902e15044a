/*
 * Defines the page footer band: a PageBand tagged with BandKind.PageFooter and a display-name
 * resource entry, whose constructor sets weightingFactor to 9.
 */
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastPrinting.Native;

namespace ElteRia.Win.FastReports.UI
{
    [WSDisplayNameAttribute(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PageFooterBand", "PageFooter")]
    [BandKind(BandKind.PageFooter)]
    public class PageFooterBand : PageBand
    {
        public PageFooterBand()
            : base()
        {
            weightingFactor = 9;
        }
    }
}
