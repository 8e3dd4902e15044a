/*
 * Prints rich-text documents without page breaks and turns the formatted rows into bricks.
 * GraphicsDocumentPrinter spreads long text over several columns, while BreaksFreeDocumentPrinter
 * keeps it in one column. DocumentModelBrickCollector then reads a formatted printer and adds
 * bricks for a PrintingSystem to a list. Each test calls Format on the printer before Collect.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastPrinting.Native;
using ElteRia.Win.FastPrinting.Native.RichText;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Printing;
using Xunit;

namespace ElteRia.RichEdit.Tests {
	public class RichTextPrintingTests {
		/// <summary>
		/// 80 paragraphs, enough that the paged printer needs more than one column.
		/// </summary>
		static DocumentModel LongDocument() {
			DocumentModel model = new DocumentModel();
			for(int i = 0; i < 80; i++) model.MainPieceTable.AppendParagraph("Line " + i + " of a document longer than one page.");
			return model;
		}

		[Fact]
		public void BreaksFreePrinterKeepsLongTextInOneColumn() {
			GraphicsDocumentPrinter paged = new GraphicsDocumentPrinter(LongDocument());
			paged.Format();
			BreaksFreeDocumentPrinter printer = new BreaksFreeDocumentPrinter(LongDocument());
			printer.Format();
			Assert.True(paged.Columns.Count > 1);
			Assert.Single(printer.Columns);
			// 80 rows, one for each appended paragraph.
			Assert.Equal(80, printer.Columns[0].Rows.Count);
		}

		[Fact]
		public void CollectedBricksKeepBoldWhenUnderlinedAndCarryNoFrame() {
			DocumentModel model = new DocumentModel();
			TextRunBase run = model.MainPieceTable.AppendParagraph("Total").Runs[0];
			run.FontBold = true;
			run.FontUnderlineType = UnderlineType.Single;
			BreaksFreeDocumentPrinter printer = new BreaksFreeDocumentPrinter(model);
			printer.Format();
			List<Brick> bricks = new List<Brick>();
			new DocumentModelBrickCollector(model, printer).Collect(new PrintingSystem(), bricks);
			// One run gives exactly one TextBoxBrick. Its font must carry both bold and underline,
			// and its style has a zero-width border on no side.
			TextBoxBrick brick = Assert.IsType<TextBoxBrick>(Assert.Single(bricks));
			Assert.Equal(FontStyle.Bold | FontStyle.Underline, brick.Font.Style);
			Assert.Equal(0f, brick.Style.BorderWidth);
			Assert.Equal(BorderSide.None, brick.Style.Sides);
		}

		[Fact]
		public void PlainRunKeepsPrototypeFont() {
			DocumentModel model = new DocumentModel();
			model.MainPieceTable.AppendParagraph("Plain").Runs[0].FontItalic = true;
			BreaksFreeDocumentPrinter printer = new BreaksFreeDocumentPrinter(model);
			printer.Format();
			List<Brick> bricks = new List<Brick>();
			new DocumentModelBrickCollector(model, printer).Collect(new PrintingSystem(), bricks);
			// The italic run keeps italic and nothing else in the brick's font.
			Assert.Equal(FontStyle.Italic, ((TextBoxBrick)bricks.Single()).Font.Style);
		}
	}
}
