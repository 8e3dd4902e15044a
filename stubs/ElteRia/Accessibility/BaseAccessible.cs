// Stand-in for the ElteRia suite's accessibility base: the user info of the owner and its accessible object.
using System.Windows.Forms;

namespace ElteRia.Accessibility {
	public class BaseAccessible {
		public IWSAccessibleUserInfo CustomInfo { get; set; }
		public virtual AccessibleObject Accessible { get { Control owner = GetOwnerControl(); return owner == null ? null : owner.AccessibilityObject; } }
		public virtual Control GetOwnerControl() { return null; }
	}
}
