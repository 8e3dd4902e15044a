/*
 * Declares a script entry with its text, language, identifiers and location; Location and Shape
 * have only getters, so callers cannot set them through this contract.
 */
using System.Dynamic;
using WSTO=SelreRix.API.Mso;

namespace ElteRia.Win.FastRichEdit.API.Word {
    public interface Script : WSTO.IMsoObject {
        string Extended { get; set; }
        string Id { get; set; }
        WSTO.MsoScriptLanguage Language { get; set; }
        WSTO.MsoScriptLocation Location { get; }
        void Delete();
        object Shape { get; }
        string ScriptText { get; set; }
    }
}
