// Stand-in for the ElteRia suite's UserLookAndFeel: keeps the skin name it is given.
namespace ElteRia.Usl.LookAndFeel {
	public class UserLookAndFeel {
		static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
		public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
		public string SkinName { get; private set; }
		public void SetSkinStyle(string skinName) { SkinName = skinName; }
	}
}
