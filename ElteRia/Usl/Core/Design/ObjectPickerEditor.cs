/*
 * Base for property editors that show an ObjectPickerControl in the Windows Forms drop-down. The
 * edit style is drop-down only when the context has an instance, and EditValue returns the
 * control's value after the drop-down closes, or the input value when editing cannot start.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System;
namespace ElteRia.Usl.Core.Design {
	public abstract class ObjectPickerEditor : System.Drawing.Design.UITypeEditor {
		internal IWindowsFormsEditorService edSvc = null;
		protected static bool IsContextInvalid(ITypeDescriptorContext context) {
			return context == null || context.Instance == null;
		}
		protected ObjectPickerEditor() {
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return (context != null && context.Instance != null) ? UITypeEditorEditStyle.DropDown : base.GetEditStyle(context);
		}
		public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value) {
			if(!CanEditValue(context, provider)) return value;
			using(ObjectPickerControl control = CreateObjectPickerControl(context, value)) {
				control.Initialize();
				// DropDownControl returns once the drop-down closes, and the using block disposes
				// the control after its value is read.
				edSvc.DropDownControl(control);
				value = control.EditValue;
			}
			return value;
		}
		protected virtual bool CanEditValue(ITypeDescriptorContext context, IServiceProvider provider) {
			if(IsContextInvalid(context) || provider == null) return false;
			// The service is kept in a field because the picker control closes the drop-down
			// through it.
			edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if(edSvc == null) return false;
			return true;
		}
		protected abstract ObjectPickerControl CreateObjectPickerControl(ITypeDescriptorContext context, object value);
	}
}
