/*
 * Declares Application, Creator and Parent, which Words and the XML interfaces inherit.
 */
namespace SelreRix.API.Mso {
	public interface IMsoObject {
		object Application { get; }
		int Creator { get; }
		object Parent { get; }
	}
}
