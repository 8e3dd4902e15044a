/*
 * Checks that printed field headers are one line tall in the font that wins for each field. When
 * print appearances are given, a field with no font of its own takes the grid's field-header font,
 * and a field with its own font keeps it. When they are null, the field's own font decides.
 */
using System.Drawing;
using ElteRia.Win.FastPivotGrid;
using ElteRia.Win.FastPivotGrid.Data;
using ElteRia.Win.FastPivotGrid.Printing;
using Xunit;

namespace ElteRia.PivotGrid.Tests
{
	public class FieldMeasuresPrintingTests
	{
		[Fact]
		public void PrintedHeaderIsOneLineOfTheMergedHeaderFont()
		{
			PivotGridViewInfoData data = new PivotGridViewInfoData();
			PivotGridAppearancesPrint appearances = new PivotGridAppearancesPrint(data);
			Font gridFont = new Font(FontFamily.GenericSansSerif, 20f);
			Font ownFont = new Font(FontFamily.GenericSansSerif, 8f);
			appearances.FieldHeader.Font = gridFont;
			PivotFieldItem plain = new PivotFieldItem(data.Fields.Add("Region", PivotArea.RowArea));
			PivotFieldItem styled = new PivotFieldItem(data.Fields.Add("Qty", PivotArea.DataArea));
			styled.Appearance.Header.Font = ownFont;

			FieldMeasuresPrinting measures = new FieldMeasuresPrinting(data, appearances);

			// The 20-point grid font sets the plain field's height, and the styled field's 8-point
			// font overrides it.
			Assert.Equal(gridFont.Height, measures.GetHeaderHeight(plain));
			Assert.Equal(ownFont.Height, measures.GetHeaderHeight(styled));
		}

		[Fact]
		public void WithoutGridAppearancesTheFieldsOwnLookIsUsed()
		{
			PivotGridViewInfoData data = new PivotGridViewInfoData();
			Font ownFont = new Font(FontFamily.GenericSansSerif, 14f);
			PivotFieldItem item = new PivotFieldItem(data.Fields.Add("Qty", PivotArea.DataArea));
			item.Appearance.Header.Font = ownFont;

			Assert.Equal(ownFont.Height, new FieldMeasuresPrinting(data, null).GetHeaderHeight(item));
		}
	}
}
