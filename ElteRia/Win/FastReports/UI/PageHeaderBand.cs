/*
 * Defines the page header band: a PageBand tagged with BandKind.PageHeader and a display-name
 * resource entry, whose constructor sets weightingFactor to 3.
 */
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastPrinting.Native;

namespace ElteRia.Win.FastReports.UI
{
    [WSDisplayNameAttribute(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.PageHeaderBand", "PageHeader")]
    [BandKind(BandKind.PageHeader)]
    public class PageHeaderBand : PageBand
    {
        public PageHeaderBand()
            : base()
        {
            weightingFactor = 3;
        }
    }
}
