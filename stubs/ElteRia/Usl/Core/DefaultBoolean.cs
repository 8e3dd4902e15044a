// Stand-in for the ElteRia suite's DefaultBoolean (the suite itself is not in the repository).
namespace ElteRia.Usl.Core {
	public enum DefaultBoolean {
		True,
		False,
		Default
	}
}
