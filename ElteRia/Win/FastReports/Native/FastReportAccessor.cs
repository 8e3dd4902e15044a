/*
 * Static pass-through readers return a report's Document and PageBounds and a printing system's
 * document name; passing null makes each member access throw NullReferenceException.
 */
using System.Drawing;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports.Native;
using ElteRia.Win.FastReports.UI;

namespace ElteRia.Win.FastReports.Native
{
	public static class FastReportAccessor
	{
		#region public methods

		public static Document GetReportDocument(FastReport report)
		{
			return report.Document;
		}

		public static Rectangle GetPageBounds(FastReport report)
		{
			return report.PageBounds;
		}

		public static string GetDocumentName(PrintingSystemBase printingSystem)
		{
			return printingSystem.Document.Name;
		}
		#endregion
	}
}
