/*
 * Declares the base contract that adds an Application accessor on top of IMsoObject.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface IWordObject : IMsoObject
    {
        Application Application { get; }
    }
}
