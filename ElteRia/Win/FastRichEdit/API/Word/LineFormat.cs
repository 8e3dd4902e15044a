/*
 * Declares line formatting: dash, pattern, style, weight, transparency, visibility and inset pen.
 * Arrowhead length, style and width are set separately for the start and the end of the line.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface LineFormat : IWordObject, IMsoObject
    {
        /// <summary>
        /// Both colors have getters only, so no ColorFormat object can be assigned through this
        /// contract.
        /// </summary>
        ColorFormat BackColor { get; }
        MsoArrowheadLength BeginArrowheadLength { get; set; }
        MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        MsoLineDashStyle DashStyle { get; set; }
        MsoArrowheadLength EndArrowheadLength { get; set; }
        MsoArrowheadStyle EndArrowheadStyle { get; set; }
        MsoArrowheadWidth EndArrowheadWidth { get; set; }
        ColorFormat ForeColor { get; }
        MsoPatternType Pattern { get; set; }
        MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        MsoTriState Visible { get; set; }
        float Weight { get; set; }
        MsoTriState InsetPen { get; set; }
    }
}
