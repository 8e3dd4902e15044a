// Stand-in for the ElteRia editors' colour popup contract (a name the rich-edit colour popup contract extends).
namespace ElteRia.Win.FastEditors.Popup {
	public interface IPopupColorEdit {
	}
}
