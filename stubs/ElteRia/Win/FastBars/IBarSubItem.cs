// Stand-in for the ElteRia suite's contract of a bar item that holds sub-items.
namespace ElteRia.Win.FastBars {
	public interface IBarSubItem {
		void AddBarItem(BarItem item);
	}
}
