/*
 * Holds the string names used as keys for report collections and sections during serialization.
 * These include styles, bands, controls, bindings, fields, parameters, extensions and object
 * storage.
 */
namespace ElteRia.Win.FastReports.Serialization {
    public static class FastReportsSerializationNames {
        public const string StyleSheet = "StyleSheet";
        public const string Styles = "Styles";
        public const string CalculatedFields = "CalculatedFields";
        public const string Bands = "Bands";
        public const string FormattingRuleSheet = "FormattingRuleSheet";
        public const string Controls = "Controls";
        public const string DataBindings = "DataBindings";
        public const string FormattingRuleLinks = "FormattingRuleLinks";
        public const string CrossBandControls = "CrossBandControls";
        public const string GroupFields = "GroupFields";
        public const string Rows = "Rows";
        public const string Cells = "Cells";
        public const string SortFields = "SortFields";
        public const string Parameters = "Parameters";
        public const string ScriptSecurityPermissions = "ScriptSecurityPermissions";
        public const string Extensions = "Extensions";
        /// <summary>
        /// In the three pivot entries, the constant name and its value differ: they map to
        /// "Fields", "Groups" and "FormatConditions".
        /// </summary>
        public const string PivotFieldsPropertyName = "Fields";
        public const string PivotGroupsPropertyName = "Groups";
        public const string PivotFormatConditionsPropertyName = "FormatConditions";
        public const string ObjectStorage = "ObjectStorage";
    }
}
