// Stand-in for the ElteRia suite's vertical text alignment (partner of HorzAlignment).
namespace ElteRia.Usl.Core {
	public enum VertAlignment { Default, Top, Center, Bottom }
}
