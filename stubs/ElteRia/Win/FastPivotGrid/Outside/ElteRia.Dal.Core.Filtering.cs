// Stand-in for the ElteRia suite's criteria operators (ElteRia.Dal.Core.Filtering): a tree and its visitors, no parser.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ElteRia.Dal.Core.Filtering {
	public interface ICriteriaVisitor {
		object Visit(BinaryOperator theOperator);
		object Visit(BetweenOperator theOperator);
		object Visit(InOperator theOperator);
		object Visit(OperandValue theOperand);
		object Visit(OperandProperty theOperand);
	}
	public abstract class CriteriaOperator {
		public abstract object Accept(ICriteriaVisitor visitor);
	}
	public class OperandProperty : CriteriaOperator {
		public string PropertyName;
		public OperandProperty(string propertyName) { PropertyName = propertyName; }
		public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
	}
	public class OperandValue : CriteriaOperator {
		public object Value;
		public OperandValue(object value) { Value = value; }
		public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
	}
	public class OperandParameter : OperandValue {
		public string ParameterName;
		public OperandParameter(string parameterName, object value) : base(value) { ParameterName = parameterName; }
	}
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
	public class BinaryOperator : CriteriaOperator {
		public CriteriaOperator LeftOperand, RightOperand;
		public BinaryOperatorType OperatorType;
		public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type) {
			LeftOperand = leftOperand; RightOperand = rightOperand; OperatorType = type;
		}
		public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
	}
	public class BetweenOperator : CriteriaOperator {
		public CriteriaOperator TestExpression, BeginExpression, EndExpression;
		public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression) {
			TestExpression = testExpression; BeginExpression = beginExpression; EndExpression = endExpression;
		}
		public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
	}
	public class InOperator : CriteriaOperator {
		public CriteriaOperator LeftOperand;
		public readonly List<CriteriaOperator> Operands;
		public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) {
			LeftOperand = leftOperand; Operands = new List<CriteriaOperator>(operands);
		}
		public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
	}
	/// <summary>
	/// Walks the whole tree; each Visit returns the node it was given, so overrides can change
	/// operands in place.
	/// </summary>
	public abstract class ClientCriteriaVisitorBase : ICriteriaVisitor {
		protected CriteriaOperator Process(CriteriaOperator operand) {
			return ReferenceEquals(operand, null) ? null : (CriteriaOperator)operand.Accept(this);
		}
		public virtual object Visit(BinaryOperator theOperator) {
			Process(theOperator.LeftOperand);
			Process(theOperator.RightOperand);
			return theOperator;
		}
		public virtual object Visit(BetweenOperator theOperator) {
			Process(theOperator.TestExpression);
			Process(theOperator.BeginExpression);
			Process(theOperator.EndExpression);
			return theOperator;
		}
		public virtual object Visit(InOperator theOperator) {
			Process(theOperator.LeftOperand);
			foreach (CriteriaOperator operand in theOperator.Operands)
				Process(operand);
			return theOperator;
		}
		public virtual object Visit(OperandValue theOperand) { return theOperand; }
		public virtual object Visit(OperandProperty theOperand) { return theOperand; }
	}
}

namespace ElteRia.Dal.Core.Filtering.Helpers {
	public class CriteriaToStringVisitResult {
		public readonly string Result;
		public CriteriaToStringVisitResult(string result) { Result = result; }
	}
	public static class CriteriaToStringParameterlessProcessor {
		/// <summary>
		/// Criteria-language text of a value: null, 'text' (quotes doubled), #date#, numbers in the
		/// invariant culture.
		/// </summary>
		public static string ValueToString(object value) {
			if (value == null || value is DBNull)
				return "null";
			if (value is string || value is char)
				return "'" + value.ToString().Replace("'", "''") + "'";
			if (value is DateTime) {
				DateTime date = (DateTime)value;
				return "#" + date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			}
			if (value is bool)
				return (bool)value ? "True" : "False";
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
