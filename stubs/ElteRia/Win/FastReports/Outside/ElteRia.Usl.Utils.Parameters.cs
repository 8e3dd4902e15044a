// Stand-in for the ElteRia suite's shared report units (partner of the report engine's own ReportUnit).
namespace ElteRia.Usl.Utils.Parameters {
	public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }
}
