// Stand-in for the ElteRia editors' view-info namespace, which the painters import.
namespace ElteRia.Win.FastEditors.ViewInfo {
	// Nothing of this namespace is used yet; the painters import it.
	static class NamespaceDoc {
	}
}
