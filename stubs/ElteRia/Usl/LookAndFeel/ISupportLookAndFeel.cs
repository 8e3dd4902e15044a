// Stand-in for the ElteRia suite's look-and-feel owner contract.
namespace ElteRia.Usl.LookAndFeel {
	public interface ISupportLookAndFeel {
		UserLookAndFeel LookAndFeel { get; }
	}
}
