/*
 * Declares delegates for tree-view edit-text and drag-object events, a menu command service
 * extended with GlobalInvoke and a change event, and three tree selection modes.
 */
using System;
using System.ComponentModel.Design;
using System.Security.Permissions;

namespace ElteRia.Usl.Core.Design {
	public delegate void TreeViewGetNodeEditTextEventHandler(object sender, TreeViewGetNodeEditTextEventArgs e);
	public delegate void TreeViewGetDragObjectEventHandler(object sender, TreeViewGetDragObjectEventArgs e);
	public interface IMenuCommandServiceEx : IMenuCommandService {
		bool GlobalInvoke(CommandID commandID, object[] args);
		event EventHandler MenuCommandChanged;
	}
	public enum WSTreeSelectionMode { Standard, MultiSelectChildren, MultiSelectChildrenSameBranch }
}
