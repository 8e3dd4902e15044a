// Stand-in for the ElteRia suite's command UI state contract.
namespace ElteRia.Usl.Core.Commands {
	public interface ICommandUIState {
		bool Enabled { get; set; }
		bool Visible { get; set; }
		bool Checked { get; set; }
		object EditValue { get; set; }
	}
}
