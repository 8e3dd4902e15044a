// Stand-in for the ElteRia suite's repository items: the settings an editor (or a grid column, bar edit item) edits with.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors.Controls;

namespace ElteRia.Win.FastEditors.Repository {
	public class RepositoryItem : Component, ISupportInitialize {
		public RepositoryItem() {
			Appearance = new AppearanceObject();
			AppearanceDisabled = new AppearanceObject();
			AppearanceFocused = new AppearanceObject();
			AppearanceReadOnly = new AppearanceObject();
			DisplayFormat = new FormatInfo();
			EditFormat = new FormatInfo();
			AutoHeight = true;
		}
		bool readOnly;
		public event EventHandler PropertiesChanged;
		protected void OnPropertiesChanged() { if(PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty); }
		public string Name { get; set; }
		public bool AutoHeight { get; set; }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
		public BorderStyles BorderStyle { get; set; }
		public AppearanceObject Appearance { get; private set; }
		public AppearanceObject AppearanceDisabled { get; private set; }
		public AppearanceObject AppearanceFocused { get; private set; }
		public AppearanceObject AppearanceReadOnly { get; private set; }
		public FormatInfo DisplayFormat { get; private set; }
		public FormatInfo EditFormat { get; private set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class FormatInfo {
		public string FormatString { get; set; }
		public FormatType FormatType { get; set; }
	}
	public class MaskProperties {
		public string EditMask { get; set; }
		public Mask.MaskType MaskType { get; set; }
	}
	public class RepositoryItemTextEdit : RepositoryItem {
		public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
		char passwordChar;
		public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
		public string NullText { get; set; }
		public MaskProperties Mask { get; private set; }
	}
	public class RepositoryItemMemoEdit : RepositoryItemTextEdit {
	}
	// Starts with one default button; buttons a designer adds replace it.
	public class EditorButtonCollection : List<EditorButton> {
		bool onlyDefault = true;
		public EditorButtonCollection() { Add(new EditorButton()); }
		public new void AddRange(IEnumerable<EditorButton> buttons) { if(onlyDefault) Clear(); onlyDefault = false; base.AddRange(buttons); }
	}
	public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
		EditorButtonCollection buttons = new EditorButtonCollection();
		public EditorButtonCollection Buttons { get { return buttons; } }
		public BorderStyles ButtonsStyle { get; set; }
		public TextEditStyles TextEditStyle { get; set; }
		public event ButtonPressedEventHandler ButtonClick;
		internal void RaiseButtonClick(object sender, EditorButton button) {
			if(ButtonClick != null) ButtonClick(sender, new ButtonPressedEventArgs(button));
		}
	}
	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit {
	}
	public class RepositoryItemImageEdit : RepositoryItemButtonEdit {
	}
	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit {
	}
	public class RepositoryItemDateEdit : RepositoryItemButtonEdit {
		public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); }
		public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
	}
	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit {
	}
	public class RepositoryItemComboBox : RepositoryItemButtonEdit {
		List<object> items = new List<object>();
		public List<object> Items { get { return items; } }
	}
	public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit {
		List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();
		public List<LookUpColumnInfo> Columns { get { return columns; } }
		object dataSource;
		string displayMember, valueMember;
		public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
		public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }
		public bool ImmediatePopup { get; set; }
	}
	public class RepositoryItemCheckEdit : RepositoryItem {
		string caption;
		public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
	}
	public class RepositoryItemPictureEdit : RepositoryItem {
		public PictureSizeMode SizeMode { get; set; }
	}
	public class RepositoryItemProgressBar : RepositoryItem {
		public RepositoryItemProgressBar() { Maximum = 100; }
		public int Minimum { get; set; }
		public int Maximum { get; set; }
	}
	public class RepositoryItemMarqueeProgressBar : RepositoryItem {
	}
}
