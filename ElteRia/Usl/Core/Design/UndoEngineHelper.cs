/*
 * Turns off a component's undo engine while the helper lives and, on Dispose, puts back the
 * Enabled value it had, so it fits a using block; when no engine is found, both steps do nothing.
 */
using System;
using System.ComponentModel;
namespace ElteRia.Usl.Core.Design {
	public class UndoEngineHelper : IDisposable {
		private bool undoEngineSaveState;
		private IUndoEngine UndoEngine;
		public UndoEngineHelper(IComponent view) {
			UndoEngine = GetUndoEngine(view);
			DisableUndoEngine();
		}
		public static IUndoEngine GetUndoEngine(IComponent component) {
			if(component == null) return null;
			return EditorContextHelper.GetDesigner(component) as IUndoEngine;
		}
		public void Dispose() {
			EnableUndoEngine();
			UndoEngine = null;
		}
		protected void DisableUndoEngine() {
			if(UndoEngine == null) return;
			undoEngineSaveState = UndoEngine.Enabled;
			UndoEngine.Enabled = false;
		}
		protected void EnableUndoEngine() {
			if(UndoEngine == null) return;
			UndoEngine.Enabled = undoEngineSaveState;
		}
	}
}
