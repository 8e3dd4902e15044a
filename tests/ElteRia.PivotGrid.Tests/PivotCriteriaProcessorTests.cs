/*
 * Checks how PivotCriteriaProcessor.ToString turns filter criteria into text against a pivot
 * grid's fields. A property that matches a field is shown by the field's caption, with its value
 * formatted by that field. Other properties, and values the field cannot format, fall back to
 * plain criteria syntax. Each test builds a new field set through SalesData, so no grid state
 * carries over between tests. Only the localizer test changes a static, Localizer.Active, and it
 * puts the old value back in a finally block.
 */
using System;
using ElteRia.Dal.Core.Filtering;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastPivotGrid;
using ElteRia.Win.FastPivotGrid.Data;
using ElteRia.Win.FastPivotGrid.ViewInfo;
using Xunit;

namespace ElteRia.PivotGrid.Tests
{
	public class PivotCriteriaProcessorTests
	{
		/// <summary>
		/// Overrides only the equal-operator text, so the test can see that one word change while
		/// every other string still comes from the base localizer.
		/// </summary>
		class ChineseLocalizer : Localizer
		{
			public override string GetLocalizedString(StringId id)
			{
				return id == StringId.FilterCriteriaToStringBinaryOperatorEqual ? "等于" : base.GetLocalizedString(id);
			}
		}

		/// <summary>
		/// Three fields, one in each area. OrderDate is grouped by date, which is why a DateTime
		/// value prints as "2012-05-01" with no time part in the first test.
		/// </summary>
		static PivotGridData SalesData()
		{
			PivotGridData data = new PivotGridData();
			PivotGridField date = data.Fields.Add("OrderDate", PivotArea.ColumnArea);
			date.Caption = "订单日期";
			date.GroupInterval = PivotGroupInterval.Date;
			data.Fields.Add("Qty", PivotArea.DataArea).Caption = "数量";
			data.Fields.Add("Region", PivotArea.RowArea).Caption = "地区";
			return data;
		}

		static BinaryOperator Equal(string property, object value)
		{
			return new BinaryOperator(new OperandProperty(property), new OperandValue(value), BinaryOperatorType.Equal);
		}

		[Fact]
		public void FilterTextShowsCaptionsAndTheFieldsDisplayText()
		{
			Assert.Equal("[订单日期] = \"2012-05-01\"", PivotCriteriaProcessor.ToString(Equal("OrderDate", new DateTime(2012, 5, 1)), SalesData()));
		}

		[Fact]
		public void BetweenAndInFormatTheirValuesByTheTestedField()
		{
			PivotGridData data = SalesData();
			BetweenOperator between = new BetweenOperator(new OperandProperty("Qty"), new OperandValue(1), new OperandValue(5));
			InOperator inRegions = new InOperator(new OperandProperty("Region"), new OperandValue("华东"), new OperandValue("华南"));

			Assert.Equal("[数量] Between (1, 5)", PivotCriteriaProcessor.ToString(between, data));
			Assert.Equal("[地区] In (华东, 华南)", PivotCriteriaProcessor.ToString(inRegions, data));
		}

		[Fact]
		public void PropertyThatIsNoFieldKeepsCriteriaSyntax()
		{
			// Remark matches no field, so the name stays as written and the string value is quoted
			// in criteria syntax, with the apostrophe doubled.
			Assert.Equal("[Remark] = 'it''s'", PivotCriteriaProcessor.ToString(Equal("Remark", "it's"), SalesData()));
		}

		[Fact]
		public void ValueTheFieldCannotShowIsPrintedAsItIs()
		{
			// A string cannot be shown as a date, so the field's formatting is skipped and the
			// value is printed quoted, as it is.
			Assert.Equal("[订单日期] = 'abc'", PivotCriteriaProcessor.ToString(Equal("OrderDate", "abc"), SalesData()));
		}

		[Fact]
		public void OperatorNamesFollowTheActiveLocalizer()
		{
			Localizer saved = Localizer.Active;
			try
			{
				// Renders once before switching localizer, so the assertion below shows that a
				// later change of Localizer.Active still takes effect after an earlier call.
				PivotCriteriaProcessor.ToString(Equal("Qty", 3), SalesData());
				Localizer.Active = new ChineseLocalizer();
				Assert.Equal("[数量] 等于 3", PivotCriteriaProcessor.ToString(Equal("Qty", 3), SalesData()));
			}
			finally
			{
				Localizer.Active = saved;
			}
		}

		[Fact]
		public void NoCriteriaGivesEmptyText()
		{
			Assert.Equal(string.Empty, PivotCriteriaProcessor.ToString(null, SalesData()));
		}
	}
}
