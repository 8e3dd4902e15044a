// Stand-in for the ElteRia pivot grid's field options: each setting raises the options-changed handler when it changes.
using System;
using ElteRia.Usl.Core;
using ElteRia.WebUtils;

namespace ElteRia.Win.FastPivotGrid {
	public delegate void PivotOptionsChangedEventHandler(object sender, EventArgs e);
	public enum PivotShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowOnlyInEditor }
	public class PivotGridFieldOptionsEx {
		readonly PivotOptionsChangedEventHandler optionsChanged;
		readonly IViewBagOwner viewBagOwner;
		readonly string objectPath;
		bool readOnly, allowEdit = true, showUnboundExpressionMenu, showInCustomizationForm = true, showInPrefilter = true;
		PivotShowButtonModeEnum showButtonMode;
		DefaultBoolean isFilterRadioMode = DefaultBoolean.Default;
		public PivotGridFieldOptionsEx(PivotOptionsChangedEventHandler optionsChanged, IViewBagOwner viewBagOwner, string objectPath) {
			this.optionsChanged = optionsChanged;
			this.viewBagOwner = viewBagOwner;
			this.objectPath = objectPath;
		}
		public IViewBagOwner ViewBagOwner { get { return viewBagOwner; } }
		public string ObjectPath { get { return objectPath; } }
		void Set<T>(ref T field, T value) {
			if (Equals(field, value))
				return;
			field = value;
			if (optionsChanged != null)
				optionsChanged(this, EventArgs.Empty);
		}
		public virtual bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
		public virtual bool AllowEdit { get { return allowEdit; } set { Set(ref allowEdit, value); } }
		public virtual PivotShowButtonModeEnum ShowButtonMode { get { return showButtonMode; } set { Set(ref showButtonMode, value); } }
		public virtual bool ShowUnboundExpressionMenu { get { return showUnboundExpressionMenu; } set { Set(ref showUnboundExpressionMenu, value); } }
		public virtual DefaultBoolean IsFilterRadioMode { get { return isFilterRadioMode; } set { Set(ref isFilterRadioMode, value); } }
		public virtual bool ShowInCustomizationForm { get { return showInCustomizationForm; } set { Set(ref showInCustomizationForm, value); } }
		public virtual bool ShowInPrefilter { get { return showInPrefilter; } set { Set(ref showInPrefilter, value); } }
	}
}
