// Stand-in for the ElteRia data layer's assembly lookup by partial name (one implementation: AssemblyCache).
using System.Reflection;

namespace ElteRia.Dal.Core.Utils {
	public static class Helpers {
		// The assembly of that (partial) name, or null; the printing system's name gives the assembly that holds it.
		public static Assembly LoadWithPartialName(string name) {
			return AssemblyCache.LoadWithPartialName(name);
		}
	}
}
