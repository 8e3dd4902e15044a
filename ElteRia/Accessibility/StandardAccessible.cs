/*
 * Wraps a Windows Forms control for the BaseAccessible contract by storing it, reporting it as the
 * owner, and attaching an AccessibleUserInfoHelper built from it. StandardAccessible exposes the
 * control's own AccessibilityObject, StandardAccessibleEx exposes an AccessibleObject supplied by
 * the caller, and BaseControlAccessible adds no Accessible override.
 */
using System.Windows.Forms;

namespace ElteRia.Accessibility
{
    public class StandardAccessible : BaseAccessible      
    {
        private System.Windows.Forms.Control control;
        public StandardAccessible(System.Windows.Forms.Control control)
        {
            this.control = control;
            this.CustomInfo = new AccessibleUserInfoHelper(control);
        }

        protected System.Windows.Forms.Control Control { get { return control; } }

        public override System.Windows.Forms.AccessibleObject Accessible
        {
            // Read on every get rather than cached, so it returns whatever object the control
            // currently exposes.
            get { return Control.AccessibilityObject; }
        }

        public override Control GetOwnerControl()
        {
            return this.Control;
        }
    }

    public class StandardAccessibleEx : StandardAccessible
    {
        private System.Windows.Forms.AccessibleObject accessible;
        public StandardAccessibleEx(System.Windows.Forms.Control control, System.Windows.Forms.AccessibleObject accessible)
            : base(control)
        {
            // The base constructor still builds CustomInfo from the control, so user info follows
            // the control while Accessible returns this separate object.
            this.accessible = accessible;
        }

        public override System.Windows.Forms.AccessibleObject Accessible
        {
            get { return accessible; }
        }
    }

    public class BaseControlAccessible : BaseAccessible      
    {
        private System.Windows.Forms.Control control;
        public BaseControlAccessible(System.Windows.Forms.Control control)
        {
            this.control = control;
            // With a null control, CustomInfo keeps whatever value BaseAccessible gives it.
            if (control != null) this.CustomInfo = new AccessibleUserInfoHelper(control);
        }

        protected System.Windows.Forms.Control Control { get { return control; } }

        public override System.Windows.Forms.Control GetOwnerControl()
        {
            return this.Control;
        }
    }
   
}
