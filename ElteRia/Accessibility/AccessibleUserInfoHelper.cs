/*
 * Adapts a Windows Forms control to IWSAccessibleUserInfo: each explicitly implemented member
 * reads the matching accessibility property of the constructor's control at call time, so later
 * changes to that control show through.
 */
namespace ElteRia.Accessibility {
	using System.Windows.Forms;
	
	public class AccessibleUserInfoHelper : IWSAccessibleUserInfo {
		Control control;
		public AccessibleUserInfoHelper(Control control) {
			this.control = control;
		}
		#region IAccessibleUserInfo Members

		string IWSAccessibleUserInfo.DefaultAction {
			get {
				return control.AccessibleDefaultActionDescription;
			}
		}

		string IWSAccessibleUserInfo.AccessibleName {
			get {
				return control.AccessibleName;
			}
		}

		string IWSAccessibleUserInfo.AccessibleDescription {
			get {
				return control.AccessibleDescription;
			}
		}

		AccessibleRole IWSAccessibleUserInfo.AccessibleRole {
			get {
				return control.AccessibleRole;
			}
		}
		#endregion
	}
}
