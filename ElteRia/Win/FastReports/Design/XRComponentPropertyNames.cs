/*
 * Collects report component property names as string constants, so code can name a property
 * through a compile-checked identifier instead of repeating a literal. Most values equal their
 * constant's name. The exceptions are the position and size entries, whose values carry a Float or
 * F suffix, and one dotted path.
 */
namespace ElteRia.Win.FastReports.Design
{
	/// <summary>
	/// These are const fields, so their values are copied into each assembly that reads them at
	/// compile time; after editing a value, rebuild those assemblies or they keep the old string.
	/// </summary>
	public static class XRComponentPropertyNames
	{
		public const string Font = "Font";
		public const string BackColor = "BackColor";
		public const string BorderColor = "BorderColor";
		public const string BorderSide = "BorderSide";
		public const string Borders = "Borders";
		public const string BorderDashStyle = "BorderDashStyle";
		public const string BorderWidth = "BorderWidth";
		public const string ForeColor = "ForeColor";
		public const string TextAlign = "TextAlign";
		public const string Padding = "Padding";
		public const string StylePriority = "StylePriority";
		public const string Text = "Text";
		public const string TextAlignment = "TextAlignment";
		public const string ParentStyleUsing = "ParentStyleUsing";
		public const string ScriptSecurityPermissions = "ScriptSecurityPermissions";
		public const string Scripts = "Scripts";
		public const string ScriptReferences = "ScriptReferences";
		public const string ScriptLanguage = "ScriptLanguage";
		public const string DataBindings = "DataBindings";
		public const string DataMember = "DataMember";
		public const string DataSource = "DataSource";
		public const string DataAdapter = "DataAdapter";
		public const string XmlDataPath = "XmlDataPath";
		public const string DataSourceSchema = "DataSourceSchema";
		public const string Controls = "Controls";
		public const string DynamicProperties = "DynamicProperties";
		/// <summary>
		/// The constant is named Location but its value is LocationFloat, so any lookup through
		/// this constant addresses the member with the longer name; Size, Height and Width follow
		/// the same pattern.
		/// </summary>
		public const string Location = "LocationFloat";
		public const string Size = "SizeF";
		public const string Height = "HeightF";
		public const string Tag = "Tag";
		public const string AutoHeight = "AutoHeight";
		public const string WordWrap = "WordWrap";
		public const string Margins = "Margins";
		/// <summary>
		/// Unlike the other entries, this value is a dotted path that names Right inside Margins
		/// rather than a single top-level property.
		/// </summary>
		public const string Margins_Right = "Margins.Right";
		public const string PageHeight = "PageHeight";
		public const string PageWidth = "PageWidth";
		public const string Target = "Target";
		public const string NavigateUrl = "NavigateUrl";
		public const string Dock = "Dock";
		public const string Styles = "Styles";
		public const string SizeMode = "SizeMode";
		public const string Watermark = "Watermark";
		public const string MultiColumn = "MultiColumn";
		public const string Image = "Image";
		public const string ImageUrl = "ImageUrl";
		public const string LockedInUserDesigner = "LockedInUserDesigner";
		public const string Index = "Index";
		public const string Level = "Level";
		public const string Fields = "Fields";
		public const string CalculatedFields = "CalculatedFields";
		public const string Parameters = "Parameters";
		public const string Expression = "Expression";
		public const string GenerateMember = "GenerateMember";
		public const string Modifiers = "Modifiers";
		public const string Condition = "Condition";
		public const string Weight = "Weight";
		public const string Width = "WidthF";
		public const string FormattingRules = "FormattingRules";
	}
}
