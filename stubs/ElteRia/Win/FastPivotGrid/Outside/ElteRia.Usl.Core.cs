// Stand-in for the ElteRia suite's AppearanceObject: a named look whose unset font comes from a parent look.
// (What the pivot pieces add to stubs/ElteRia/Usl/Core/AppearanceObject.cs: the owner/parent/name and combining constructors.)
using System.Drawing;

namespace ElteRia.Usl.Core {
	public class AppearanceObject {
		readonly IAppearanceOwner owner;
		readonly AppearanceObject parentAppearance;
		readonly string name;
		Font font;
		public AppearanceObject() {
		}
		public AppearanceObject(IAppearanceOwner owner, AppearanceObject parentAppearance, string name) {
			this.owner = owner;
			this.parentAppearance = parentAppearance;
			this.name = name;
		}
		/// <summary>
		/// A combined look: what main (or its parents) sets wins, the rest comes from defaultAppearance.
		/// </summary>
		public AppearanceObject(AppearanceObject main, AppearanceObject defaultAppearance) : this(null, defaultAppearance, main.Name) {
			this.font = main.Font;
		}
		public string Name { get { return name; } }
		/// <summary>
		/// The font set here, else the parent's; null when none is set.
		/// </summary>
		public Font Font {
			get { return font ?? (parentAppearance == null ? null : parentAppearance.Font); }
			set { font = value; }
		}
	}
}
