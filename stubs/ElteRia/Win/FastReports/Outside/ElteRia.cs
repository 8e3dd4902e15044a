// Stand-in for the ElteRia suite's resource finder marker class (resource lookups fall back to member names; no resources are shipped).
namespace ElteRia {
	public class ResFinder {
	}
}
