/*
 * Converts between the UI ReportUnit and the ReportUnit in ElteRia.Usl.Utils.Parameters, in both
 * directions. HundredthsOfAnInch and TenthsOfAMillimeter map to their counterparts. Any other
 * value, such as an undefined integer cast to the enum, falls to the default branch and becomes
 * TenthsOfAMillimeter.
 */
using ElteRia.Win.FastReports.UI;

namespace ElteRia.Win.FastReports.UI
{
	public static class ReportUnitConverter
	{
		#region public methods

		public static ElteRia.Usl.Utils.Parameters.ReportUnit ToUtilsReportUnit(ReportUnit input)
		{
			switch (input)
			{
				case ReportUnit.HundredthsOfAnInch:
					return ElteRia.Usl.Utils.Parameters.ReportUnit.HundredthsOfAnInch;
				case ReportUnit.TenthsOfAMillimeter:
					return ElteRia.Usl.Utils.Parameters.ReportUnit.TenthsOfAMillimeter;
				default:
					return ElteRia.Usl.Utils.Parameters.ReportUnit.TenthsOfAMillimeter;
			}
		}

		public static ReportUnit FromUtilsReportUnit(ElteRia.Usl.Utils.Parameters.ReportUnit input)
		{
			switch (input)
			{
				case ElteRia.Usl.Utils.Parameters.ReportUnit.HundredthsOfAnInch:
					return ReportUnit.HundredthsOfAnInch;
				case ElteRia.Usl.Utils.Parameters.ReportUnit.TenthsOfAMillimeter:
					return ReportUnit.TenthsOfAMillimeter;
				default:
					return ReportUnit.TenthsOfAMillimeter;
			}
		}

		#endregion
	}
}
