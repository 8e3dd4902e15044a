/*
 * Declares a glow setting with a settable float radius and a read-only ColorFormat.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface GlowFormat
    {
        float Radius { get; set; }
        ColorFormat Color { get; }
    }
}
