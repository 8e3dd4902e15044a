// Stand-in for the ElteRia suite's SkinHelper: fills a gallery with the skin names; a pick sets the default look and feel's skin.
using ElteRia.Usl.LookAndFeel;
using ElteRia.Usl.Skins;

namespace ElteRia.Win.FastBars.Helpers {
	public static class SkinHelper {
		public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomSkins) {
			galleryItem.GalleryItems.Clear();
			galleryItem.GalleryItems.AddRange(SkinCollectionHelper.StandardSkins);
			if(useDefaultCustomSkins) {
				galleryItem.GalleryItems.AddRange(SkinCollectionHelper.OfficeSkins);
				galleryItem.GalleryItems.AddRange(SkinCollectionHelper.NicetySkins);
			}
			galleryItem.GalleryItemClick += (s, e) => UserLookAndFeel.Default.SetSkinStyle(e.Caption);
		}
	}
}
