// Stand-in for the ElteRia suite's UserLookAndFeel: keeps the skin name it is given and tells the forms when it changes.
namespace ElteRia.Usl.LookAndFeel {
	public class UserLookAndFeel : ElteRia.Usl.Skins.ISkinProvider {
		static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
		public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
		public UserLookAndFeel() { UseDefaultLookAndFeel = true; }
		public string SkinName { get; private set; }
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public bool UseDefaultLookAndFeel { get; set; }
		// Raised when the skin changes: the forms take its colour.
		public event System.EventHandler StyleChanged;
		public void SetSkinStyle(string skinName) {
			SkinName = skinName;
			if(StyleChanged != null) StyleChanged(this, System.EventArgs.Empty);
		}
		// The plain colour a skin stands for here: a light tint worked out from its name.
		public static System.Drawing.Color GetSkinColor(string skinName) {
			int h = 0;
			foreach(char ch in skinName ?? "") h = h * 31 + ch;
			return System.Drawing.Color.FromArgb(215 + (h & 31), 215 + ((h >> 5) & 31), 215 + ((h >> 10) & 31));
		}
	}
}
