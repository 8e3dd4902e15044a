/*
 * Runs the spell-check commands (change, ignore all, cancel, undo) through a
 * SimpleTextSearchStrategy's OperationsManager, and shows add-to-dictionary through a check
 * result. Commands run either directly or from a NotInDictionaryWordFound handler while the
 * strategy checks. The tests then read the controller's text, the strategy's positions and its
 * ignore list. At reads the numeric index held by a Position.
 */
using System.Globalization;
using System.IO;
using ElteRia.Win.FastSpellChecker;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;
using Xunit;

namespace ElteRia.SpellChecker.Tests {
	public class CommandTests {
		static int At(Position position) {
			return ((IntPosition)position).ActualIntPosition;
		}

		[Fact]
		public void ChangeCommandPutsTheSuggestionInPlace() {
			Checker checker = new Checker();
			SpellCheckTextController controller = new SpellCheckTextController("It is Thiss text");
			SimpleTextSearchStrategy strategy = new SimpleTextSearchStrategy(checker.SpellChecker, controller);
			SpellCheckerChangeCommand command = new SpellCheckerChangeCommand(strategy.OperationsManager);
			command.Start = new IntPosition(6);
			command.Finish = new IntPosition(11);
			command.Suggestion = "This";
			// Replaces Thiss, from index 6 up to 11, with This, which is one character shorter, so
			// DeltaPosition becomes -1.
			command.DoCommand();

			Assert.Equal("It is This text", controller.Text);
			Assert.Equal(-1, At(strategy.DeltaPosition));
		}

		[Fact]
		public void IgnoreAllCommandSkipsTheWordForTheRestOfTheCheck() {
			Checker checker = new Checker();
			SimpleTextSearchStrategy strategy = new SimpleTextSearchStrategy(checker.SpellChecker, new SpellCheckTextController("tst is tst"));
			// The handler runs on the first tst and ignores it for the rest of the check, so the
			// second tst is never reported.
			checker.SpellChecker.NotInDictionaryWordFound += (s, e) => {
				SpellCheckerIgnoreAllCommand command = new SpellCheckerIgnoreAllCommand(strategy.OperationsManager);
				command.Word = e.Word;
				command.DoCommand();
			};
			strategy.Start();
			Assert.Equal(new[] { "tst" }, checker.MisspelledWords());
		}

		[Fact]
		public void CancelCommandStopsTheCheckForTheUser() {
			Checker checker = new Checker();
			SimpleTextSearchStrategy strategy = new SimpleTextSearchStrategy(checker.SpellChecker, new SpellCheckTextController("tst is tst"));
			// Cancelling on the first error ends the check: one AfterCheck with reason User, the
			// strategy back in state None, and nothing in the ignore list.
			checker.SpellChecker.NotInDictionaryWordFound += (s, e) => new SpellCheckerCancelCommand(strategy.OperationsManager).DoCommand();
			strategy.Start();

			Assert.Equal(new[] { "tst" }, checker.MisspelledWords());
			Assert.Equal(StopCheckingReason.User, Assert.Single(checker.Finished).Reason);
			Assert.Equal(StrategyState.None, strategy.State);
			Assert.Empty(strategy.IgnoreList);
		}

		[Fact]
		public void UndoRestoresTheTextAndResumesAtTheRestoredWord() {
			Checker checker = new Checker();
			SpellCheckTextController controller = new SpellCheckTextController("Thiss is a a test");
			SimpleTextSearchStrategy strategy = new SimpleTextSearchStrategy(checker.SpellChecker, controller);
			// Thiss is changed to This, and the repeated a is deleted by default. Each undo
			// reverts one operation, newest first. The first undo restores " a" and resumes at 9,
			// where the deleted space began; the second restores Thiss and resumes at 0.
			checker.SpellChecker.NotInDictionaryWordFound += (s, e) => e.Result = SpellCheckOperation.Change;
			strategy.Start();
			Assert.Equal("This is a test", controller.Text);

			new SpellCheckerUndoCommand(strategy.OperationsManager).DoCommand();
			Assert.Equal("This is a a test", controller.Text);
			Assert.Equal(9, At(strategy.CurrentPosition));
			new SpellCheckerUndoCommand(strategy.OperationsManager).DoCommand();
			Assert.Equal("Thiss is a a test", controller.Text);
			Assert.Equal(0, At(strategy.CurrentPosition));
		}

		[Fact]
		public void UndoOfAnIgnoreTakesTheWordOutOfTheIgnoreList() {
			Checker checker = new Checker();
			SimpleTextSearchStrategy strategy = new SimpleTextSearchStrategy(checker.SpellChecker, new SpellCheckTextController("is tst"));
			// With no handler, tst is ignored by default and goes into the ignore list. Undoing
			// that ignore takes it out and resumes at 3, where tst starts in "is tst".
			strategy.Start();
			Assert.Equal("tst", Assert.Single(strategy.IgnoreList).Word);

			new SpellCheckerUndoCommand(strategy.OperationsManager).DoCommand();
			Assert.Empty(strategy.IgnoreList);
			Assert.Equal(3, At(strategy.CurrentPosition));
		}

		[Fact]
		public void AddedWordGoesToTheCustomDictionaryOfTheCheckersCulture() {
			// The German custom dictionary is added first, yet the new word must be saved only in
			// the dictionary whose culture matches the checker's en-US, and it is saved
			// lower-cased. The word is reported once, because once added, its second occurrence is
			// found.
			string english = Path.GetTempFileName(), german = Path.GetTempFileName();
			try {
				Checker checker = new Checker();
				SpellCheckerCustomDictionary englishCustom = new SpellCheckerCustomDictionary(english, Checker.English);
				SpellCheckerCustomDictionary germanCustom = new SpellCheckerCustomDictionary(german, new CultureInfo("de-DE"));
				englishCustom.Load();
				germanCustom.Load();
				checker.SpellChecker.Dictionaries.Add(germanCustom);
				checker.SpellChecker.Dictionaries.Add(englishCustom);
				checker.SpellChecker.NotInDictionaryWordFound += (s, e) => e.Result = SpellCheckOperation.AddToDictionary;
				checker.SpellChecker.Check("Velvotec is Velvotec");

				Assert.Equal(new[] { "Velvotec" }, checker.MisspelledWords());
				Assert.Equal(new[] { "velvotec" }, File.ReadAllLines(english));
				Assert.Empty(File.ReadAllLines(german));
			} finally {
				File.Delete(english);
				File.Delete(german);
			}
		}
	}
}
