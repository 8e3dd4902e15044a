/*
 * Checks that OptionsSpellingBase batches its change events between BeginUpdate and EndUpdate, and
 * how CombineOptions and Assign differ. Each test attaches its counting handler after setup, so
 * only the calls under test are counted.
 */
using ElteRia.Usl.Core;
using ElteRia.Win.FastSpellChecker;
using Xunit;

namespace ElteRia.SpellChecker.Tests {
	public class OptionsTests {
		[Fact]
		public void ChangesInsideAnUpdateBlockRaiseOneEvent() {
			OptionsSpellingBase options = new OptionsSpellingBase();
			int changed = 0;
			options.OptionChanged += (s, e) => changed++;
			options.BeginUpdate();
			options.IgnoreUrls = DefaultBoolean.False;
			options.IgnoreEmails = DefaultBoolean.False;
			options.EndUpdate();
			Assert.Equal(1, changed);

			// Setting IgnoreEmails to the False it already holds raises nothing, so only
			// IgnoreUpperCaseWords adds an event: 1 + 1 = 2.
			options.IgnoreEmails = DefaultBoolean.False;
			options.IgnoreUpperCaseWords = DefaultBoolean.True;
			Assert.Equal(2, changed);
		}

		[Fact]
		public void CombineKeepsValuesWhereTheControlHasDefaultAndAssignCopiesDefault() {
			OptionsSpellingBase options = new OptionsSpellingBase();
			options.IgnoreUrls = DefaultBoolean.False;
			options.IgnoreEmails = DefaultBoolean.False;
			OptionsSpellingBase control = new OptionsSpellingBase();
			control.IgnoreEmails = DefaultBoolean.True;
			int changed = 0;
			options.OptionChanged += (s, e) => changed++;

			// Combine takes the control's non-default IgnoreEmails (True) but keeps IgnoreUrls as
			// False, since the control still holds Default there.
			options.CombineOptions(control);
			Assert.Equal(DefaultBoolean.False, options.IgnoreUrls);
			Assert.Equal(DefaultBoolean.True, options.IgnoreEmails);

			// Assign copies even Default values, so IgnoreUrls goes back to Default; the combine
			// and the assign raise 2 events in all.
			options.Assign(control);
			Assert.Equal(DefaultBoolean.Default, options.IgnoreUrls);
			Assert.Equal(2, changed);
		}
	}
}
