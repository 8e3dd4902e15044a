// Stand-in for the ElteRia spell checker's rules controller.
using System.Collections.Generic;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules {
	/// <summary>
	/// The rules of one check, from the checker's options: skip rules first (NumberRule always, the others when
	/// their option ignores them), then RepeatedWordsRule (unless repeated words are ignored) and MisspelledWordRule.
	/// </summary>
	public class SpellCheckerRulesController {
		readonly List<SpellCheckerRule> rules = new List<SpellCheckerRule>();
		readonly SpellCheckerErrorClassManager errorClassManager = new SpellCheckerErrorClassManager();
		public SpellCheckerRulesController(SearchStrategy strategy) {
			OptionsSpellingBase options = strategy.SpellChecker.OptionsSpelling;
			rules.Add(new NumberRule(strategy));
			if(options.IsIgnoreWordsWithNumbers()) rules.Add(new WordsWithNumbersRule(strategy));
			if(options.IsIgnoreUpperCaseWords()) rules.Add(new UpperCaseWordsRule(strategy));
			if(options.IsIgnoreMixedCaseWords()) rules.Add(new MixedCaseWordsRule(strategy));
			if(options.IsIgnoreEmails()) rules.Add(new EmailsRule(strategy));
			if(options.IsIgnoreUrls()) rules.Add(new UrlsRule(strategy));
			if(!options.IsIgnoreRepeatedWords()) rules.Add(new RepeatedWordsRule(strategy));
			rules.Add(new MisspelledWordRule(strategy));
		}
		public SpellCheckerErrorClassManager ErrorClassManager { get { return errorClassManager; } }
		/// <summary>
		/// The error of the first met rule, or null when none is met or the first met one only skips the word.
		/// </summary>
		public SpellCheckErrorBase GetError(string word) {
			foreach(SpellCheckerRule rule in rules)
				if(rule.IsMet(word))
					return rule.GetSpellCheckerError();
			return null;
		}
	}
}
