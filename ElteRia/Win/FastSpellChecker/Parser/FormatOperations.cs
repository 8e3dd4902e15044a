/*
 * The three kinds of text edit: delete, insert and substitute.
 */
namespace ElteRia.Win.FastSpellChecker.Parser {
    public enum FormatOperations { 
        DeleteOperation,
        InsertOperation,
        SubstituteOperation
    }
}
