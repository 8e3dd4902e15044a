/*
 * Declares combinable wizard button flags; for example, Back | Next | Cancel is 19.
 */
using System;
namespace ElteRia.Usl.Core {
	[Flags]
	public enum WizardButton {
		Back = 1,
		Next = 2,
		Finish = 4,
		DisabledFinish = 8,
		Cancel = 16
	}
}
