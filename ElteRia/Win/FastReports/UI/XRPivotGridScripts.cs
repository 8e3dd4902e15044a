/*
 * Stores the names of the scripts that handle eight XRPivotGrid events, with one string property
 * for each event. Each property carries an EventScript attribute that names the grid event.
 * EventScriptAttribute uses that name to find the handler signature through the delegate's Invoke
 * method. The other attributes control how the names appear and are edited in a property grid, and
 * mark them as FastSerializableProperty. The accessors only read and write the backing fields, so
 * no script is looked up or run here.
 */
namespace ElteRia.Win.FastReports.UI
{
    using ElteRia.Usl.Core.Serializing;
    using ElteRia.Win.FastReports;
    using ElteRia.Win.FastReports.Native;
    using System.ComponentModel;
    using System.Drawing.Design;

    /// <summary>
    /// The display name comes from the PropertyNamesRes resources found through ResFinder, keyed by
    /// the full type name. Each property below uses the same scheme with its own key.
    /// </summary>
    [WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts")]
    public class XRPivotGridScripts : TruncatedControlScripts
    {
        /// <summary>
        /// Every field starts as an empty string, which matches each property's DefaultValue(""),
        /// so the designer reports an unassigned script name as unchanged. A null stored through a
        /// setter would not match that default.
        /// </summary>
        private string customCellDisplayText = string.Empty;
        private string customCellValue = string.Empty;
        private string customGroupInterval = string.Empty;
        private string customSummary = string.Empty;
        private string fieldValueDisplayText = string.Empty;
        private string printCell = string.Empty;
        private string printFieldValue = string.Empty;
        private string printHeader = string.Empty;

        /// <summary>
        /// Internal, so only code in this assembly creates the script set. The owning grid is
        /// passed to the base class, and this class never reads it directly.
        /// </summary>
        internal XRPivotGridScripts(XRPivotGrid control) : base(control)
        {
        }

        /// <summary>
        /// EventScript binds this name to the FieldValueDisplayText event. The editor is named by
        /// an assembly-qualified string, so its type is resolved only when the designer asks for
        /// it.
        /// </summary>
        [EventScript(typeof(XRPivotGrid), "FieldValueDisplayText"), DefaultValue(""), WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnFieldValueDisplayText"), NotifyParentProperty(true), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), Description("Gets or sets the name of the script used to handle the XRPivotGrid.FieldValueDisplayText event."), Browsable(true), EditorBrowsable(EditorBrowsableState.Always), FastSerializableProperty]
        public string OnFieldValueDisplayText
        {
            get
            {
                return this.fieldValueDisplayText;
            }
            set
            {
                // Any string is accepted, with no check that a script of that name exists.
                this.fieldValueDisplayText = value;
            }
        }

        /// <summary>
        /// Same pattern for PrintCell. The handler signature is taken from that event's delegate
        /// type, so a misspelled event name in the attribute fails at lookup rather than at compile
        /// time.
        /// </summary>
        [EventScript(typeof(XRPivotGrid), "PrintCell"), FastSerializableProperty, Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnPrintCell"), DefaultValue(""), Description("Gets or sets the name of the script used to handle the XRPivotGrid.PrintCell event."), NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public string OnPrintCell
        {
            get
            {
                return this.printCell;
            }
            set
            {
                this.printCell = value;
            }
        }

        /// <summary>
        /// Tied to PrintFieldValue. The attribute order differs from the neighbouring properties
        /// but has no effect, since C# attributes are unordered.
        /// </summary>
        [EventScript(typeof(XRPivotGrid), "PrintFieldValue"), FastSerializableProperty, Description("Gets or sets the name of the script used to handle the XRPivotGrid.PrintFieldValue event."), NotifyParentProperty(true), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnPrintFieldValue"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        public string OnPrintFieldValue
        {
            get
            {
                return this.printFieldValue;
            }
            set
            {
                this.printFieldValue = value;
            }
        }

        /// <summary>
        /// Tied to PrintHeader. NotifyParentProperty(true) lets a change here refresh the parent
        /// property that exposes this object in the property grid.
        /// </summary>
        [FastSerializableProperty, DefaultValue(""), WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnPrintHeader"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always), Description("Gets or sets the name of the script used to handle the XRPivotGrid.PrintHeader event."), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), NotifyParentProperty(true), EventScript(typeof(XRPivotGrid), "PrintHeader")]
        public string OnPrintHeader
        {
            get
            {
                return this.printHeader;
            }
            set
            {
                this.printHeader = value;
            }
        }

        /// <summary>
        /// Tied to CustomSummary. Browsable and EditorBrowsable Always keep it visible in the
        /// property grid and in code completion.
        /// </summary>
        [Browsable(true), EventScript(typeof(XRPivotGrid), "CustomSummary"), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), Description("Gets or sets the name of the script used to handle the XRPivotGrid.CustomSummary event."), FastSerializableProperty, WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnCustomSummary"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Always), NotifyParentProperty(true)]
        public string OnCustomSummary
        {
            get
            {
                return this.customSummary;
            }
            set
            {
                this.customSummary = value;
            }
        }

        /// <summary>
        /// Tied to CustomGroupInterval. It is stored like the others, and an empty string equals
        /// the declared default.
        /// </summary>
        [WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnCustomGroupInterval"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), Description("Gets or sets the name of the script used to handle the XRPivotGrid.CustomGroupInterval event."), NotifyParentProperty(true), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), EventScript(typeof(XRPivotGrid), "CustomGroupInterval"), FastSerializableProperty]
        public string OnCustomGroupInterval
        {
            get
            {
                return this.customGroupInterval;
            }
            set
            {
                this.customGroupInterval = value;
            }
        }

        /// <summary>
        /// Tied to CustomCellDisplayText, which is separate from CustomCellValue below, so each
        /// name resolves to its own event.
        /// </summary>
        [EventScript(typeof(XRPivotGrid), "CustomCellDisplayText"), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), Description("Gets or sets the name of the script used to handle the XRPivotGrid.CustomCellDisplayText event."), WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnCustomCellDisplayText"), FastSerializableProperty, NotifyParentProperty(true), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        public string OnCustomCellDisplayText
        {
            get
            {
                return this.customCellDisplayText;
            }
            set
            {
                this.customCellDisplayText = value;
            }
        }

        /// <summary>
        /// Tied to CustomCellValue, the last of the eight. Adding another event takes a field, a
        /// property and a matching EventScript event name.
        /// </summary>
        [FastSerializableProperty, DefaultValue(""), EditorBrowsable(EditorBrowsableState.Always), Editor("ElteRia.Win.FastReports.Design.ScriptEditor,ElteRia.Win.FastReports.Extensions", typeof(UITypeEditor)), WSDisplayName(typeof(ResFinder), "PropertyNamesRes", "ElteRia.Win.FastReports.UI.XRPivotGridScripts.OnCustomCellValue"), NotifyParentProperty(true), EventScript(typeof(XRPivotGrid), "CustomCellValue"), Browsable(true), Description("Gets or sets the name of the script used to handle the XRPivotGrid.CustomCellValue event.")]
        public string OnCustomCellValue
        {
            get
            {
                return this.customCellValue;
            }
            set
            {
                this.customCellValue = value;
            }
        }
    }
}
