// Stand-in for the ElteRia spell checker's dictionary base class: a sorted word list with its alphabet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// Words are kept sorted (ordinal); unless CaseSensitive is set they are stored and looked up in lower case.
	/// </summary>
	public abstract class SpellCheckerDictionaryBase : ISpellCheckerDictionary {
		readonly List<string> wordList = new List<string>();
		CultureInfo culture = CultureInfo.InvariantCulture;
		string dictionaryPath = string.Empty;
		string alphabetPath = string.Empty;
		Encoding encoding = Encoding.UTF8;
		bool caseSensitive;
		bool loaded;
		bool loading;
		char[] alphabetChars;

		protected SpellCheckerDictionaryBase() {
		}
		protected SpellCheckerDictionaryBase(string dictionaryPath, CultureInfo culture) {
			this.dictionaryPath = dictionaryPath;
			Culture = culture;
		}
		public bool Loaded { get { return loaded; } }
		public CultureInfo Culture { get { return culture; } set { culture = value ?? CultureInfo.InvariantCulture; } }
		public string DictionaryPath { get { return dictionaryPath; } set { dictionaryPath = value; } }
		/// <summary>
		/// A file whose characters are the alphabet used for suggestions.
		/// </summary>
		public string AlphabetPath { get { return alphabetPath; } set { alphabetPath = value; } }
		public Encoding Encoding { get { return encoding; } set { encoding = value ?? Encoding.UTF8; } }
		public bool CaseSensitive {
			get { return caseSensitive; }
			set {
				if(caseSensitive == value) return;
				caseSensitive = value;
				OnCaseSensitiveChanged();
			}
		}
		public int WordCount { get { return wordList.Count; } }
		public char[] AlphabetChars { get { return alphabetChars; } }
		protected List<string> WordList { get { return wordList; } }
		public event EventHandler DictionaryLoaded;

		public abstract void Load();
		public virtual void Clear() {
			wordList.Clear();
			loaded = false;
		}
		public virtual bool FindWord(string word) {
			return HasWord(word);
		}
		protected bool HasWord(string word) {
			if(string.IsNullOrEmpty(word)) return false;
			return wordList.BinarySearch(CaseSensitive ? word : word.ToLower(Culture), StringComparer.Ordinal) >= 0;
		}
		/// <summary>
		/// Starts a load once: the list is emptied; a second call before EndLoad does nothing.
		/// </summary>
		protected void BeginLoad() {
			if(loading) return;
			loading = true;
			Clear();
		}
		protected void EndLoad() {
			loading = false;
			loaded = true;
			if(DictionaryLoaded != null) DictionaryLoaded(this, EventArgs.Empty);
		}
		internal void AddWordCore(string word) {
			wordList.Add(CaseSensitive ? word : word.ToLower(Culture));
		}
		protected void SortDictionary() {
			wordList.Sort(StringComparer.Ordinal);
		}
		protected void ConvertToLower() {
			for(int i = 0; i < wordList.Count; i++)
				wordList[i] = wordList[i].ToLower(Culture);
			SortDictionary();
		}
		protected virtual void OnCaseSensitiveChanged() {
		}
		protected void SetDictionaryPathInternal(string path) {
			dictionaryPath = path;
		}
		protected void SetAlphabetChars(char[] chars) {
			alphabetChars = chars;
		}
		protected bool CanOpenFile(string path) {
			try {
				return !string.IsNullOrEmpty(path) && File.Exists(path);
			} catch(Exception) {
				return false;
			}
		}
		/// <summary>
		/// The characters of the alphabet file, or null without one.
		/// </summary>
		protected char[] ReadAlphabetFile() {
			if(!CanOpenFile(AlphabetPath)) return null;
			using(StreamReader reader = new StreamReader(AlphabetPath, Encoding))
				return reader.ReadToEnd().ToCharArray();
		}
		/// <summary>
		/// The alphabet file, or else every letter of the words.
		/// </summary>
		protected virtual void FillAlphabet() {
			char[] chars = ReadAlphabetFile();
			if(chars == null) {
				SortedSet<char> letters = new SortedSet<char>();
				foreach(string word in wordList)
					foreach(char c in word)
						if(char.IsLetter(c)) letters.Add(c);
				chars = new char[letters.Count];
				letters.CopyTo(chars);
			}
			FillAlphabetCore(chars);
		}
		protected virtual void FillAlphabetCore(char[] chars) {
			SetAlphabetChars(chars);
		}
		/// <summary>
		/// The alphabet from a stream; without one, as FillAlphabet.
		/// </summary>
		protected void FillAlphabetFromStream(Stream stream) {
			if(stream == null) {
				FillAlphabet();
				return;
			}
			using(StreamReader reader = new StreamReader(stream, Encoding))
				FillAlphabetCore(reader.ReadToEnd().ToCharArray());
		}
	}
}
