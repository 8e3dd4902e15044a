/*
 * Declares a read-only sentence collection that returns each sentence as a Range, with First and
 * Last alongside integer indexing.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using WSTO=SelreRix.API.Mso;
using System.Collections;

using ElteRia.Eltenia.FastRichEdit.Core;
namespace ElteRia.Win.FastRichEdit.API.Word {
    public interface Sentences : IWordObject, WSTO.IMsoObject, System.Collections.IEnumerable {
        int Count { get; }
        Range First { get; }
        Range Last { get; }
        Range this[int Index] { get; }
    }
}
