/*
 * Declares contracts for visual controls held by a container. Each IWSVisualControl has bounds,
 * takes events through ProcessEvent and draws through a GraphicsCache. IWSVisualContainer holds
 * the collection, invalidates single controls and reports which control has focus or mouse
 * capture.
 */
using System;
using System.Drawing;
using ElteRia.Usl.Core.Drawing;

namespace ElteRia.Usl.Core.Controls {
	public enum ExpandButtonMode { Normal, Inverted }
	public enum NeedKeyType { Enter, Escape, Tab, Dialog }
	public interface IFastResizableControl {
		Size MinSize { get; }
		Size MaxSize { get; }
		event EventHandler Changed;
		bool IsCaptionVisible { get; }
	}
	public interface IWSFocusController {
		bool FocusOnMouseDown { get; set; }
	}
	public interface IWSVisualContainer {
		VisualControlCollection VisualControls { get; }
		void Invalidate(IWSVisualControl control);
		IWSVisualControl FocusedControl { get; }
		IWSVisualControl MouseCapture { get; }
	}
	public interface IWSVisualControl {
		Rectangle Bounds { get; set; }
		void ProcessEvent(ProcessEventEventArgs e);
		void Draw(GraphicsCache cache);
		IWSVisualContainer VisualContainer { get; set; }
	}
	/// <summary>
	/// This interface does not inherit from IWSVisualControl, and its Bounds is read-only, unlike
	/// the settable Bounds above.
	/// </summary>
	public interface IWSVisualControl222 {
		BaseHandler Handler { get; }
		ObjectPainter Painter { get; }
		ObjectInfoArgs ViewInfo { get; }
		Rectangle Bounds { get; }
		object Owner { get; }
		IWSVisualControl222 Parent { get; }
	}
}
