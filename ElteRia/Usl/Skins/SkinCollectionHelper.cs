/*
 * Holds the known skin names in three groups and maps a name to a position in one combined list.
 * That position selects the matching icon from strips of 16x16 and 48x48 images loaded from
 * embedded resources.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using ElteRia.Usl.Core;
using System.Reflection;
using System.Drawing.Imaging;
using ElteRia.Usl.Core.Controls;
namespace ElteRia.Usl.Skins {
	public static class SkinCollectionHelper {
        /// <summary>
        /// The icon collections are per thread, so each thread loads its own copy on first access.
        /// </summary>
        [ThreadStatic]
		private static ImageCollection skinIconsSmall = null;
        [ThreadStatic]
		private static ImageCollection skinIconsLarge = null;
		public static string[] StandardSkins ={
					"ElteRia Style",
					"Caramel",
					"Money Twins",
					"ElteRia Dark Style",
					"iMaginary",
					"Lilian",
					"Black",
					"Blue"
				};
		public static string[] NicetySkins ={
					"Seven",
					"Seven Classic",
					"Darkroom",
					"McSkin",
					"Sharp",
					"Sharp Plus",
					"Foggy",
					"Dark Side",
					"Xmas 2008 Blue",
					"Springtime",
					"Summer 2008",
					"Pumpkin",
					"Valentine",
					"Stardust",
					"Coffee",
					"Glass Oceans",
					"High Contrast",
					"Liquid Sky",
					"London Liquid Sky",
					"The Asphalt World",
					"Blueprint",
					"Whiteprint",
                    "VS2010"
				};
		public static string[] OfficeSkins = new string[] {
					"Office 2010 Blue",
					"Office 2010 Black",
					"Office 2010 Silver",
					"Office 2007 Blue",
					"Office 2007 Black",
					"Office 2007 Silver",
					"Office 2007 Green",
					"Office 2007 Pink"
				};
		/// <summary>
		/// Unlike the icon collections, this list is shared by all threads and built lazily on
		/// first use.
		/// </summary>
		static ArrayList skinIconNames = null;
		static ArrayList SkinIconNames {
			get {
				if(skinIconNames == null) {
					skinIconNames = new ArrayList();
					// Index 0 is an empty entry that unknown names fall back to, so the groups
					// follow from index 1. Standard skins come first, then Office, then the other
					// group: "Caramel" is 2, "Office 2010 Blue" is 9 and "Seven" is 17.
					skinIconNames.Add(string.Empty);
					skinIconNames.AddRange(StandardSkins);
					skinIconNames.AddRange(OfficeSkins);
					skinIconNames.AddRange(NicetySkins);
				}
				return skinIconNames;
			}
		}
		static bool ContainsName(string[] skins, string name) {
			foreach(string skin in skins)
				if(skin == name)
					return true;
			return false;
		}
		public static bool IsBonusSkin(string name) {
			return ContainsName(NicetySkins, name);
		}
		public static bool IsOfficeSkin(string name) {
			return ContainsName(OfficeSkins, name);
		}
		public static bool IsStandardSkins(string name) {
			return ContainsName(StandardSkins, name);
		}
		public static ImageCollection SkinIconsSmall {
			get {
				if(skinIconsSmall == null)
                    skinIconsSmall = ElteRia.Usl.Core.Controls.ImageHelper.CreateImageCollectionFromResources("ElteRia.Usl.Core.Skins.Skins_Icons_16x16.png",
                        typeof(SkinCollectionHelper).Assembly, new Size(16, 16), Color.Empty);
				return skinIconsSmall;
			}
		}
		public static ImageCollection SkinIconsLarge {
			get {
				if(skinIconsLarge == null)
                    skinIconsLarge = ElteRia.Usl.Core.Controls.ImageHelper.CreateImageCollectionFromResources("ElteRia.Usl.Core.Skins.Skins_Icons_48x48.png",
                        typeof(SkinCollectionHelper).Assembly, new Size(48, 48), Color.Empty);
				return skinIconsLarge;
			}
		}
		/// <summary>
		/// Returns the first exact, case-sensitive match. Any name not in the list, including null,
		/// gives 0.
		/// </summary>
		public static int GetSkinIndexByName(string name) {
			for(int i = 0; i < SkinIconNames.Count; i++)
				if(SkinIconNames[i].Equals(name))
					return i;
			return 0;
		}
		public static Image GetSkinIcon(string name, SkinIconsSize size) {
			int index = GetSkinIndexByName(name);
			// Only the small strip's count is checked. The same index is then used for the large
			// strip.
			if(!(index < SkinIconsSmall.Images.Count))
				index = 0;
			return size == SkinIconsSize.Small ? SkinIconsSmall.Images[index] : SkinIconsLarge.Images[index];
		}
	}
}
