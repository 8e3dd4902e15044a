// Stand-in for the ElteRia suite's UserLookAndFeel: keeps the skin name it is given.
namespace ElteRia.Usl.LookAndFeel {
	public class UserLookAndFeel : ElteRia.Usl.Skins.ISkinProvider {
		static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
		public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
		public UserLookAndFeel() { UseDefaultLookAndFeel = true; }
		public string SkinName { get; private set; }
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public bool UseDefaultLookAndFeel { get; set; }
		public void SetSkinStyle(string skinName) { SkinName = skinName; }
	}
}
