/*
 * Declares a contract for building a freeform shape by adding node segments, each with three
 * coordinate pairs, and then converting it into a Shape.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface FreeformBuilder : IWordObject, IMsoObject
    {
        void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        /// <summary>
        /// Anchor is passed by reference as an object, so the caller must pass an object variable
        /// rather than a literal.
        /// </summary>
        Shape ConvertToShape(ref object Anchor);
    }
}
