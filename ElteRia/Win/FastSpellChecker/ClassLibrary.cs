using System;
using System.Resources;

namespace ElteRia.Win.FastSpellChecker {
    /// <summary>
    /// One ignored occurrence. Always applies the ignore to every occurrence of Word, not just this
    /// range.
    /// </summary>
    public struct IgnoreListItem {
        public Parser.Position Start;
        public Parser.Position End;
        public string Word;
        public bool Always;
    };
    /// <summary>
    /// Bit flags, so values combine: for example, Compound together with NeedAffix is 0x81.
    /// </summary>
    [Flags]
    public enum HunspellFlags{
		None = 0x00,
		Compound = 0x01,	//flagged words
		CompoundStart = 0x02,//flagged words
		CompoundMiddle = 0x04,//flagged words
		CompoundEnd = 0x08,//flagged words
		CompoundPermit = 0x10,// flag in prefix and suffix, aff file
		CompoundForbid = 0x20,//flag in dic file
		OnlyCompound = 0x40,
		NeedAffix = 0x80
	}
}
