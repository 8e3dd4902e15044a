/*
 * Declares the contracts behind accessibility objects. IWSAccessible supplies what an
 * AccessibleObject reports: name, role, state, bounds, value, children, navigation and hit
 * testing. IWSAccessibleUserInfo carries name, action, description and role.
 * IAccessibleGridHeaderCell describes one header cell.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElteRia.Accessibility {
	public enum ChildType { Text, Button, HScroll, VScroll, Item, Toolbar }
	public delegate Rectangle GetBoundsDelegate();
	public interface IAccessibleGridHeaderCell {
		Rectangle Bounds { get; }
		string GetDefaultAction();
		void DoDefaultAction();
		string GetName();
		AccessibleStates GetState();
	}
	/// <summary>
	/// ComVisible(false) leaves these interfaces out of the assembly's COM type library.
	/// </summary>
	[ComVisible(false)]
	public interface IWSAccessible {
		void DoDefaultAction();
		string AccessibleName { get; }
		string DefaultAction { get; }
		string AccessibleDescription { get; }
		string KeyboardShortcut { get; }
		Rectangle Bounds { get; }
		AccessibleRole AccessibleRole { get; }
		Control GetOwnerControl();
		bool RaiseQueryAccessibilityHelp(QueryAccessibilityHelpEventArgs e);
		int GetChildCount();
		AccessibleObject GetSelected();
		AccessibleObject GetFocused();
		AccessibleObject GetChild(int index);
		AccessibleObject HitTest(int x, int y);
		AccessibleObject Navigate(AccessibleNavigation nav);
		AccessibleObject Parent { get; }
		AccessibleStates State { get; }
		bool IsTopControl { get; }
		string Value { get; }
	}
	[ComVisible(false)]
	public interface IWSAccessibleUserInfo {
		string AccessibleName { get; }
		string DefaultAction { get; }
		string AccessibleDescription { get; }
		AccessibleRole AccessibleRole { get; }
	}
}
