/*
 * Walks a filter criteria tree and copies each report parameter's current value into the parameter
 * operands that share its name; operands whose name has no matching parameter keep their value.
 */
using ElteRia.Dal.Core.Filtering;
using ElteRia.Win.FastReports.Native;
using ElteRia.Win.FastReports.Parameters;
using System;

namespace ElteRia.Win.FastReports.Native.Parameters
{
    class ParametersValueSetter : ClientCriteriaVisitorBase
    {
        ParameterCollection parameters;

        /// <summary>
        /// Builds a visitor bound to the collection and runs it over the tree, so the operands are
        /// changed in place.
        /// </summary>
        static public void Process(ElteRia.Dal.Core.Filtering.CriteriaOperator criteriaOperator, ParameterCollection parameters)
        {
            new ParametersValueSetter(parameters).Process(criteriaOperator);
        }

        public ParametersValueSetter(ParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public override object Visit(OperandValue theOperand)
        {
            OperandParameter param = theOperand as OperandParameter;
            // A reference check tests the cast result; plain value operands pass through
            // untouched.
            if (!Object.ReferenceEquals(param, null))
            {
                Parameter parameter = this.parameters.GetByName(param.ParameterName);
                // A name missing from the collection leaves the operand's existing value as it
                // was.
                if (parameter != null)
                    param.Value = parameter.Value;
            }
            return theOperand;
        }
    }
}
