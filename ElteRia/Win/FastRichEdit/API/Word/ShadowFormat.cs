/*
 * Declares a shadow-format contract covering offsets, blur, size, transparency, style, color and
 * visibility, using the shared tri-state type instead of bool.
 */
using System;
using System.Dynamic;
using WSTO=SelreRix.API.Mso;
using ElteRia.Eltenia.FastRichEdit.Core;
namespace ElteRia.Win.FastRichEdit.API.Word {
    public interface ShadowFormat : IWordObject, WSTO.IMsoObject {
        /// <summary>
        /// ForeColor has no setter, so the color object cannot be replaced through this contract.
        /// </summary>
        ColorFormat ForeColor { get; }
        WSTO.MsoTriState Obscured { get; set; }
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        float Transparency { get; set; }
        WSTO.MsoShadowType Type { get; set; }
        WSTO.MsoTriState Visible { get; set; }
        /// <summary>
        /// Each axis takes a float increment, separate from the settable OffsetX and OffsetY
        /// properties.
        /// </summary>
        void IncrementOffsetX(float Increment);
        void IncrementOffsetY(float Increment);
        WSTO.MsoShadowStyle Style { get; set; }
        float Blur { get; set; }
        float Size { get; set; }
        WSTO.MsoTriState RotateWithShape { get; set; }
    }
}
