// Stand-in for the ElteRia suite's editors: each holds a plain WinForms control, keeps EditValue/Text and raises its events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;

namespace ElteRia.Win.FastEditors {
	public class BaseEdit : Control, ISupportInitialize {
		protected readonly Control inner;
		RepositoryItem properties;
		protected BaseEdit(Control inner, RepositoryItem properties) {
			this.inner = inner;
			this.properties = properties;
			inner.Dock = DockStyle.Fill;
			Controls.Add(inner);
			if(inner is ComboBox) AppearanceHelper.FitItemHeight((ComboBox)inner);
			Size = new Size(100, 21);
			inner.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
			inner.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			inner.Click += delegate(object s, EventArgs e) { OnClick(e); };
			inner.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
			inner.TextChanged += delegate(object s, EventArgs e) { OnTextChanged(e); };
			properties.PropertiesChanged += delegate(object s, EventArgs e) { ApplyProperties(); };
			properties.Appearance.Changed += delegate(object s, EventArgs e) { ApplyProperties(); };
		}
		protected RepositoryItem PropertiesCore { get { return properties; } }
		public object MenuManager { get; set; }
		public event EventHandler EditValueChanged;
		protected virtual void OnEditValueChanged() { if(EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
		public virtual object EditValue {
			get { return inner.Text; }
			set { inner.Text = value == null || value is DBNull ? "" : value.ToString(); }
		}
		public override string Text {
			get { return inner.Text; }
			set { inner.Text = value; }
		}
		protected virtual void ApplyProperties() {
			if(properties.Appearance.Options.UseBackColor && !properties.Appearance.BackColor.IsEmpty) {
				try { inner.BackColor = properties.Appearance.BackColor; } catch(ArgumentException) { }
			}
		}
		public void BeginInit() { }
		public void EndInit() { ApplyProperties(); }
	}
	public class TextEdit : BaseEdit {
		public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit()) { }
		protected TextEdit(Control inner, RepositoryItem properties) : base(inner, properties) {
			TextBox box = inner as TextBox;
			if(box != null) {
				box.TextChanged += delegate(object s, EventArgs e) { OnEditValueChanged(); };
				// The text box menu in the active localizer's words (Mono shows a ContextMenu before a ContextMenuStrip).
				ContextMenu menu = new ContextMenu();
				menu.Popup += delegate {
					menu.MenuItems.Clear();
					menu.MenuItems.Add(Localizer.Active.GetLocalizedString(StringId.TextEditMenuCut), delegate { box.Cut(); }).Enabled = !box.ReadOnly;
					menu.MenuItems.Add(Localizer.Active.GetLocalizedString(StringId.TextEditMenuCopy), delegate { box.Copy(); });
					menu.MenuItems.Add(Localizer.Active.GetLocalizedString(StringId.TextEditMenuPaste), delegate { box.Paste(); }).Enabled = !box.ReadOnly;
				};
				box.ContextMenu = menu;
			}
		}
		public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)PropertiesCore; } }
		protected override void ApplyProperties() {
			base.ApplyProperties();
			TextBox box = inner as TextBox;
			if(box == null) return;
			box.ReadOnly = Properties.ReadOnly;
			box.PasswordChar = Properties.PasswordChar;
		}
	}
	public class MemoEdit : TextEdit {
		public MemoEdit() : base(new TextBox(), new RepositoryItemMemoEdit()) {
			TextBox box = (TextBox)inner;
			box.Multiline = true;
			box.ScrollBars = ScrollBars.Vertical;
		}
		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)PropertiesCore; } }
	}
	public class ButtonEdit : TextEdit {
		public ButtonEdit() : this(new TextBox(), new RepositoryItemButtonEdit()) { }
		protected ButtonEdit(Control inner, RepositoryItem properties) : base(inner, properties) { }
		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)PropertiesCore; } }
		Panel buttonPanel;
		protected override void OnCreateControl() {
			base.OnCreateControl();
			if(buttonPanel != null || !(inner is TextBox)) return;
			buttonPanel = new Panel();
			buttonPanel.Dock = DockStyle.Right;
			buttonPanel.Width = 0;
			foreach(EditorButton b in Properties.Buttons) {
				if(!b.Visible) continue;
				EditorButton button = b;
				// A SimpleButton draws its caption itself (Mono's button drops it in a 21-pixel box).
				Button ctl = new SimpleButton();
				ctl.Text = string.IsNullOrEmpty(b.Caption) ? "…" : b.Caption;
				ctl.Enabled = b.Enabled;
				ctl.Dock = DockStyle.Right;
				ctl.Width = string.IsNullOrEmpty(b.Caption) ? 21 : TextRenderer.MeasureText(b.Caption, Font).Width + 12;
				ctl.Click += delegate { Properties.RaiseButtonClick(this, button); };
				buttonPanel.Controls.Add(ctl);
				buttonPanel.Width += ctl.Width;
			}
			Controls.Add(buttonPanel);
		}
	}
	public class ComboBoxEdit : ButtonEdit {
		public ComboBoxEdit() : base(new ComboBox(), new RepositoryItemComboBox()) {
			ComboBox box = (ComboBox)inner;
			box.DropDown += delegate { FillItems(); };
			box.KeyPress += delegate(object s, KeyPressEventArgs e) { if(Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly) e.Handled = true; };
			box.TextChanged += delegate { OnEditValueChanged(); };
		}
		public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)PropertiesCore; } }
		void FillItems() {
			ComboBox box = (ComboBox)inner;
			string text = box.Text;
			box.Items.Clear();
			box.Items.AddRange(Properties.Items.ToArray());
			box.Text = text;
		}
		public override object EditValue {
			get {
				ComboBox box = (ComboBox)inner;
				return box.SelectedItem ?? box.Text;
			}
			set {
				FillItems();
				ComboBox box = (ComboBox)inner;
				int i = value == null ? -1 : box.Items.IndexOf(value);
				if(i >= 0) box.SelectedIndex = i;
				else base.EditValue = value;
			}
		}
	}
	public class LookUpEdit : ButtonEdit {
		public LookUpEdit() : base(new ComboBox(), new RepositoryItemLookUpEdit()) {
			ComboBox box = (ComboBox)inner;
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			// Its own binding context: no other editor on the same list, nor being placed on a form, moves its choice.
			box.BindingContext = new BindingContext();
			box.SelectedIndexChanged += delegate { if(!binding) OnEditValueChanged(); };
		}
		// Binding a data source leaves the value unchosen and raises no EditValueChanged.
		bool binding;
		public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)PropertiesCore; } }
		protected override void ApplyProperties() {
			base.ApplyProperties();
			ComboBox box = (ComboBox)inner;
			if(box.DataSource == Properties.DataSource && box.DisplayMember == (Properties.DisplayMember ?? "") && box.ValueMember == (Properties.ValueMember ?? "")) return;
			binding = true;
			try {
				box.DataSource = null;
				box.DisplayMember = Properties.DisplayMember ?? "";
				box.ValueMember = Properties.ValueMember ?? "";
				if(Properties.DataSource != null) {
					box.DataSource = Properties.DataSource;
					box.SelectedIndex = -1;
				}
			}
			finally { binding = false; }
		}
		public override object EditValue {
			get {
				ComboBox box = (ComboBox)inner;
				return box.SelectedIndex < 0 ? null : box.SelectedValue;
			}
			set {
				ComboBox box = (ComboBox)inner;
				if(value == null || value is DBNull) box.SelectedIndex = -1;
				else box.SelectedValue = value;
			}
		}
	}
	public class DateEdit : ButtonEdit {
		public DateEdit() : base(new DateBox(), new RepositoryItemDateEdit()) {
			((DateBox)inner).ValueChanged += delegate { OnEditValueChanged(); };
		}
		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)PropertiesCore; } }
		string DateFormat {
			get {
				if(!string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)) return Properties.DisplayFormat.FormatString;
				if(!string.IsNullOrEmpty(Properties.Mask.EditMask)) return Properties.Mask.EditMask;
				return "yyyy-MM-dd";
			}
		}
		// The designed format is known once the designer is done.
		protected override void OnCreateControl() {
			((DateBox)inner).Format = DateFormat;
			base.OnCreateControl();
		}
		public override object EditValue {
			get { return ((DateBox)inner).Value; }
			set {
				DateBox box = (DateBox)inner;
				box.Format = DateFormat;
				box.Value = value == null || value is DBNull || value as string == "" ? (DateTime?)null : value is DateTime ? (DateTime)value : Convert.ToDateTime(value);
			}
		}
		public override string Text {
			get { DateTime? date = ((DateBox)inner).Value; return date.HasValue ? date.Value.ToString(DateFormat) : ""; }
			set {
				DateTime date;
				if(DateTime.TryParse(value, out date)) EditValue = date;
				else EditValue = null;
			}
		}
	}
	public class SpinEdit : ButtonEdit {
		public SpinEdit() : base(new NumericUpDown(), new RepositoryItemSpinEdit()) {
			NumericUpDown box = (NumericUpDown)inner;
			box.Maximum = decimal.MaxValue;
			box.Minimum = decimal.MinValue;
			box.ValueChanged += delegate { OnEditValueChanged(); };
		}
		public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)PropertiesCore; } }
		public decimal Value {
			get { return ((NumericUpDown)inner).Value; }
			set { ((NumericUpDown)inner).Value = value; }
		}
		public override object EditValue {
			get { return Value; }
			set {
				decimal v = value == null || value is DBNull || value as string == "" ? 0m : Convert.ToDecimal(value);
				// As many decimals shown as the value carries (at most 4).
				((NumericUpDown)inner).DecimalPlaces = Math.Min(4, (decimal.GetBits(v)[3] >> 16) & 0xFF);
				Value = v;
			}
		}
		public override string Text {
			get { return Value.ToString(); }
			set { EditValue = value; }
		}
	}
	public class CheckEdit : BaseEdit {
		public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit()) {
			((CheckBox)inner).CheckedChanged += delegate { OnEditValueChanged(); };
		}
		public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)PropertiesCore; } }
		public bool Checked {
			get { return ((CheckBox)inner).Checked; }
			set { ((CheckBox)inner).Checked = value; }
		}
		public override object EditValue {
			get { return Checked; }
			set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
		}
		protected override void ApplyProperties() {
			base.ApplyProperties();
			inner.Text = Properties.Caption;
		}
	}
	public class PictureEdit : BaseEdit {
		object editValue;
		public PictureEdit() : base(new PictureBox(), new RepositoryItemPictureEdit()) {
			((PictureBox)inner).SizeMode = PictureBoxSizeMode.Zoom;
		}
		public RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)PropertiesCore; } }
		public Image Image {
			get { return ((PictureBox)inner).Image; }
			set { editValue = value; ((PictureBox)inner).Image = value; OnEditValueChanged(); }
		}
		// Takes an Image or the bytes of one.
		public override object EditValue {
			get { return editValue; }
			set {
				byte[] bytes = value as byte[];
				Image image = value as Image;
				if(bytes != null && bytes.Length > 0) {
					try { image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch(ArgumentException) { }
				}
				((PictureBox)inner).Image = image;
				editValue = value;
				OnEditValueChanged();
			}
		}
	}
	public class ProgressBarControl : BaseEdit {
		public ProgressBarControl() : base(new PaintedProgressBar(), new RepositoryItemProgressBar()) { }
		public RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)PropertiesCore; } }
		public override object EditValue {
			get { return ((PaintedProgressBar)inner).Value; }
			set {
				PaintedProgressBar bar = (PaintedProgressBar)inner;
				bar.Minimum = Properties.Minimum;
				bar.Maximum = Properties.Maximum;
				int v = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
				bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
				OnEditValueChanged();
			}
		}
	}
}
