// Stand-in for the ElteRia spell checker component: culture, dictionaries, options, events and the check entry.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ElteRia.Win.FastSpellChecker.Native;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// What is done with a found error.
	/// </summary>
	public enum SpellCheckOperation {
		Unknown, Ignore, Delete, Replace, Change, SilentChange, ChangeAll, SilentIgnore, IgnoreAll,
		AddToDictionary, ShowOptions, Recheck, Undo, CustomCommand, Close
	}
	public delegate void AfterCheckEventHandler(object sender, AfterCheckEventArgs e);

	public class SpellCheckerBase : Component {
		CultureInfo culture = CultureInfo.CurrentCulture;
		DictionaryCollection dictionaries = new DictionaryCollection();
		OptionsSpellingBase optionsSpelling = new OptionsSpellingBase();
		int levenshteinDistance = 4;
		int suggestionCount = 5;

		public CultureInfo Culture { get { return culture; } set { culture = value ?? CultureInfo.InvariantCulture; } }
		public DictionaryCollection Dictionaries { get { return dictionaries; } }
		public OptionsSpellingBase OptionsSpelling { get { return optionsSpelling; } }
		/// <summary>
		/// Suggestions farther than this edit distance are dropped.
		/// </summary>
		public int LevenshteinDistance { get { return levenshteinDistance; } set { levenshteinDistance = value; } }
		public int SuggestionCount { get { return suggestionCount; } set { suggestionCount = value; } }
		/// <summary>
		/// Both set: every misspelled word is also kept in the strategy's WrongWords.
		/// </summary>
		public bool IsTextMode { get; set; }
		public bool ThreadChecking { get; set; }
		public Control EditControl { get; set; }

		public event PrepareSuggestionsEventHandler PrepareSuggestions;
		public event NotInDictionaryWordFoundEventHandler NotInDictionaryWordFound;
		public event RepeatedWordFoundEventHandler RepeatedWordFound;
		public event BeforeCheckEventHandler BeforeCheck;
		public event AfterCheckEventHandler AfterCheck;

		protected internal virtual void OnPrepareSuggestions(PrepareSuggestionsEventArgs e) {
			if(PrepareSuggestions != null) PrepareSuggestions(this, e);
		}
		protected internal virtual void OnNotInDictionaryWordFound(NotInDictionaryWordFoundEventArgs e) {
			if(NotInDictionaryWordFound != null) NotInDictionaryWordFound(this, e);
		}
		protected internal virtual void OnRepeatedWordFound(RepeatedWordFoundEventArgs e) {
			if(RepeatedWordFound != null) RepeatedWordFound(this, e);
		}
		protected internal virtual void OnBeforeCheck(BeforeCheckEventArgs e) {
			if(BeforeCheck != null) BeforeCheck(this, e);
		}
		protected internal virtual void OnAfterCheck(AfterCheckEventArgs e) {
			if(AfterCheck != null) AfterCheck(this, e);
		}
		/// <summary>
		/// Checks text from its start to its end and returns it with the operations carried out.
		/// </summary>
		public virtual string Check(string text) {
			SpellCheckTextController controller = new SpellCheckTextController(text);
			new SimpleTextSearchStrategy(this, controller).Start();
			return controller.Text;
		}
	}
	/// <summary>
	/// The WinForms spell checker component.
	/// </summary>
	public class SpellChecker : SpellCheckerBase {
	}
}
