// Stand-in for the ElteRia suite's animation info types (signature only).
namespace ElteRia.Usl.Core.Drawing.Animation {
	public class BaseAnimationInfo {
	}
	public class BoundsAnimationInfo : BaseAnimationInfo {
	}
}
