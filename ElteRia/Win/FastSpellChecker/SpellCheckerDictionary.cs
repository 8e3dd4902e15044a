/*
 * Provides plain word-list dictionaries read one word per line in the dictionary's Encoding, then
 * sorted and given an alphabet before EndLoad. SpellCheckerCustomDictionary adds user-entered
 * words and writes the sorted list back to DictionaryPath. A nesting counter set by BeginUpdate
 * and EndUpdate defers sorting, saving and alphabet refresh while a batch of words is being added.
 */
using System.IO;
using System.Text;
using System.Collections;
using ElteRia.Win.FastSpellChecker.Native;
using System.Globalization;
using System.Drawing.Design;

namespace ElteRia.Win.FastSpellChecker {
	public class SpellCheckerDictionary : SpellCheckerDictionaryBase {
		private static object DictionaryChangedEvent = new object();
		public SpellCheckerDictionary() : 
			base() {
		}
		public SpellCheckerDictionary(string dictionaryPath, CultureInfo culture) : base(dictionaryPath, culture) {
		}

		protected void InitAfterLoad() {
			SortDictionary();
			FillAlphabet();
		}
		/// <summary>
		/// If the file cannot be opened nothing is read, but sorting, alphabet filling and EndLoad
		/// still run.
		/// </summary>
		public override void Load() {
			LoadFromFile();
			InitAfterLoad();
			EndLoad();
		}
		/// <summary>
		/// Unlike Load(), the alphabet here comes from a separate stream rather than FillAlphabet.
		/// </summary>
		public void Load(Stream dictionaryStream, Stream alphabethStream) {
			BeginLoad();
			this.LoadFromStream(dictionaryStream);
			SortDictionary();
			FillAlphabetFromStream(alphabethStream);
			EndLoad();
		}
		protected virtual void LoadFromFile() {
			if(CanOpenFile(DictionaryPath))
				using(FileStream stream = new FileStream(DictionaryPath, FileMode.Open, FileAccess.Read, FileShare.Read))
					LoadFromStream(stream);
		}
		/// <summary>
		/// Every line, including blank ones, is passed to AddWordCore. Disposing the StreamReader
		/// also closes the caller's stream.
		/// </summary>
		public void LoadFromStream(Stream stream) {
			using(StreamReader reader = new StreamReader(stream, Encoding)) {
				BeginLoad();
				string line = string.Empty;
				while ((line = reader.ReadLine()) != null)
					AddWordCore(line);
				reader.Close();
			}
		}
		/// <summary>
		/// Returns every character of the stream, line breaks included, or null when no stream is
		/// given.
		/// </summary>
		public char[] LoadAlphabetFromStream(Stream stream) {
			char[] result = null;
			if(stream != null)
				using(StreamReader reader = new StreamReader(stream, Encoding))
					result = reader.ReadToEnd().ToCharArray();
			return result;
		}
	}
	public class SpellCheckerCustomDictionary : SpellCheckerDictionary {
		/// <summary>
		/// Counts nested BeginUpdate calls; any value other than zero means updates are deferred.
		/// </summary>
		int lockUpdate = 0;
		public SpellCheckerCustomDictionary() : base() {
		}
		public SpellCheckerCustomDictionary(string dictionaryPath, CultureInfo culture) : 
			base(dictionaryPath, culture) {
		}
		public void BeginUpdate() {
			lockUpdate++;
		}
		/// <summary>
		/// Only the outermost EndUpdate re-sorts the list.
		/// </summary>
		public void EndUpdate() {
			if(--lockUpdate == 0)
				SortDictionary();
		}
		public bool IsLocked() {
			return lockUpdate != 0;
		}
		/// <summary>
		/// Outside a batch, each added word immediately causes a sort, a save to disk and an
		/// alphabet refresh; inside a batch the word is only appended.
		/// </summary>
		public virtual void AddWord(string word) {
			AddWordCore(word);
			if(!IsLocked()) {
				SortDictionary();
				Save();
				FillAlphabet();
			}
		}
		/// <summary>
		/// Every element must be a string, or the foreach cast throws. The finally block saves and
		/// refreshes the alphabet even if an add fails. EndUpdate then re-sorts when this is the
		/// outermost batch.
		/// </summary>
		public virtual void AddWords(ICollection words) {
			BeginUpdate();
			try {
				foreach(string word in words) {
					AddWord(word);
				}
			}
			finally {
				Save();
				FillAlphabet();
				EndUpdate();
			}
		}
		/// <summary>
		/// A missing file is not an error: EndLoad is called without reading anything, so a new
		/// custom dictionary can start from nothing.
		/// </summary>
		public override void Load() {
			if(CanOpenFile(DictionaryPath))
				base.Load();
			else
				EndLoad();
		}
		public virtual void Save() {
			// Nothing is written before loading has finished or when no path is set.
			if(!Loaded) return;
			if(CanSaveToFile())
				SaveToFile();
		}
		bool CanSaveToFile() {
			return DictionaryPath != string.Empty && DictionaryPath != null;
		}
		protected virtual void SaveToFile() {
			// Overwrites the file with WordCount lines in the list's current order.
			using(StreamWriter sw = new StreamWriter(DictionaryPath, false, Encoding)) {
				int fWordCount = WordCount;
				for(int i = 0; i < fWordCount; i++)
					sw.WriteLine(WordList[i]);
			}
		}
		public virtual void SaveAs(string fileName) {
			SetDictionaryPathInternal(fileName);
			Save();
		}
		/// <summary>
		/// Turning case sensitivity off lowercases the existing words; turning it on clears the
		/// list.
		/// </summary>
		protected override void OnCaseSensitiveChanged() {
			if(!CaseSensitive) ConvertToLower();
			else Clear();
			base.OnCaseSensitiveChanged ();
		}
	}
}
