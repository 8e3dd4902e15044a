// Stand-in for the suite's rich-edit UI localizer: caption ids and their default texts, replaceable through Active.
namespace ElteRia.Win.FastRichEdit.Localization {
	public enum RichEditExtensionsStringId {
		Caption_PageMailings,
		Caption_GroupMailMerge,
		Caption_PageReferences,
		Caption_GroupTableOfContents,
		Caption_GroupCaptions
	}
	public class RichEditExtensionsLocalizer {
		static RichEditExtensionsLocalizer active = new RichEditExtensionsLocalizer();
		public static RichEditExtensionsLocalizer Active {
			get { return active; }
			set { active = value ?? new RichEditExtensionsLocalizer(); }
		}
		public static string GetString(RichEditExtensionsStringId id) {
			return Active.GetLocalizedString(id);
		}
		public virtual string GetLocalizedString(RichEditExtensionsStringId id) {
			switch(id) {
				case RichEditExtensionsStringId.Caption_PageMailings: return "Mailings";
				case RichEditExtensionsStringId.Caption_GroupMailMerge: return "Mail Merge";
				case RichEditExtensionsStringId.Caption_PageReferences: return "References";
				case RichEditExtensionsStringId.Caption_GroupTableOfContents: return "Table of Contents";
				case RichEditExtensionsStringId.Caption_GroupCaptions: return "Captions";
			}
			return id.ToString();
		}
	}
}
