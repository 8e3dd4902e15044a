/*
 * Treats a word as part of an e-mail address when its first '@' sits at index 2 or later. For
 * example, "ab@c" matches, but "a@c" and "@c" do not.
 */
using System;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class EmailsRule: SpellCheckerRule
	{
		public EmailsRule(SearchStrategy strategy): base(strategy)
		{
		}
		protected virtual bool IsWordPartOfEMail(string word)
		{
			int atPosition = word.IndexOf('@');
			return (atPosition > 1);
		}
		public override bool IsMet(string word)
		{
			return IsWordPartOfEMail(word);
		}
	}
}
