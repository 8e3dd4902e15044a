// Stand-in for the ElteRia suite's editor enums and small editor classes (buttons, combo and lookup items, button events).
using System;
using ElteRia.Usl.Core;

namespace ElteRia.Win.FastEditors.Controls {
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Redo, Undo, Delete, Search, Clear, Ellipsis, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
	public class EditorButton {
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
			System.Drawing.Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind) {
			Caption = caption;
			Enabled = enabled;
			Visible = visible;
			ToolTip = toolTip;
			Tag = tag;
		}
		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }
		public string ToolTip { get; set; }
		public object Tag { get; set; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
	public class ButtonPressedEventArgs : EventArgs {
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; private set; }
	}
	public class ImageComboBoxItem {
		public ImageComboBoxItem(string description, object value, int imageIndex) {
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}
		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }
		public override string ToString() { return Description; }
	}
	public class LookUpColumnInfo {
		public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
		public string FieldName { get; set; }
		public string Caption { get; set; }
	}
}
