// Stand-in for the ElteRia report engine's declaration types: designer attributes, script holders, event data, the subreport base and the pivot-grid report control (events only).
using System;
using System.ComponentModel;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastReports {
	// Display name from a resource key: the given default name, else the last segment of the key.
	[AttributeUsage(AttributeTargets.All)]
	public class WSDisplayNameAttribute : DisplayNameAttribute {
		public WSDisplayNameAttribute(Type resourceFinder, string resourceFile, string resourceName) : this(resourceFinder, resourceFile, resourceName, null) { }
		public WSDisplayNameAttribute(Type resourceFinder, string resourceFile, string resourceName, string defaultName)
			: base(defaultName ?? (resourceName == null ? string.Empty : resourceName.Substring(resourceName.LastIndexOf('.') + 1))) {
		}
	}
}

namespace ElteRia.Win.FastReports.UI {
	public enum WinControlDrawMethod_Utils { UseWMPaint, UseWMPrint, UseWMPaintRecursive, UseWMPrintRecursive }
	public enum WinControlImageType_Utils { Metafile, Bitmap }

	[AttributeUsage(AttributeTargets.Class)]
	public class BandKindAttribute : Attribute {
		public BandKindAttribute(BandKind bandKind) { BandKind = bandKind; }
		public BandKind BandKind { get; private set; }
	}
	[AttributeUsage(AttributeTargets.Field)]
	public class BandTypeAttribute : Attribute {
		public BandTypeAttribute(Type type) { Type = type; }
		public Type Type { get; private set; }
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class XRToolboxSubcategoryAttribute : Attribute {
		public XRToolboxSubcategoryAttribute(int index) { Index = index; }
		public int Index { get; private set; }
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class XRDesignerAttribute : Attribute {
		public XRDesignerAttribute(string designerTypeName) { DesignerTypeName = designerTypeName; }
		public string DesignerTypeName { get; private set; }
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class ToolboxTabNameAttribute : Attribute {
		public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
		public string TabName { get; private set; }
	}

	// Names of the scripts that handle a control's events.
	public class XRControlEvents {
		protected string evaluateBinding = string.Empty, draw = string.Empty, htmlItemCreated = string.Empty, previewClick = string.Empty,
			previewDoubleClick = string.Empty, previewMouseDown = string.Empty, previewMouseMove = string.Empty, previewMouseUp = string.Empty,
			sizeChanged = string.Empty, textChanged = string.Empty, locationChanged = string.Empty, parentChanged = string.Empty, printOnPage = string.Empty;
		public XRControlEvents(XRControl control) { Control = control; }
		protected XRControl Control { get; private set; }
		public virtual string OnEvaluateBinding { get { return evaluateBinding; } set { evaluateBinding = value; } }
		public virtual string OnDraw { get { return draw; } set { draw = value; } }
		public virtual string OnHtmlItemCreated { get { return htmlItemCreated; } set { htmlItemCreated = value; } }
		public virtual string OnPreviewClick { get { return previewClick; } set { previewClick = value; } }
		public virtual string OnPreviewDoubleClick { get { return previewDoubleClick; } set { previewDoubleClick = value; } }
		public virtual string OnPreviewMouseDown { get { return previewMouseDown; } set { previewMouseDown = value; } }
		public virtual string OnPreviewMouseMove { get { return previewMouseMove; } set { previewMouseMove = value; } }
		public virtual string OnPreviewMouseUp { get { return previewMouseUp; } set { previewMouseUp = value; } }
		public virtual string OnSizeChanged { get { return sizeChanged; } set { sizeChanged = value; } }
		public virtual string OnTextChanged { get { return textChanged; } set { textChanged = value; } }
		public virtual string OnLocationChanged { get { return locationChanged; } set { locationChanged = value; } }
		public virtual string OnParentChanged { get { return parentChanged; } set { parentChanged = value; } }
		public virtual string OnPrintOnPage { get { return printOnPage; } set { printOnPage = value; } }
	}
	public class XRSummaryEvents {
	}

	public class BandEventArgs : EventArgs { }
	public class BeforeRenderEventArgs : EventArgs { }
	public class BindingEventArgs : EventArgs { }
	public class ChangeEventArgs : EventArgs { }
	public class DataSourceRowEventArgs : EventArgs { }
	public class DrawEventArgs : EventArgs { }
	public class GetValueEventArgs : EventArgs { }
	public class GroupSortingSummaryGetResultEventArgs : EventArgs { }
	public class GroupSortingSummaryRowChangedEventArgs : EventArgs { }
	public class HtmlEventArgs : EventArgs { }
	public class PreviewMouseEventArgs : EventArgs { }
	public class PrintOnPageEventArgs : EventArgs { }
	public class TextFormatEventArgs : EventArgs { }
	public class SummaryGetResultEventArgs : EventArgs { }

	// A control that prints another report (ReportSource) in its place.
	public class SubreportBase : XRControl {
		public FastReport ReportSource { get; set; }
		protected virtual void BeforeReportPrint() { }
		internal void BeforeReportPrintCore() { BeforeReportPrint(); }
		protected virtual float CalculateBrickHeight(VisualBrick brick) {
			return GetBrickBounds(brick).Height;
		}
		protected virtual SelfGeneratedDocumentBand CreateDocumentBand(RootDocumentBand root) {
			return new SelfGeneratedSubreportDocumentBand(root, ReportSource, HeightF, this);
		}
	}

	public class XRPivotGrid : XRControl {
		public event EventHandler FieldValueDisplayText, PrintCell, PrintFieldValue, PrintHeader, CustomSummary, CustomGroupInterval, CustomCellDisplayText, CustomCellValue;
	}
}

namespace ElteRia.Win.FastReports.Design {
	public class ScriptExceptionEventArgs : EventArgs { }
}
namespace ElteRia.Win.FastReports.Serialization {
	public class XRSerializerEventArgs : EventArgs { }
	public class ComponentContainer { }
	public class XRSerializer { }
}
namespace ElteRia.Win.FastReports.UserDesigner {
	public class DesignerLoadedEventArgs : EventArgs { }
	public class FilterControlPropertiesEventArgs : EventArgs { }
}
