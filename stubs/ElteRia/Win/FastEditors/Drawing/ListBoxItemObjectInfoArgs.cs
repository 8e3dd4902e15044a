// Stand-in for the ElteRia editors' paint arguments of one list box item (a name the rich-edit colour popup contract uses).
namespace ElteRia.Win.FastEditors.Drawing {
	public class ListBoxItemObjectInfoArgs {
	}
}
