/*
 * Declares a script collection offering a count, object-keyed lookup, enumeration, creation and
 * deletion.
 */
using System.Collections;
using WSTO = SelreRix.API.Mso;

namespace ElteRia.Win.FastRichEdit.API.Word {
    public interface Scripts : WSTO.IMsoObject, System.Collections.IEnumerable {
        int Count { get; }
        Script Item(object Index);
        /// <summary>
        /// Add takes every Script property except Shape as an argument, plus an Anchor.
        /// </summary>
        Script Add(object Anchor, WSTO.MsoScriptLocation Location, WSTO.MsoScriptLanguage Language, string Id, string Extended, string ScriptText);
        void Delete();
    }
}
