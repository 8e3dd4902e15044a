/*
 * Declares an enumerable collection of shapes with a count. Its indexer takes an untyped object,
 * and Range returns a ShapeRange.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    public interface GroupShapes : IWordObject, IMsoObject, IEnumerable
    {
        int Count { get; }
        Shape this[object Index] { get; }
        /// <summary>
        /// Index is passed by reference as an object, so the caller needs an object variable.
        /// </summary>
        ShapeRange Range(ref object Index);
    }
}
