/*
 * Declares a helper contract that exposes its owner Control.
 */
using System.Windows.Forms;

namespace ElteRia.Usl.Core
{
	public interface IImageCollectionHelper {
		Control OwnerControl { get; }
	}
}
