// Stand-in for ElteRia spell checker names the fragments only declare against: options contract, flags, Hunspell reader types.
using System.Collections.Generic;

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// Spelling options (implemented by OptionsSpellingBase).
	/// </summary>
	public interface IOptionsSpellings {
	}
	/// <summary>
	/// Affix or compound flags of one object.
	/// </summary>
	public class FlagsCollection : List<string> {
	}
}
namespace ElteRia.Win.FastSpellChecker.Hunspell {
	/// <summary>
	/// One word of a compound.
	/// </summary>
	public class WordInfo {
		public string Word;
	}
}
namespace ElteRia.Win.FastSpellChecker.Hunspell.Native {
	/// <summary>
	/// Reads an affix file keyword by keyword.
	/// </summary>
	public class StreamIterator {
	}
	/// <summary>
	/// Receives what the keyword handlers read.
	/// </summary>
	public class AffixImporter {
	}
}
namespace ElteRia.Win.FastSpellChecker.Dictionary {
	/// <summary>
	/// Placeholder of the dictionary namespace the strategies import.
	/// </summary>
	internal static class DictionaryNamespace {
	}
}
namespace ElteRia.Win.FastSpellChecker.UI {
	/// <summary>
	/// Placeholder of the UI namespace the strategies import.
	/// </summary>
	internal static class UINamespace {
	}
}
