/*
 * Declares a reflection-format contract whose only member is a settable reflection type.
 */
using System;
using WSTO = SelreRix.API.Mso;
using ElteRia.Eltenia.FastRichEdit.Core;
namespace ElteRia.Win.FastRichEdit.API.Word {
    public interface ReflectionFormat {
        WSTO.MsoReflectionType Type { get; set; }
    }
}
