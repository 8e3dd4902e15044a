/*
 * Declares a diagram that exposes its nodes and type, three settable tri-state flags, and calls to
 * convert its type and fit its text.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface IMsoDiagram : IMsoObject
    {
        DiagramNodes Nodes { get; }
        MsoDiagramType Type { get; }
        MsoTriState AutoLayout { get; set; }
        MsoTriState Reverse { get; set; }
        MsoTriState AutoFormat { get; set; }
        void Convert(MsoDiagramType Type);
        void FitText();
    }
}
