/*
 * Declares a list template with an outline flag, a name and its levels. Convert returns another
 * ListTemplate.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface ListTemplate : IWordObject, IMsoObject
    {
        bool OutlineNumbered { get; set; }
        string Name { get; set; }
        ListLevels ListLevels { get; }
        /// <summary>
        /// Level is passed by reference as an object.
        /// </summary>
        ListTemplate Convert(ref object Level);
    }
}
