/*
 * Declares nine strategy states, numbered implicitly from zero in declaration order.
 */
namespace ElteRia.Win.FastSpellChecker.Strategies
{
    public enum StrategyState
    {
        Checking,
        CheckingAfterMainPart,
        CheckingMainPart,
        CheckingBeforeMainPart,
        FoundError,
        /// <summary>
        /// None equals five, so default(StrategyState) is Checking, not None.
        /// </summary>
        None,
        Start,
        Stop,
        UserStop
    }
}
