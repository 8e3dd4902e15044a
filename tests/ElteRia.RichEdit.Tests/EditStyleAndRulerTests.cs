/*
 * Checks two rich-edit parts. The edit-style form controller edits a copy of a paragraph style and
 * writes the name, parent, next style, alignment and tabs back to the source only in ApplyChanges.
 * The flat vertical ruler painter fills its areas with system colours. The Collection attribute
 * places the class in the WinForms collection, so its tests do not run at the same time as other
 * classes in that collection.
 */
using System.Drawing;
using ElteRia.Win.FastRichEdit;
using ElteRia.Win.FastRichEdit.Forms;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Ruler;
using Xunit;

namespace ElteRia.RichEdit.Tests {
	[Collection("WinForms")]
	public class EditStyleAndRulerTests {
		/// <summary>
		/// Only passed to the controller's parameters; the test calls none of its members.
		/// </summary>
		class EditControl : IRichEditControl { }

		[Fact]
		public void EditStyleChangesSourceOnlyOnApply() {
			DocumentModel model = new DocumentModel();
			ParagraphStyle normal = new ParagraphStyle(model) { StyleName = "Normal" };
			ParagraphStyle source = new ParagraphStyle(model) { StyleName = "Heading", Alignment = ParagraphAlignment.Center };
			source.Tabs.SetTabs(new TabFormattingInfo(new[] { 720 }));
			EditStyleFormController controller = new EditStyleFormController(new EditStyleFormControllerParameters(new EditControl(), source));
			controller.StyleName = "Title";
			controller.ParentStyle = normal;
			controller.NextStyle = normal;
			controller.Style.Alignment = ParagraphAlignment.Right;
			controller.Style.Tabs.SetTabs(new TabFormattingInfo(new[] { 360, 1440 }));
			// Before ApplyChanges the source still holds all its old values, even though the
			// controller's Style has been edited.
			Assert.Equal("Heading", source.StyleName);
			Assert.Null(source.Parent);
			Assert.Equal(ParagraphAlignment.Center, source.Alignment);
			Assert.Equal(new[] { 720 }, source.Tabs.GetTabs());
			controller.ApplyChanges();
			Assert.Equal("Title", source.StyleName);
			Assert.Same(normal, source.Parent);
			Assert.Same(normal, source.NextParagraphStyle);
			Assert.Equal(ParagraphAlignment.Right, source.Alignment);
			Assert.Equal(new[] { 360, 1440 }, source.Tabs.GetTabs());
		}

		[Fact]
		public void VerticalRulerPaintsItsFourColours() {
			using(VerticalRulerControl ruler = new VerticalRulerControl())
			using(Bitmap bitmap = new Bitmap(24, 200)) {
				ruler.Size = bitmap.Size;
				ruler.TopMargin = 20;
				ruler.BottomMargin = 30;
				// On the 24 by 200 bitmap, x 1 is Control colour and x 4 is ControlDarkDark. At x
				// 12, the top 20 and bottom 30 pixels are margins in Control colour with Window
				// colour between them: y 10 and y 185 fall in the margins, y 100 in the page.
				using(Graphics g = Graphics.FromImage(bitmap)) new VerticalRulerFlatPainter(ruler).Draw(g);
				Assert.Equal(SystemColors.Control.ToArgb(), bitmap.GetPixel(1, 100).ToArgb());
				Assert.Equal(SystemColors.ControlDarkDark.ToArgb(), bitmap.GetPixel(4, 100).ToArgb());
				Assert.Equal(SystemColors.Control.ToArgb(), bitmap.GetPixel(12, 10).ToArgb());
				Assert.Equal(SystemColors.Window.ToArgb(), bitmap.GetPixel(12, 100).ToArgb());
				Assert.Equal(SystemColors.Control.ToArgb(), bitmap.GetPixel(12, 185).ToArgb());
			}
		}
	}
}
