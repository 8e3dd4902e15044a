/*
 * Drives the spell checker through the Checker helper, which loads the test word list and records
 * each misspelled word, repeated word and finished check its events report. Check on a string runs
 * a whole check and returns the resulting text. SimpleTextSearchStrategy.Start does the same over
 * a SpellCheckTextController. Positions come back as IntPosition and are read through
 * ActualIntPosition, counting from 0. Options and handlers set before a check decide which words
 * are skipped, which suggestions are kept, and whether the check runs at all.
 */
using System.Collections.Generic;
using ElteRia.Usl.Core;
using ElteRia.Win.FastSpellChecker;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;
using Xunit;

namespace ElteRia.SpellChecker.Tests {
	public class CheckTests {
		[Fact]
		public void UnknownWordIsReportedWithRankedSuggestionsAndKeptInWrongWords() {
			Checker checker = new Checker();
			checker.SpellChecker.IsTextMode = true;
			checker.SpellChecker.ThreadChecking = true;
			SpellCheckTextController controller = new SpellCheckTextController("It is Thiss text");
			SimpleTextSearchStrategy strategy = new SimpleTextSearchStrategy(checker.SpellChecker, controller);
			strategy.Start();

			// No handler changes the result, so the word is reported once, left unchanged in the
			// text, and kept in WrongWords.
			NotInDictionaryWordFoundEventArgs error = Assert.Single(checker.Misspelled);
			Assert.Equal("Thiss", error.Word);
			// Both suggestions are one edit from Thiss; their order is the checker's ranking.
			Assert.Equal(new[] { "This", "Hiss" }, error.Suggestions.ConvertAll(s => s.Suggestion));
			Assert.Equal(6, ((IntPosition)error.StartPosition).ActualIntPosition);
			Assert.Equal(5, ((IntPosition)error.Length).ActualIntPosition);
			Assert.Equal("Thiss", Assert.Single(strategy.WrongWords).Word);
			Assert.Equal("It is Thiss text", controller.Text);
		}

		[Fact]
		public void SuggestionsFartherThanTheDistanceOrBeyondTheCountAreDropped() {
			Checker checker = new Checker();
			// With SuggestionCount 1 only the best candidate, This, is kept. Setting
			// LevenshteinDistance to 0 then allows no edit at all, so the second check offers
			// none.
			checker.SpellChecker.SuggestionCount = 1;
			checker.SpellChecker.Check("Thiss");
			checker.SpellChecker.LevenshteinDistance = 0;
			checker.SpellChecker.Check("Thiss");

			Assert.Equal(new[] { "This" }, checker.Misspelled[0].Suggestions.ConvertAll(s => s.Suggestion));
			Assert.Empty(checker.Misspelled[1].Suggestions);
		}

		[Fact]
		public void SuggestionsOfALowerCaseWordStartLowerCase() {
			Checker checker = new Checker();
			SpellCheckerDictionary names = new SpellCheckerDictionary();
			// The dictionary holds only Paris and is case-sensitive; because aris is lower case,
			// its suggestion comes back as paris.
			names.CaseSensitive = true;
			names.Culture = Checker.English;
			names.Load(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes("Paris\n")), null);
			checker.SpellChecker.Dictionaries.Clear();
			checker.SpellChecker.Dictionaries.Add(names);
			checker.SpellChecker.Check("aris");

			Assert.Equal(new[] { "paris" }, checker.Misspelled[0].Suggestions.ConvertAll(s => s.Suggestion));
		}

		[Fact]
		public void RepeatedWordIsDeletedWithTheSpaceBeforeIt() {
			Checker checker = new Checker();
			// Thiss is also misspelled, but no handler changes it, so only the repeat alters the
			// text. The second a, at index 11, is removed with the space before it, giving "Thiss
			// is a test".
			string text = checker.SpellChecker.Check("Thiss is a a test");

			RepeatedWordFoundEventArgs repeated = Assert.Single(checker.Repeated);
			Assert.Equal("a", repeated.Word);
			Assert.Equal(11, ((IntPosition)repeated.StartPosition).ActualIntPosition);
			Assert.Equal(SpellCheckOperation.Delete, repeated.Result);
			Assert.Equal("Thiss is a test", text);
		}

		[Fact]
		public void WordsPartedByMoreThanSpacesOrIgnoredOptionAreNotRepeated() {
			Checker checker = new Checker();
			// A comma or a tab between the words breaks the repeat, so the text comes back
			// unchanged.
			Assert.Equal("a, a\ta", checker.SpellChecker.Check("a, a\ta"));
			checker.SpellChecker.OptionsSpelling.IgnoreRepeatedWords = DefaultBoolean.True;
			Assert.Equal("a a", checker.SpellChecker.Check("a a"));
			Assert.Empty(checker.Repeated);
		}

		[Fact]
		public void NumbersMixedWordsUpperCaseEmailsAndUrlsAreSkippedUnlessTheirOptionIsFalse() {
			Checker checker = new Checker();
			// With the default options none of these tokens is reported. Turning the options off
			// reports each of them except 42, a plain number.
			string text = "42 mail2 NASA iPhone me@example.com www.example.com http://example.com/visit";
			checker.SpellChecker.Check(text);
			Assert.Empty(checker.Misspelled);

			OptionsSpellingBase options = checker.SpellChecker.OptionsSpelling;
			options.IgnoreWordsWithNumbers = DefaultBoolean.False;
			options.IgnoreUpperCaseWords = DefaultBoolean.False;
			options.IgnoreMixedCaseWords = DefaultBoolean.False;
			options.IgnoreEmails = DefaultBoolean.False;
			options.IgnoreUrls = DefaultBoolean.False;
			checker.SpellChecker.Check(text);
			Assert.Equal(new[] { "mail2", "NASA", "iPhone", "me@example.com", "www.example.com", "http://example.com/visit" }, checker.MisspelledWords());
		}

		[Fact]
		public void HyphenatedWordIsFoundWhenEachPartIs() {
			Checker checker = new Checker();
			// Each part of spell-checker is in the word list, and text/word is not reported
			// either. The hyphenated word with a misspelled part is reported once, as a whole.
			checker.SpellChecker.Check("spell-checker text/word spell-chekcer");
			Assert.Equal(new[] { "spell-chekcer" }, checker.MisspelledWords());
		}

		[Fact]
		public void BeforeCheckCancelStopsTheCheckAndAfterCheckReportsDefault() {
			Checker checker = new Checker();
			List<string> before = new List<string>();
			// Cancel in BeforeCheck stops the first check before any word is reported. The empty
			// text never reaches BeforeCheck, yet both calls raise AfterCheck with reason Default.
			checker.SpellChecker.BeforeCheck += (s, e) => { before.Add(e.Text); e.Cancel = true; };
			checker.SpellChecker.Check("Thiss");
			checker.SpellChecker.Check("");

			Assert.Equal(new[] { "Thiss" }, before);
			Assert.Empty(checker.Misspelled);
			Assert.Equal(2, checker.Finished.Count);
			Assert.All(checker.Finished, e => Assert.Equal(StopCheckingReason.Default, e.Reason));
		}
	}
}
