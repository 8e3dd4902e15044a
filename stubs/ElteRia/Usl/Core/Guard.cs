// Stand-in for the ElteRia suite's argument guard.
namespace ElteRia.Usl.Core {
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null) throw new System.ArgumentNullException(name);
		}
	}
}
