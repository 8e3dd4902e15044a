/*
 * A popup menu item that keeps a display alignment and a view type, can be shown through a menu
 * manager, and exposes CloseUp and PopupHide events. Event handlers live in a lazily created
 * EventHandlerList, keyed by two static objects that are created once in the static constructor.
 * GenerateCloseUpEvent and HidePopup only raise their events. Hiding the menu itself goes through
 * the drop-down interface's Hide, which clears Visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ElteRia.Usl.Core.Menu
{
    public class WSPopupMenu : WSSubMenuItem, IWSDropDownControl
    {
        /// <summary>
        /// Created on first access to Events, so a menu with no handlers never allocates it.
        /// </summary>
        private EventHandlerList events;
        private ContentAlignment alignment;
        private MenuViewType menuViewType;
        /// <summary>
        /// Shared by all instances as lookup keys into each instance's handler list.
        /// </summary>
        private static readonly object closeUp;
        private static readonly object popupHide;
        public WSPopupMenu(EventHandler beforePopup) : base("", beforePopup)
        {
            // Both constructors set the same defaults that ResetAlignment and the DefaultValue
            // attribute assume.
            this.alignment = ContentAlignment.BottomRight;
            this.menuViewType = MenuViewType.Menu;
        }
        public WSPopupMenu() : base("")
        {
            this.alignment = ContentAlignment.BottomRight;
            this.menuViewType = MenuViewType.Menu;
        }
        private void ResetAlignment()
        {
            this.Alignment = ContentAlignment.BottomRight;
        }
        /// <summary>
        /// Together with ResetAlignment, this follows the component-model naming pattern that
        /// designers find by reflection; Alignment is serialized only when it differs from
        /// BottomRight.
        /// </summary>
        private bool ShouldSerializeAlignment()
        {
            return this.Alignment != ContentAlignment.BottomRight;
        }
        public ContentAlignment Alignment
        {
            get
            {
                return this.alignment;
            }
            set
            {
                this.alignment = value;
            }
        }
        [DefaultValue(MenuViewType.Menu)]
        public MenuViewType MenuViewType
        {
            get
            {
                return this.menuViewType;
            }
            set
            {
                this.menuViewType = value;
            }
        }
        bool IWSDropDownControl.Visible
        {
            get
            {
                return base.Visible;
            }
        }
        void IWSDropDownControl.Show(IWSMenuManager manager, Control control, Point pos)
        {
            // With no manager, nothing is shown; otherwise the manager displays this menu for the
            // given control and position.
            if (manager == null)
            {
                return;
            }
            manager.ShowPopupMenu(this, control, pos);
        }
        void IWSDropDownControl.Hide()
        {
            this.Visible = false;
        }
        public virtual void GenerateCloseUpEvent()
        {
            this.RaiseCloseUp();
        }
        protected EventHandlerList Events
        {
            get
            {
                if (this.events == null)
                {
                    this.events = new EventHandlerList();
                }
                return this.events;
            }
        }
        protected virtual void RaiseCloseUp()
        {
            // The lookup yields null when no handler is registered, and then nothing is raised.
            EventHandler h = this.Events[WSPopupMenu.closeUp] as EventHandler;
            if (h != null)
            {
                h(this, EventArgs.Empty);
            }
        }
        protected virtual void RaisePopupHide()
        {
            EventHandler h = this.Events[WSPopupMenu.popupHide] as EventHandler;
            if (h != null)
            {
                h(this, EventArgs.Empty);
            }
        }
        public event EventHandler CloseUp
        {
            add
            {
                this.Events.AddHandler(WSPopupMenu.closeUp, value);
            }
            remove
            {
                this.Events.RemoveHandler(WSPopupMenu.closeUp, value);
            }
        }
        private object ownerPopup = null;
        public object OwnerPopup
        {
            get { return ownerPopup; }
            set { ownerPopup = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public event EventHandler PopupHide
        {
            add
            {
                this.Events.AddHandler(WSPopupMenu.popupHide, value);
            }
            remove
            {
                this.Events.RemoveHandler(WSPopupMenu.popupHide, value);
            }
        }
        /// <summary>
        /// Only raises PopupHide; Visible is not changed here.
        /// </summary>
        public void HidePopup()
        {
            this.RaisePopupHide();
        }
        static WSPopupMenu()
        {
            closeUp = new object();
            popupHide = new object();
        }
    }
}
