#region Usings
using System.ComponentModel;
using System.ComponentModel.Design;
using ElteRia.Win.FastReports.Native;
using ElteRia.Win.FastPrinting.Native;
using ElteRia.Usl.Core.Serializing;
using DesignerSerializationVisibility = System.ComponentModel.DesignerSerializationVisibility;
#endregion

namespace ElteRia.Win.FastReports.UI
{
#region XRControlScripts

	/// <summary>
	/// Adds no members of its own; it only forwards the owning control to the XRControlEvents base,
	/// and the internal constructor means only this assembly can create instances.
	/// </summary>
	[WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRControlScripts")]
	[TypeConverter(typeof(LocalizableObjectConverter))]
	
	public class XRControlScripts: XRControlEvents
	{
		internal XRControlScripts(XRControl control)
			:
			base(control)
		{ }		
	}
#endregion // XRControlScripts

#region XRLineScripts

	[WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRLineScripts")]
	public class XRLineScripts : XRControlScripts
	{
		/// <summary>
		/// These attributes keep OnTextChanged out of the property grid, IntelliSense, designer
		/// serialization and fast serialization for line controls.
		/// </summary>
		[Browsable(false)]
		[FastSerializableProperty(FastSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string OnTextChanged
		{
			get
			{
				// Always empty, and the setter discards any assignment, so a line never keeps a
				// text-changed script.
				return string.Empty;
			}
			set
			{
			}
		}

		internal XRLineScripts(XRControl control)
			:
			base(control)
		{ }

	}
#endregion // XRLineScripts
}
