/*
 * Handles a word missing from the dictionary. When the strategy asks for suggestions, it computes
 * and sorts them, drops any beyond the checker's Levenshtein limit, trims the list to the
 * checker's suggestion count, and raises the prepare-suggestions event. It then raises the
 * not-in-dictionary event and copies the handler's chosen operation and replacement into Result
 * and Suggestion. Its Handled flag is returned. Ignore is the operation if no handler changes it.
 */
using System;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class NotInDictionaryWordError : SpellCheckErrorBase
	{
		public NotInDictionaryWordError(SearchStrategy strategy): base(strategy)
		{
            this.Result = SpellCheckOperation.Ignore;
		}
		protected override bool ProcessErrorUsingEvent()
		{
			return NotInDictionaryWordFound();
		}
		protected virtual bool NotInDictionaryWordFound()
		{
			if(this.SearchStrategy.NeedSuggestions) PopulateSuggestionsList();
			return OnNotInDictionaryWordFound();
		}
		protected virtual void PopulateSuggestionsList() 
		{
			SuggestionsCalculator.CalcSuggestions(WrongWord,SearchStrategy.DictionaryHelper,Suggestions, new ElteRia.Win.FastSpellChecker.Algorithms.GetStopStatus(SearchStrategy.StopHandler));
			Suggestions.Sort(new SuggestionsComparer());
			// Walking backwards keeps RemoveAt from shifting entries that have not been checked
			// yet.
			for(int i=Suggestions.Count-1;i>=0;i--)
			{
				if(Suggestions[i].Distance >  SpellChecker.LevenshteinDistance)
				{
					Suggestions.RemoveAt(i);
				}
			}
            // This runs after sorting, so the entries cut from the end are the ones
            // SuggestionsComparer ranks last.
            while (  Suggestions.Count > SpellChecker.SuggestionCount )
			{
				Suggestions.RemoveAt(Suggestions.Count-1);
			}
			if(SpellChecker.IsTextMode && SpellChecker.ThreadChecking)
			{
				SearchStrategy.WrongWords.Add(new WrongWordRecord(WrongWord,Suggestions));
			}
			SpellChecker.OnPrepareSuggestions(new PrepareSuggestionsEventArgs(WrongWord,Suggestions));
		}
		protected virtual bool OnNotInDictionaryWordFound()
		{
			SpellCheckOperation result = SpellCheckOperation.Ignore;
			// The proposed replacement is the top-ranked suggestion. If the list is empty, for
			// example because suggestions were not requested, the word itself is proposed.
			string suggestion = Suggestions.Count > 0 ? Suggestions[0].Suggestion : WrongWord;
			bool handled = false;
            
            NotInDictionaryWordFoundEventArgs args = new NotInDictionaryWordFoundEventArgs(WrongWord, Suggestions,
                                                                                           result, suggestion, StartPosition, new IntPosition(WrongWord.Length),
                                                                                           handled);
			SpellChecker.OnNotInDictionaryWordFound(args);
            Result = args.Result;
            Suggestion = args.Suggestion;
			return args.Handled;
		}
	}
}
