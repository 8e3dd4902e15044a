/*
 * Runs the part-text search strategies over a short text with three misspellings, with a handler
 * that decides what happens to each word found. One test checks that the stored range moves with
 * corrections made before it and inside it. The other checks that a silent check started at a
 * position keeps its word lists across a second Start.
 */
using ElteRia.Win.FastSpellChecker;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;
using Xunit;

namespace ElteRia.SpellChecker.Tests {
	public class PartStrategyTests {
		const string Text = "tst a. Thiss a. wrod a";

		[Fact]
		public void StoredRangeFollowsEditsBeforeAndInsideIt() {
			Checker checker = new Checker();
			SpellCheckTextController controller = new SpellCheckTextController(Text);
			// Positions 7 to 15 cover "Thiss a." in the text.
			PartTextSearchStrategy strategy = new PartTextSearchStrategy(checker.SpellChecker, controller, new IntPosition(7), new IntPosition(15));
			// Every word not in the dictionary is changed, so the words outside the range are
			// corrected too.
			checker.SpellChecker.NotInDictionaryWordFound += (s, e) => e.Result = SpellCheckOperation.Change;
			strategy.Start();

			Assert.Equal("test a. This a. word a", controller.Text);
			// "tst" becomes "test" before the range, which adds one character, so the start moves
			// from 7 to 8; "Thiss" becomes "This" inside the range, which removes one, so the
			// finish stays at 15 + 1 - 1 = 15.
			Assert.Equal(8, ((IntPosition)strategy.StoredStartPosition).ActualIntPosition);
			Assert.Equal(15, ((IntPosition)strategy.StoredFinishPosition).ActualIntPosition);
		}

		[Fact]
		public void SilentPartCheckFromAPositionKeepsItsListsForTheNextCheck() {
			Checker checker = new Checker();
			checker.SpellChecker.IsTextMode = true;
			checker.SpellChecker.ThreadChecking = true;
			WinPartSilentTextSearchStrategy strategy = new WinPartSilentTextSearchStrategy(checker.SpellChecker, new SpellCheckTextController(Text), new IntPosition(7));
			strategy.Start();
			// The check starts at position 7 and wraps: "Thiss" and "wrod" come first, then "tst"
			// from the start of the text.
			Assert.Equal(new[] { "Thiss", "wrod", "tst" }, checker.MisspelledWords());

			strategy.Start();
			// A second Start finds the same three words without adding them again; Finished holds
			// one entry per run, so 2.
			Assert.Equal(3, checker.MisspelledWords().Count);
			Assert.Equal(3, strategy.WrongWords.Count);
			Assert.Equal(2, checker.Finished.Count);
		}
	}
}
