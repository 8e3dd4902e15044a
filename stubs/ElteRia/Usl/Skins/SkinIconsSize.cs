// Stand-in for the ElteRia suite's skin icon sizes.
namespace ElteRia.Usl.Skins {
	public enum SkinIconsSize { Small, Large }
}
