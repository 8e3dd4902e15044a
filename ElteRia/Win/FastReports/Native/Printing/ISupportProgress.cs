/*
 * Exposes a progress accessor object for components that report printing progress.
 */
namespace ElteRia.Win.FastReports.Native.Printing {
	public interface ISupportProgress {
		object ProgressAccessor { get; }
	}	
}
