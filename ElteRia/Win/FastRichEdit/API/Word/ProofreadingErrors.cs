/*
 * Declares an enumerable collection of Range objects with a count and an integer indexer.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    public interface ProofreadingErrors : IWordObject, IMsoObject, IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// Type belongs to the whole collection, so every Range it holds shares one error type.
        /// </summary>
        WdProofreadingErrorType Type { get; }
        Range this[int Index] { get; }
    }
}
