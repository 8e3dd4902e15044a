// Stand-in for the ElteRia report engine's control model: a report control with its place, look (taken from the parent where not set), children and data bindings.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastReports.UI {
	public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
	public enum SummaryFunc { Sum }

	public class XRControl : Component {
		readonly XRControlCollection controls;
		readonly XRBindingCollection dataBindings = new XRBindingCollection();
		readonly StylePriority stylePriority = new StylePriority();
		Font font;
		Color foreColor = Color.Empty, backColor = Color.Empty, borderColor = Color.Empty;
		BorderSide? borders;
		float? borderWidth;
		PaddingInfo? padding;
		TextAlignment? textAlignment;
		bool canShrink;
		VerticalAnchorStyles anchorVertical;

		public XRControl() {
			controls = new XRControlCollection(this);
			Visible = true;
			Text = string.Empty;
		}
		public string Name { get; set; }
		public virtual string Text { get; set; }
		public bool Visible { get; set; }
		public bool CanGrow { get; set; }
		public virtual bool CanShrink { get { return canShrink; } set { canShrink = value; } }
		public virtual VerticalAnchorStyles AnchorVertical { get { return anchorVertical; } set { anchorVertical = value; } }
		public PointFloat LocationFloat { get; set; }
		public SizeF SizeF { get; set; }
		public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
		public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
		// Report units: 1/100 inch.
		public float Dpi { get { return 100f; } }
		public XRControl Parent { get; internal set; }
		public XRControlCollection Controls { get { return controls; } }
		public XRBindingCollection DataBindings { get { return dataBindings; } }
		public StylePriority StylePriority { get { return stylePriority; } }
		// The report this control prints in: the outermost FastReport above it.
		public FastReport Report {
			get {
				FastReport report = null;
				for(XRControl c = this; c != null; c = c.Parent)
					if(c is FastReport) report = (FastReport)c;
				return report;
			}
		}
		// Look: a value not set on the control comes from its parent.
		public Font Font {
			get { return font ?? (Parent != null ? Parent.Font : BrickStyle.DefaultFont); }
			set { font = value; }
		}
		public Color ForeColor {
			get { return !foreColor.IsEmpty ? foreColor : Parent != null ? Parent.ForeColor : Color.Black; }
			set { foreColor = value; }
		}
		public Color BackColor {
			get { return !backColor.IsEmpty ? backColor : Parent != null ? Parent.BackColor : Color.Transparent; }
			set { backColor = value; }
		}
		public Color BorderColor {
			get { return !borderColor.IsEmpty ? borderColor : Parent != null ? Parent.BorderColor : Color.Black; }
			set { borderColor = value; }
		}
		public BorderSide Borders {
			get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
			set { borders = value; }
		}
		public float BorderWidth {
			get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1f); }
			set { borderWidth = value; }
		}
		public PaddingInfo Padding {
			get { return padding ?? (Parent != null ? Parent.Padding : new PaddingInfo(0, 0, 0, 0, 100f)); }
			set { padding = value; }
		}
		public TextAlignment TextAlignment {
			get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
			set { textAlignment = value; }
		}
		// Children in print order; a table's are its rows, a row's its cells.
		internal virtual IEnumerable<XRControl> PrintChildren { get { return controls; } }

		public RectangleF GetBrickBounds(VisualBrick brick) {
			return brick != null ? brick.Rect : new RectangleF(LocationFloat.X, LocationFloat.Y, WidthF, HeightF);
		}
		protected virtual VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			return new VisualBrick();
		}
		internal VisualBrick CreateBrickCore() {
			return CreateBrick(new VisualBrick[0]);
		}
		protected internal virtual void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps) {
			BrickStyle style = new BrickStyle(null);
			style.Font = Font;
			style.ForeColor = ForeColor;
			style.BackColor = BackColor;
			style.BorderColor = BorderColor;
			style.Sides = Borders;
			style.BorderWidth = BorderWidth;
			style.Padding = Padding;
			style.TextAlignment = TextAlignment;
			brick.Style = style;
			TextBrick text = brick as TextBrick;
			if(text != null) text.Text = Text;
		}
		protected internal virtual int GetMinimumHeight() {
			return 1;
		}
		internal virtual IComponent[] GetNonSerializableComponents() {
			return new IComponent[0];
		}
	}

	public class XRCollection<T> : Collection<T> where T : XRControl {
		readonly XRControl owner;
		internal XRCollection(XRControl owner) { this.owner = owner; }
		public void AddRange(T[] items) {
			foreach(T item in items) Add(item);
		}
		protected override void InsertItem(int index, T item) {
			item.Parent = owner;
			base.InsertItem(index, item);
		}
		protected override void SetItem(int index, T item) {
			item.Parent = owner;
			base.SetItem(index, item);
		}
	}
	public class XRControlCollection : XRCollection<XRControl> {
		internal XRControlCollection(XRControl owner) : base(owner) { }
	}

	// A property of a control filled from a data member ("table.column", "table.relation.column") when the document is built.
	public class XRBinding {
		public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, string.Empty) { }
		public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) {
			PropertyName = propertyName;
			DataSource = dataSource;
			DataMember = dataMember;
			FormatString = formatString;
		}
		public string PropertyName { get; private set; }
		public object DataSource { get; private set; }
		public string DataMember { get; private set; }
		public string FormatString { get; set; }
	}
	public class XRBindingCollection : Collection<XRBinding> {
		public XRBinding this[string propertyName] {
			get {
				foreach(XRBinding b in this)
					if(b.PropertyName == propertyName) return b;
				return null;
			}
		}
		public XRBinding Add(string propertyName, object dataSource, string dataMember) {
			return Add(propertyName, dataSource, dataMember, string.Empty);
		}
		public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) {
			XRBinding binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
			Add(binding);
			return binding;
		}
		public void AddRange(XRBinding[] bindings) {
			foreach(XRBinding b in bindings) Add(b);
		}
		// A property holds one binding: a later one replaces the earlier.
		protected override void InsertItem(int index, XRBinding item) {
			XRBinding old = this[item.PropertyName];
			if(old != null) {
				SetItem(IndexOf(old), item);
				return;
			}
			base.InsertItem(index, item);
		}
	}

	public class XRSummary {
		public XRSummary() { FormatString = string.Empty; }
		public string FormatString { get; set; }
		public SummaryFunc Func { get; set; }
		public SummaryRunning Running { get; set; }
	}
}
