// Stand-in for the ElteRia layout control's drag-drop dispatcher: keeps the client controls of one UI thread (no window-system calls).
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElteRia.Win.FastLayout.Handlers {
	public interface IDragDropDispatcher {
		int ClientCount { get; }
	}
	public class DragDropClientWrapper {
		public DragDropClientWrapper(Control client) { Client = client; }
		public Control Client { get; private set; }
	}
	public class DragDropDispatcher : IDragDropDispatcher {
		readonly List<DragDropClientWrapper> clients = new List<DragDropClientWrapper>();
		public int ClientCount { get { return clients.Count; } }
		public void RegisterClient(DragDropClientWrapper client) { if(!clients.Contains(client)) clients.Add(client); }
		public void UnRegisterClient(DragDropClientWrapper client) { clients.Remove(client); }
	}
}
