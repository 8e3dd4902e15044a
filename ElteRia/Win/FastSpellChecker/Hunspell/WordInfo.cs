/*
 * Declares a rule that decides whether two WordInfo parts may be joined, and enums for the
 * compounding position, the compounding strategy and the outcome of a rule check.
 */
using System;

namespace ElteRia.Win.FastSpellChecker.Hunspell {
    public interface ICompoundWordValidationRule {
        bool CanCombine(WordInfo wordInfo1, WordInfo wordInfo2);
    }
    public enum CompoundingOptions {
        NotCompound,
        FromCompoundStart,
        FromCompoundEnd,
        FromCompoundMiddle
    }
    public enum CompoundingStrategy {
        None,
        Rule,
        Flags
    }
    /// <summary>
    /// Between full success and failure, PartiallyMatch reports a rule check that matched only part
    /// of the rule.
    /// </summary>
    public enum CompoundRuleCheckResult {
        Success,
        PartiallyMatch,
        Failure
    }
}
