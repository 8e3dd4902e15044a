/*
 * Orders suggestions by SuggestionBase.CompareTo and breaks ties by MatchFactor.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace ElteRia.Win.FastSpellChecker.Parser {
    public class SuggestionsComparer : IComparer<SuggestionBase> {
        #region IComparer<SuggestionBase> Members

        public int Compare(SuggestionBase x, SuggestionBase y) {
            int expr = x.CompareTo(y);
			if (expr != 0) {
                return expr;
            } else {
                // Comparing y with x puts the higher MatchFactor first among equal suggestions.
                return y.MatchFactor.CompareTo(x.MatchFactor);
            }
        } 
        #endregion
    }
}
