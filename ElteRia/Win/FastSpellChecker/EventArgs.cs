/*
 * Declares two small enums, one for the spelling form layout (Outlook or Word) and one for why
 * checking stopped, and the delegate signatures for the spell checker's events. Each delegate
 * takes the sender and its own event-args type.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker {
    public enum SpellingFormType {
        Outlook,
        Word
    }
    /// <summary>
    /// User and Default are the only reasons; the enum does not show which code sets each one.
    /// </summary>
    public enum StopCheckingReason {
        User,
        Default
    }
    public delegate void SpellCheckerUnhandledExceptionEventHandler(
        object sender,
        SpellCheckerUnhandledExceptionEventArgs e);

    /// <summary>
    /// Every handler below follows the standard sender plus typed event-args pattern, so one method
    /// can serve several senders.
    /// </summary>
    public delegate void PrepareSuggestionsEventHandler(object sender, PrepareSuggestionsEventArgs e);
    public delegate void BeforeCheckWordEventHandler(object sender, BeforeCheckWordEventArgs e);
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);
    public delegate void FinishCheckingMainPartEventHandler(object sender, FinishCheckingMainPartEventArgs e);
    public delegate void RepeatedWordFoundEventHandler(object sender, RepeatedWordFoundEventArgs e);
    public delegate void NotInDictionaryWordFoundEventHandler(object sender, NotInDictionaryWordFoundEventArgs e);
    public delegate void ActiveErrorChangedEventHandler(object sender, ActiveErrorChangedEventArgs e);
    public delegate void StrategyStateChangedEventHandler(object sender, StrategyStateChangedEventArgs e);
}
