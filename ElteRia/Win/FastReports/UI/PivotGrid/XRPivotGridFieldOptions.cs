/*
 * Adapts the pivot field options for report use by overriding a set of interactive options:
 * read-only state, editing, button mode, the unbound-expression menu, radio-mode filtering, and
 * visibility in the customization form and prefilter. Each of these is removed from the property
 * grid, from designer code serialization and from code completion. Reads and writes still go
 * straight to the base class, so their stored values and behavior are unchanged.
 */
using System.ComponentModel;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPivotGrid;
using ElteRia.WebUtils;

namespace ElteRia.Win.FastReports.UI.PivotGrid {
	public class XRPivotGridFieldOptions : PivotGridFieldOptionsEx {
		/// <summary>
		/// Passes the change callback, view bag owner and object path unchanged to the base
		/// options; this class adds no state of its own.
		/// </summary>
		public XRPivotGridFieldOptions(PivotOptionsChangedEventHandler optionsChanged, IViewBagOwner viewBagOwner, string objectPath) : base(optionsChanged, viewBagOwner, objectPath) {
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ReadOnly { get { return base.ReadOnly; } set { base.ReadOnly = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override bool AllowEdit { get { return base.AllowEdit; } set { base.AllowEdit = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override PivotShowButtonModeEnum ShowButtonMode { get { return base.ShowButtonMode; } set { base.ShowButtonMode = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ShowUnboundExpressionMenu {
			get { return base.ShowUnboundExpressionMenu; }
			set { base.ShowUnboundExpressionMenu = value; }
		}
		/// <summary>
		/// Unlike the bool options around it, this one is the three-state DefaultBoolean. Hiding it
		/// here leaves both its stored value and how each state is interpreted to the base class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override DefaultBoolean IsFilterRadioMode { get { return base.IsFilterRadioMode; } set { base.IsFilterRadioMode = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ShowInCustomizationForm { get { return base.ShowInCustomizationForm; } set { base.ShowInCustomizationForm = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ShowInPrefilter { get { return base.ShowInPrefilter; } set { base.ShowInPrefilter = value; } }
	}
} 
