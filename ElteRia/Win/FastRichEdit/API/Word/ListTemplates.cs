/*
 * Declares an enumerable collection of ListTemplate objects with a count and an indexer that takes
 * an object. Add returns a ListTemplate.
 */
namespace ElteRia.Win.FastRichEdit.API.Word {
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    public interface ListTemplates : IWordObject, IMsoObject, IEnumerable
    {
        int Count { get; }
        ListTemplate this[object Index] { get; }
        /// <summary>
        /// Both arguments are passed by reference as objects, so the caller must pass variables
        /// rather than literals.
        /// </summary>
        ListTemplate Add(ref object OutlineNumbered, ref object Name);
    }
}
