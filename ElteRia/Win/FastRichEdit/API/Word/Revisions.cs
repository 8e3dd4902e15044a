/*
 * Declares a revision collection that can be counted, indexed by integer, enumerated, and accepted
 * or rejected all at once.
 */
using System.Collections;
using System.Collections.Generic;
using WSTO = SelreRix.API.Mso;
using ElteRia.Eltenia.FastRichEdit.Core;
namespace ElteRia.Win.FastRichEdit.API.Word {
    public interface Revisions : IWordObject, WSTO.IMsoObject, System.Collections.IEnumerable {
        int Count { get; }
        Revision this[int Index] { get; }
        void AcceptAll();
        void RejectAll();
    }
}
