/*
 * Looks up the look-and-feel a design-time control should inherit from a service provider and sets
 * it as the control's parent, doing nothing while PSNativeMethods.AspIsRunning is true.
 */
using System;
using System.Windows.Forms;
using ElteRia.Win.FastPrinting.Native;
using ElteRia.Usl.LookAndFeel;

namespace ElteRia.Win.FastPrinting.Design  {
	//used for internal design purposes
	public  static class LookAndFeelProviderHelper {
		public static void SetParentLookAndFeel(ISupportLookAndFeel control, IServiceProvider provider) {
			if(control == null) return;
			UserLookAndFeel lookAndFeel = GetLookAndFeel(provider);
			// A null result, which only comes from the AspIsRunning check, leaves the control's
			// existing parent unchanged.
			if(lookAndFeel != null) control.LookAndFeel.ParentLookAndFeel = lookAndFeel;
		}
		public static UserLookAndFeel GetLookAndFeel(IServiceProvider provider) {
			if(PSNativeMethods.AspIsRunning) return null;
			return GetLookAndFeelInternal(provider);
		}
		static UserLookAndFeel GetLookAndFeelInternal(IServiceProvider provider) {
			if(provider == null) return UserLookAndFeel.Default; 
			// An ISupportLookAndFeel service takes precedence over a registered UserLookAndFeel,
			// and the default is used when neither exists.
			ISupportLookAndFeel supportLookAndFeel = provider.GetService(typeof(ISupportLookAndFeel)) as ISupportLookAndFeel;
			if(supportLookAndFeel != null) return supportLookAndFeel.LookAndFeel; 
			UserLookAndFeel lookAndFeel = provider.GetService(typeof(UserLookAndFeel)) as UserLookAndFeel;
			return lookAndFeel == null ? UserLookAndFeel.Default : lookAndFeel;
		}
	}
}
