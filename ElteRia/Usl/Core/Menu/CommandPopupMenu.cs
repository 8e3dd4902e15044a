/*
 * A popup menu whose command items, check items and submenus are identified by a value of struct
 * type T. Before it pops up, it asks each direct command item and check item to raise its update
 * event, then clears BeginGroup on the first visible item. Lookup by id walks the items in order
 * and, when asked, descends depth-first into nested popup menus, reporting which menu actually
 * holds the match. Enable, disable, remove and move operations are built on that lookup. Two small
 * state classes expose a plain menu item or a check item through the command UI state interface.
 */
using System;
namespace ElteRia.Usl.Core.Menu
{
    public class CommandPopupMenu<T> : WSPopupMenu, IWSPopupMenu<T>, IWSMenuItemBase<T> where T: struct
    {
        public CommandPopupMenu(EventHandler beforePopup) : base(beforePopup)
        {
        }
        public CommandPopupMenu()
        {
        }
        private T id;
        public T Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        /// <summary>
        /// Counts only the direct items of this menu; items inside submenus are not included.
        /// </summary>
        int IWSPopupMenu<T>.ItemsCount
        {
            get
            {
                return base.Items.Count;
            }
        }
        void IWSPopupMenu<T>.AddItem(IWSMenuItemBase<T> item)
        {
            // Items that are not a WSMenuItem are dropped without any error.
            WSMenuItem menuItem = item as WSMenuItem;
            if (menuItem != null)
            {
                base.Items.Add(menuItem);
            }
        }
        protected override void OnBeforePopup()
        {
            // The base handling runs first; only direct children are then visited, so items inside
            // submenus are not updated by this loop.
            base.OnBeforePopup();
            WSMenuItemCollection menuItems = base.Items;
            int count = menuItems.Count;
            for (int i = 0; i < count; i++)
            {
                CommandMenuItem<T> menuItem = menuItems[i] as CommandMenuItem<T>;
                if (menuItem != null)
                {
                    menuItem.GenerateUpdateEvent();
                    // Skips the check-item cast once the item has matched as a command item.
                    continue;
                }
                CommandMenuCheckItem<T> checkMenuItem = menuItems[i] as CommandMenuCheckItem<T>;
                if (checkMenuItem != null)
                {
                    checkMenuItem.GenerateUpdateEvent();
                }
            }
            // Runs after the update events, so it sees visibility as the update handlers left it.
            this.RemoveBeginGroupFromFirstVisibleItem();
        }
        /// <summary>
        /// Skips null entries and hidden items, which keep their BeginGroup, and stops at the first
        /// visible item whether or not it began a group; an empty or fully hidden menu is left
        /// unchanged.
        /// </summary>
        private void RemoveBeginGroupFromFirstVisibleItem()
        {
            WSMenuItemCollection menuItems = base.Items;
            int count = menuItems.Count;
            for (int i = 0; i < count; i++)
            {
                WSMenuItem menuItem = menuItems[i];
                if (menuItem != null && menuItem.Visible)
                {
                    if (menuItem.BeginGroup)
                    {
                        menuItem.BeginGroup = false;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Defaults to a recursive search, so a matching item inside a submenu is removed from that
        /// submenu.
        /// </summary>
        public void RemoveMenuItem(T id)
        {
            this.RemoveMenuItem(id, true);
        }
        public void EnableMenuItem(T id)
        {
            this.EnableMenuItem(id, true);
        }
        /// <summary>
        /// Does nothing when no match is found; with recursive true, the match can also be a
        /// submenu whose own Id equals the id.
        /// </summary>
        public void EnableMenuItem(T id, bool recursive)
        {
            WSMenuItem menuItem = GetWSMenuItemById(this, id, recursive);
            if (menuItem != null)
            {
                menuItem.Enabled = true;
            }
        }
        public void DisableMenuItem(T id)
        {
            this.DisableMenuItem(id, true);
        }
        public void DisableMenuItem(T id, bool recursive)
        {
            WSMenuItem menuItem = GetWSMenuItemById(this, id, recursive);
            if (menuItem != null)
            {
                menuItem.Enabled = false;
            }
        }
        public void RemoveMenuItem(T id, bool recursive)
        {
            // Starts as this menu; the lookup replaces it with the submenu that holds the match,
            // so the Remove call targets the right collection. For example, an item found inside
            // submenu S of this menu is removed from S.Items.
            WSPopupMenu ownerMenu = this;
            WSMenuItem menuItem = GetWSMenuItemInternal(this, id, recursive, ref ownerMenu);
            if ((menuItem != null) && (ownerMenu != null))
            {
                ownerMenu.Items.Remove(menuItem);
            }
        }
        /// <summary>
        /// The owning menu found during the search is discarded; only the item is returned.
        /// </summary>
        public static WSMenuItem GetWSMenuItemById(WSPopupMenu menu, T id, bool recursive)
        {
            WSPopupMenu ownerMenu = menu;
            return GetWSMenuItemInternal(menu, id, recursive, ref ownerMenu);
        }
        /// <summary>
        /// parentMenu is left unchanged when the match is a direct child of menu. A match found
        /// inside a submenu, however deep, sets it to the submenu that holds the match.
        /// </summary>
        internal static WSMenuItem GetWSMenuItemInternal(WSPopupMenu menu, T id, bool recursive, ref WSPopupMenu parentMenu)
        {
            // Checks each item in order as a command item, then as a check item, then, when
            // recursive, as a popup menu (its own Id, then its children). The first match in this
            // depth-first order wins, so duplicate ids resolve to the earliest one.
            WSMenuItemCollection items = menu.Items;
            int count = items.Count;
            for (int i = 0; i < count; i++)
            {
                WSMenuItem item = items[i];
                CommandMenuItem<T> menuItem = item as CommandMenuItem<T>;
                if (menuItem != null)
                {
                    // object.Equals boxes both values, so struct ids are compared by value.
                    if (object.Equals(menuItem.Id, id))
                    {
                        return menuItem;
                    }
                }
                CommandMenuCheckItem<T> checkMenuItem = item as CommandMenuCheckItem<T>;
                if (checkMenuItem != null)
                {
                    if (object.Equals(checkMenuItem.Id, id))
                    {
                        return checkMenuItem;
                    }
                }
                // With recursive false, submenus are neither matched by their own Id nor searched.
                if (recursive)
                {
                    WSPopupMenu popupMenuItem = item as WSPopupMenu;
                    if (popupMenuItem != null)
                    {
                        CommandPopupMenu<T> cPopupMenu = popupMenuItem as CommandPopupMenu<T>;
                        if (cPopupMenu != null)
                        {
                            // A submenu matched by its own Id leaves parentMenu unchanged, because
                            // the submenu is a direct child of the menu being scanned.
                            if (object.Equals(cPopupMenu.Id, id))
                                return cPopupMenu;
                        }
                        // Records parentMenu so the code can tell whether a deeper level has
                        // already replaced it.
                        WSPopupMenu ownerBefore = parentMenu;
                        item = GetWSMenuItemInternal(popupMenuItem, id, recursive, ref parentMenu);
                        if (item != null)
                        {
                            // A deeper call has already set the submenu that holds the match.
                            if (parentMenu == ownerBefore)
                                parentMenu = popupMenuItem;
                            // Returning here stops the outer loop, so later siblings are never
                            // searched.
                            return item;
                        }
                    }
                }
            }
            // No match: null is returned and parentMenu keeps its incoming value.
            return null;
        }
        /// <summary>
        /// An out-of-range from does nothing, and to is clamped to the range 0 through count minus
        /// 1. The items between the two positions shift one place toward from, then the moved item
        /// goes to to. For example, with A,B,C,D and from 0, to 2: items[0]=B, items[1]=C, then
        /// items[2]=A, which gives B,C,A,D.
        /// </summary>
        protected internal static void MoveMenuItem(WSSubMenuItem menu, int from, int to)
        {
            System.Collections.IList items = menu.Items;
            int count = items.Count;
            if (from < 0 || from >= count)
                return;
            if (to < 0)
                to = 0;
            if (to >= count)
                to = count - 1;
            if (from == to)
                return;
            int incr = Math.Sign(to - from);
            object fromObj = items[from];
            for (int i = from; i != to; i += incr)
                items[i] = items[i + incr];
            items[to] = fromObj;
        }
        public void MoveMenuItem(WSMenuItem item, int to)
        {
            // Looks in the direct items by reference; an item that is not a direct child of this
            // menu is left where it is.
            int from = CommandPopupMenu<T>.IndexOf(Items, item);
            if (from >= 0)
                MoveMenuItem(this, from, to);
        }
        public void MoveMenuItem(T id, int to)
        {
            // The non-recursive lookup finds only command items placed directly in this menu.
            CommandMenuItem<T> item = GetWSMenuItemById(this, id, false) as CommandMenuItem<T>;
            if (item != null)
                MoveMenuItem(item, to);
        }
        public void MoveMenuCheckItem(T id, int to)
        {
            CommandMenuCheckItem<T> item = GetWSMenuItemById(this, id, false) as CommandMenuCheckItem<T>;
            if (item != null)
                MoveMenuItem(item, to);
        }
        public void MoveSubMenuItem(T id, int to)
        {
            CommandPopupMenu<T> item = GetWSMenuItemById(this, id, false) as CommandPopupMenu<T>;
            if (item != null)
                MoveMenuItem(item, to);
        }
        /// <summary>
        /// Compares references, not ids; returns -1 when the item is absent.
        /// </summary>
        static int IndexOf(WSMenuItemCollection items, WSMenuItem item)
        {
            int count = items.Count;
            for (int i = 0; i < count; i++)
                if (items[i] == item)
                    return i;
            return -1;
        }
    }
    /// <summary>
    /// Passes Enabled and Visible straight through to the wrapped menu item.
    /// </summary>
    public class WSMenuItemUIState : ElteRia.Usl.Core.Commands.ICommandUIState
    {
        private WSMenuItem item;
        public WSMenuItemUIState(WSMenuItem item)
        {
            // The item is checked before it is stored, since every property reads it.
            ElteRia.Usl.Core.Guard.ArgumentNotNull(item, "item");
            this.item = item;
        }
        public virtual bool Enabled
        {
            get { return item.Enabled; }
            set { item.Enabled = value; }
        }
        public virtual bool Visible
        {
            get { return item.Visible; }
            set { item.Visible = value; }
        }
        public virtual bool Checked
        {
            // A plain item has no check state, so Checked always reads false and writes to it are
            // ignored.
            get { return false; }
            set { }
        }
        public virtual object EditValue
        {
            // No edit value is kept: reads give null and writes are ignored.
            get { return null; }
            set { }
        }
    }
    /// <summary>
    /// Like WSMenuItemUIState, except that Checked reads and writes the check item's Checked state.
    /// </summary>
    public class WSMenuCheckItemUIState : ElteRia.Usl.Core.Commands.ICommandUIState
    {
        private WSMenuCheckItem item;
        public WSMenuCheckItemUIState(WSMenuCheckItem item)
        {
            ElteRia.Usl.Core.Guard.ArgumentNotNull(item, "item");
            this.item = item;
        }
        public virtual bool Enabled
        {
            get { return item.Enabled; }
            set { item.Enabled = value; }
        }
        public virtual bool Visible
        {
            get { return item.Visible; }
            set { item.Visible = value; }
        }
        public virtual bool Checked
        {
            get { return item.Checked; }
            set { item.Checked = value; }
        }
        public virtual object EditValue
        {
            get { return null; }
            set { }
        }
    }
}
