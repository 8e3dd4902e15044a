/*
 * Builds dictionaries by expanding an affix-compressed word list with a grammar file through an
 * AffixISpellDecompressor chosen by CreateAffixDecompressor. Loading always clears first. Only
 * after a successful decompression does it sort, fill the alphabet and call EndLoad, so a failed
 * load leaves the dictionary empty and not ended. SpellCheckerOpenOfficeDictionary swaps in an
 * OpenOffice decompressor, takes its Encoding from the affix file, and keeps only lowercase
 * letters in the alphabet.
 */
using System.Text;
using System.IO;
using System.ComponentModel;
using ElteRia.Win.FastSpellChecker.Native;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Globalization;

namespace ElteRia.Win.FastSpellChecker {
	public class SpellCheckerISpellDictionary : SpellCheckerDictionaryBase {
		AffixISpellDecompressor decompressor;
		string grammarPath = string.Empty;
		bool explicitLoad = true;
		public SpellCheckerISpellDictionary() : 
			base() {
				// CreateAffixDecompressor is virtual, so the subclass override decides the
				// decompressor type during construction.
				decompressor = CreateAffixDecompressor();
		}
		public SpellCheckerISpellDictionary(string dictionaryPath, string grammarPath, CultureInfo culture) : 
			base(dictionaryPath, culture) {
			// Assigning the field directly skips OnGrammarPathChanged, which is why the OpenOffice
			// constructor sets its encoding explicitly.
			this.grammarPath = grammarPath;
				decompressor = CreateAffixDecompressor();
		}
		[DefaultValue(true), Description("")]
		internal bool ExplicitLoad {
			get { return explicitLoad; }
			set { explicitLoad = value; }
		}
		protected virtual AffixISpellDecompressor CreateAffixDecompressor() {
			return new AffixISpellDecompressor();
		}
		[
		Description("Gets or sets the filename of the affix file to be loaded."),
		Editor("ElteRia.Win.FastSpellChecker.Design.FileNameEditor,ElteRia.Win.FastSpellChecker.Design", typeof(UITypeEditor))
		]
		public virtual string GrammarPath {
			get { return grammarPath; }
			set {
				if(grammarPath != value) {
					grammarPath = value;
					OnGrammarPathChanged();
				}
			}
		}
		protected virtual void OnGrammarPathChanged() {
		}
		protected AffixISpellDecompressor Decompressor {
			get { return decompressor; }
		}
		/// <summary>
		/// Requires both the word file and the affix file to be openable. If either is missing, or
		/// decompression returns false, the dictionary stays cleared and EndLoad is not called.
		/// </summary>
		public override void Load() {
			Clear();
			if(CanOpenFile(DictionaryPath) && CanOpenFile(GrammarPath)) {
				if(Decompressor.DecompressDictionary(this)) {
					SortDictionary();
					FillAlphabet();
					EndLoad();
				}
			}
		}
		public virtual void LoadFromStream(Stream dictionaryStream, Stream grammarStream, Stream alphabethStream) {
			Clear();
			if(Decompressor.DecompressDictionary(this, dictionaryStream, grammarStream)) {
				SortDictionary();
				FillAlphabetFromStream(alphabethStream);
				EndLoad();
			}
		}
		/// <summary>
		/// Does nothing here; the OpenOffice override turns the line's lowercase letters into the
		/// alphabet.
		/// </summary>
		protected internal virtual void FillAlphabetFromLine(string line) {
		}
		public override bool FindWord(string word) {
			return base.HasWord(word);
		}
	}

	public class SpellCheckerOpenOfficeDictionary : SpellCheckerISpellDictionary {
		public SpellCheckerOpenOfficeDictionary() : 
			base() {
		}
		public SpellCheckerOpenOfficeDictionary(string dictionaryPath, string grammarPath, CultureInfo culture) : 
			base(dictionaryPath, grammarPath, culture) {
			// The parameterless constructor does not detect an encoding; that happens later, only
			// when GrammarPath is assigned a new value.
			SetEncoding();
		}

		protected override AffixISpellDecompressor CreateAffixDecompressor() {
			return new AffixOpenOfficeDecompressor();
		}
		protected override void OnGrammarPathChanged() {
			base.OnGrammarPathChanged();
			SetEncoding();
		}
		protected virtual void SetEncoding() {
			// When the affix file yields no encoding, the current Encoding is kept.
			System.Text.Encoding locatedEncoding = AffixOpenOfficeFileReader.GetEncoding(GrammarPath);
			if(locatedEncoding != null)
				Encoding = locatedEncoding;
		}
		protected virtual void SetEncodingFromStream(Stream grammarStream) {
			System.Text.Encoding locatedEncoding = AffixOpenOfficeFileReader.GetEncodingFromStream(grammarStream);
			if(locatedEncoding != null)
				Encoding = locatedEncoding;
		}
		/// <summary>
		/// An alphabet file takes precedence. Without one, the characters are read from the affix
		/// file in the current Encoding. Both sources pass through the lowercase-letter filter.
		/// </summary>
		protected override void FillAlphabet() {
			char[] chars = ReadAlphabetFile();
			if(chars == null)
				chars = AffixOpenOfficeFileReader.GetAlphabetChars(GrammarPath, Encoding);
			FillAlphabetCore(chars);
		}
		/// <summary>
		/// Keeps characters that are both letters and lowercase, so "aBc1é" becomes a, c, é. A null
		/// input leaves the existing alphabet untouched.
		/// </summary>
		protected override void FillAlphabetCore(char[] chars) {
			if(chars != null) {
				List<char> collector = new List<char>();
				for(int i = 0; i < chars.Length; i++)
					if(char.IsLetter(chars[i]) && char.IsLower(chars[i]))
						collector.Add(chars[i]);
				SetAlphabetChars(collector.ToArray());
			}
		}
		public override void LoadFromStream(Stream dictionaryStream, Stream grammarStream, Stream alphabethStream) {
			Clear();
			// The encoding is taken from the grammar stream before decompression so the word list
			// is decoded with it.
			SetEncodingFromStream(grammarStream);
			if(Decompressor.DecompressDictionary(this, dictionaryStream, grammarStream)) {
				SortDictionary();
				// Without an alphabet stream the alphabet is left as it was.
				if(alphabethStream != null)
					FillAlphabetFromStream(alphabethStream);
				EndLoad();
			}
		}
		protected internal override void FillAlphabetFromLine(string line) {
			FillAlphabetCore(line.ToCharArray());
		}
	}
}
