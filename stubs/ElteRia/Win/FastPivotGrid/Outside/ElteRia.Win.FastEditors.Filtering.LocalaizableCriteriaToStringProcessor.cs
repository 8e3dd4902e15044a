// Stand-in for the ElteRia editors' criteria-to-text processor whose operator names come from a localizer.
using System.Collections.Generic;
using ElteRia.Dal.Core.Filtering;
using ElteRia.Dal.Core.Filtering.Helpers;
using ElteRia.Win.FastEditors.Controls;

namespace ElteRia.Win.FastEditors.Filtering.LocalaizableCriteriaToStringProcessor {
	public interface ILocalaizableCriteriaToStringProcessorOpNamesSource {
		string GetOperatorName(BinaryOperatorType operatorType);
		string GetBetweenName();
		string GetInName();
	}
	public class LocalaizableCriteriaToStringProcessorLocalizerWrapper : ILocalaizableCriteriaToStringProcessorOpNamesSource {
		static readonly StringId[] binaryIds = {
			StringId.FilterCriteriaToStringBinaryOperatorEqual, StringId.FilterCriteriaToStringBinaryOperatorNotEqual,
			StringId.FilterCriteriaToStringBinaryOperatorGreater, StringId.FilterCriteriaToStringBinaryOperatorLess,
			StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual, StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual,
			StringId.FilterCriteriaToStringBinaryOperatorLike };
		public readonly Localizer Localizer;
		public LocalaizableCriteriaToStringProcessorLocalizerWrapper(Localizer localizer) {
			Localizer = localizer;
		}
		public string GetOperatorName(BinaryOperatorType operatorType) { return Localizer.GetLocalizedString(binaryIds[(int)operatorType]); }
		public string GetBetweenName() { return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringBetween); }
		public string GetInName() { return Localizer.GetLocalizedString(StringId.FilterCriteriaToStringIn); }
	}
	/// <summary>
	/// Writes a criteria tree as text: [Property], values in criteria syntax, operator names from
	/// OpNamesSource. Each Visit returns a CriteriaToStringVisitResult.
	/// </summary>
	public class LocalaizableCriteriaToStringProcessorCore : ICriteriaVisitor {
		readonly ILocalaizableCriteriaToStringProcessorOpNamesSource opNamesSource;
		public LocalaizableCriteriaToStringProcessorCore(ILocalaizableCriteriaToStringProcessorOpNamesSource opNamesSource) {
			this.opNamesSource = opNamesSource;
		}
		protected ILocalaizableCriteriaToStringProcessorOpNamesSource OpNamesSource {
			get { return opNamesSource; }
		}
		public CriteriaToStringVisitResult Process(CriteriaOperator operand) {
			return (CriteriaToStringVisitResult)operand.Accept(this);
		}
		public virtual object Visit(BinaryOperator operand) {
			return new CriteriaToStringVisitResult(Process(operand.LeftOperand).Result + " " + OpNamesSource.GetOperatorName(operand.OperatorType) + " " + Process(operand.RightOperand).Result);
		}
		public virtual object Visit(BetweenOperator operand) {
			return new CriteriaToStringVisitResult(Process(operand.TestExpression).Result + " " + OpNamesSource.GetBetweenName() + " (" + Process(operand.BeginExpression).Result + ", " + Process(operand.EndExpression).Result + ")");
		}
		public virtual object Visit(InOperator operand) {
			List<string> values = new List<string>();
			foreach (CriteriaOperator value in operand.Operands)
				values.Add(Process(value).Result);
			return new CriteriaToStringVisitResult(Process(operand.LeftOperand).Result + " " + OpNamesSource.GetInName() + " (" + string.Join(", ", values) + ")");
		}
		public virtual object Visit(OperandValue operand) {
			return new CriteriaToStringVisitResult(CriteriaToStringParameterlessProcessor.ValueToString(operand.Value));
		}
		public virtual object Visit(OperandProperty operand) {
			return new CriteriaToStringVisitResult("[" + operand.PropertyName + "]");
		}
	}
}
