// Stand-in for the ElteRia spell checker's event argument classes.
using System;
using System.Windows.Forms;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker {
	public class PrepareSuggestionsEventArgs : EventArgs {
		public PrepareSuggestionsEventArgs(string word, SuggestionCollection suggestions) {
			Word = word;
			Suggestions = suggestions;
		}
		public string Word { get; private set; }
		public SuggestionCollection Suggestions { get; private set; }
	}
	public class NotInDictionaryWordFoundEventArgs : EventArgs {
		public NotInDictionaryWordFoundEventArgs(string word, SuggestionCollection suggestions, SpellCheckOperation result, string suggestion, Position startPosition, Position length, bool handled) {
			Word = word;
			Suggestions = suggestions;
			Result = result;
			Suggestion = suggestion;
			StartPosition = startPosition;
			Length = length;
			Handled = handled;
		}
		public string Word { get; private set; }
		public SuggestionCollection Suggestions { get; private set; }
		public Position StartPosition { get; private set; }
		public Position Length { get; private set; }
		public SpellCheckOperation Result { get; set; }
		public string Suggestion { get; set; }
		public bool Handled { get; set; }
	}
	public class RepeatedWordFoundEventArgs : EventArgs {
		public RepeatedWordFoundEventArgs(string word, SpellCheckOperation result, string suggestion, Position startPosition, Position length, bool handled) {
			Word = word;
			Result = result;
			Suggestion = suggestion;
			StartPosition = startPosition;
			Length = length;
			Handled = handled;
		}
		public string Word { get; private set; }
		public Position StartPosition { get; private set; }
		public Position Length { get; private set; }
		public SpellCheckOperation Result { get; set; }
		public string Suggestion { get; set; }
		public bool Handled { get; set; }
	}
	public class BeforeCheckEventArgs : EventArgs {
		public BeforeCheckEventArgs(string text, Control editControl, bool cancel) {
			Text = text;
			EditControl = editControl;
			Cancel = cancel;
		}
		public string Text { get; private set; }
		public Control EditControl { get; private set; }
		public bool Cancel { get; set; }
	}
	public class AfterCheckEventArgs : EventArgs {
		public AfterCheckEventArgs(StopCheckingReason reason) {
			Reason = reason;
		}
		public StopCheckingReason Reason { get; private set; }
	}
	public class SpellCheckerUnhandledExceptionEventArgs : EventArgs { }
	public class BeforeCheckWordEventArgs : EventArgs { }
	public class FinishCheckingMainPartEventArgs : EventArgs { }
	public class ActiveErrorChangedEventArgs : EventArgs { }
	public class StrategyStateChangedEventArgs : EventArgs { }
}
