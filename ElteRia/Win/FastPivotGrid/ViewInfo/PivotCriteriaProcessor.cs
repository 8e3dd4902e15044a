
/*
 * Turns a filter criteria tree into readable text for a pivot grid. It shows property names as the
 * matching pivot field's name in brackets, and constant values as that field's display text. The
 * static ToString entry point uses a cached instance, clears its current field, stores the grid
 * data and runs the base Process. While visiting binary, between and in operators, the field named
 * by the left or tested operand is held in the Field state so that values beneath it use that
 * field's formatting. The previous field is restored afterwards.
 */
using ElteRia.Win.FastPivotGrid.Data;

using ElteRia.Dal.Core.Filtering.Helpers;

using ElteRia.Win.FastEditors.Filtering.LocalaizableCriteriaToStringProcessor;

namespace ElteRia.Win.FastPivotGrid.ViewInfo {
	using ElteRia.Win.FastEditors.Controls;
	using ElteRia.Win.FastEditors.Filtering.LocalaizableCriteriaToStringProcessor;
	using ElteRia.Win.FastPivotGrid.Data;
	using ElteRia.Dal.Core.Filtering.Helpers;
	internal class PivotCriteriaProcessor : LocalaizableCriteriaToStringProcessorCore {
		public readonly ElteRia.Win.FastEditors.Controls.Localizer Localizer;
		static PivotCriteriaProcessor instance = null;
		PivotGridField field;
		protected static PivotCriteriaProcessor Instance {
			get {
				// The cached instance is rebuilt when none exists or when Localizer.Active is no
				// longer the same object as the one it was built with, so operator names follow
				// the active localizer.
				if ((PivotCriteriaProcessor.instance == null) || ((object)PivotCriteriaProcessor.instance.Localizer != (object)ElteRia.Win.FastEditors.Controls.Localizer.Active))
					PivotCriteriaProcessor.instance = new PivotCriteriaProcessor();
				return PivotCriteriaProcessor.instance;
			}
		}
		protected PivotGridField Field {
			get { return this.field; }
			set { this.field = value; }
		}
		ElteRia.Win.FastPivotGrid.Data.PivotGridData data;
		protected ElteRia.Win.FastPivotGrid.Data.PivotGridData Data {
			get { return this.data; }
			set { this.data = value; }
		}
		public PivotCriteriaProcessor() : base(new ElteRia.Win.FastEditors.Filtering.LocalaizableCriteriaToStringProcessor.LocalaizableCriteriaToStringProcessorLocalizerWrapper(ElteRia.Win.FastEditors.Controls.Localizer.Active)) {
			// Reads the localizer back from the wrapper handed to the base constructor, so the
			// reference check in Instance compares against the one actually in use.
			this.Localizer = ((ElteRia.Win.FastEditors.Filtering.LocalaizableCriteriaToStringProcessor.LocalaizableCriteriaToStringProcessorLocalizerWrapper)(OpNamesSource)).Localizer;
		}
		public override object Visit(ElteRia.Dal.Core.Filtering.BinaryOperator operand) {
			// Saving and restoring Field keeps an inner operator's field from leaking to sibling
			// operands; Field becomes null when the left operand is not a property, so values fall
			// back to base formatting.
			PivotGridField oldField = Field;
			Field = GetField(operand.LeftOperand as ElteRia.Dal.Core.Filtering.OperandProperty);
			object result = base.Visit(operand);
			Field = oldField;
			return result;
		}
		public override object Visit(ElteRia.Dal.Core.Filtering.BetweenOperator operand) {
			PivotGridField oldField = Field;
			Field = GetField(operand.TestExpression as ElteRia.Dal.Core.Filtering.OperandProperty);
			object result = base.Visit(operand);
			Field = oldField;
			return result;
		}
		public override object Visit(ElteRia.Dal.Core.Filtering.InOperator operand) {
			PivotGridField oldField = Field;
			Field = GetField(operand.LeftOperand as ElteRia.Dal.Core.Filtering.OperandProperty);
			object result = base.Visit(operand);
			Field = oldField;
			return result;
		}
		public override object Visit(ElteRia.Dal.Core.Filtering.OperandValue operand) {
			if (Field != null)
				return new ElteRia.Dal.Core.Filtering.Helpers.CriteriaToStringVisitResult(GetDisplayText(Field, operand));
			return base.Visit(operand);
		}
		string GetDisplayText(PivotGridField field, ElteRia.Dal.Core.Filtering.OperandValue operand) {
			try {
				string displayText = field.GetDisplayText(operand.Value);
				// Date-interval values are wrapped in quotes, so display text 01/02 becomes
				// "01/02".
				if (field.GroupInterval == PivotGroupInterval.Date)
					displayText = '"' + displayText + '"';
				return displayText;
			}
			catch {
				// Any exception from field formatting falls back to the generic value-to-string
				// conversion.
				return ElteRia.Dal.Core.Filtering.Helpers.CriteriaToStringParameterlessProcessor.ValueToString(operand.Value);
			}
		}
		public override object Visit(ElteRia.Dal.Core.Filtering.OperandProperty operand) {
			PivotGridField field = GetField(operand);
			if (field != null)
				return new ElteRia.Dal.Core.Filtering.Helpers.CriteriaToStringVisitResult('[' + field.ToString() + ']');
			return base.Visit(operand);
		}
		protected ElteRia.Dal.Core.Filtering.Helpers.CriteriaToStringVisitResult Process(ElteRia.Dal.Core.Filtering.CriteriaOperator operand, ElteRia.Win.FastPivotGrid.Data.PivotGridData data) {
			// The instance is shared across calls, so the field left over from a previous run is
			// cleared first.
			this.field = null;
			this.Data = data;
			return Process(operand);
		}
		protected PivotGridField GetField(ElteRia.Dal.Core.Filtering.OperandProperty fieldProperty) {
			if (object.ReferenceEquals(fieldProperty, null))
				return null;
			// Needs Data to be set by Process first; the lookup accepts either a field name or a
			// data controller column name.
			return (PivotGridField)this.Data.GetFieldByNameOrDataControllerColumnName(fieldProperty.PropertyName);
		}
		public static string ToString(ElteRia.Dal.Core.Filtering.CriteriaOperator operand, ElteRia.Win.FastPivotGrid.Data.PivotGridData data) {
			if (object.ReferenceEquals(operand, null))
				return string.Empty;
			return Instance.Process(operand, data).Result;
		}
	}
}
