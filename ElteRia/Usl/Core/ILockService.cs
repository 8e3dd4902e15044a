/*
 * Declares a loading-state query for appearance owners and a lock check for changing or deleting
 * given components.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace ElteRia.Usl.Core {
	[ComVisible(false)]
	public interface IAppearanceOwner {
		bool IsLoading { get; }
	}
	public interface ILockService {
		bool CanChangeComponents(ICollection components);
		bool CanDeleteComponents(ICollection components);
	}
}
