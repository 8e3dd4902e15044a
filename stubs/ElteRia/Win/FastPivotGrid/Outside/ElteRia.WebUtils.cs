// Stand-in for the ElteRia suite's view-bag owner interface (ElteRia.WebUtils), named by the pivot field options.
namespace ElteRia.WebUtils {
	public interface IViewBagOwner { }
}
