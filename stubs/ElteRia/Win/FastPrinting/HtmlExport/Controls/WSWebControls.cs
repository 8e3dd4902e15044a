// Stand-in for the ElteRia printing system's HTML element tree used by its HTML export: elements with attributes, styles and children, rendered to HTML text.
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace ElteRia.Win.FastPrinting.HtmlExport.Controls {
	public enum WSHtmlTextWriterTag { Div, P, Span, B, I, U, S, Img, Td }
	public class WSWebControlBase {
		readonly List<WSWebControlBase> controls = new List<WSWebControlBase>();
		readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
		readonly Dictionary<string, string> style = new Dictionary<string, string>();
		public WSWebControlBase(string tagName) { TagName = tagName; }
		public string TagName { get; private set; }
		public List<WSWebControlBase> Controls { get { return controls; } }
		public Dictionary<string, string> Attributes { get { return attributes; } }
		public Dictionary<string, string> Style { get { return style; } }
		public virtual void Render(StringBuilder html) {
			html.Append('<').Append(TagName);
			foreach(KeyValuePair<string, string> a in attributes) html.Append(' ').Append(a.Key).Append("=\"").Append(WebUtility.HtmlEncode(a.Value)).Append('"');
			if(style.Count > 0) {
				html.Append(" style=\"");
				foreach(KeyValuePair<string, string> s in style) html.Append(s.Key).Append(':').Append(WebUtility.HtmlEncode(s.Value)).Append(';');
				html.Append('"');
			}
			html.Append('>');
			if(TagName == "img") return;
			foreach(WSWebControlBase child in controls) child.Render(html);
			html.Append("</").Append(TagName).Append('>');
		}
		public string RenderHtml() {
			StringBuilder html = new StringBuilder();
			Render(html);
			return html.ToString();
		}
	}
	public class WSHtmlGenericControl : WSWebControlBase {
		public WSHtmlGenericControl(WSHtmlTextWriterTag tag) : base(tag.ToString().ToLowerInvariant()) { }
	}
	public class WSHtmlTableCell : WSWebControlBase {
		public WSHtmlTableCell() : base("td") { }
	}
	public class WSLiteralControl : WSWebControlBase {
		public WSLiteralControl(string text) : base(string.Empty) { Text = text; }
		public string Text { get; private set; }
		public override void Render(StringBuilder html) { html.Append(WebUtility.HtmlEncode(Text)); }
	}
}
