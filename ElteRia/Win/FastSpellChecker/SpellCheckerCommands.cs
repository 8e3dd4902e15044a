/*
 * Wraps each spell-checking action as a command object that can be built, filled and run later. A
 * caller sets Start, Finish, Suggestion and Word as the concrete command needs, then calls
 * DoCommand. DoCommand runs the InitializeOperationsManagerByCommand hook and then DoCommandCore,
 * where each subclass makes one call on the TextOperationsManager passed to its constructor.
 * Operation is not virtual, and each subclass hides it with new. The value read therefore depends
 * on the static type of the reference: through a SpellCheckerCommand reference it is Unknown.
 */
using System;
using System.ComponentModel;
using ElteRia.Win.FastSpellChecker.Strategies;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker {
    //spellchecking commands
    public abstract class SpellCheckerCommand {
        /// <summary>
        /// The four values below are plain storage set by the caller. The base class never checks
        /// them, and each subclass reads only those its manager call takes.
        /// </summary>
        private string suggestion;
        private string word;
        /// <summary>
        /// Set once in the constructor and never replaced. Commands built with the same manager all
        /// act on the same text through it.
        /// </summary>
        private TextOperationsManager operationsManager;
        private Position start;
        private Position finish;

        protected abstract void DoCommandCore();
        public SpellCheckerCommand(TextOperationsManager operationsManager) {
            this.operationsManager = operationsManager;
        }
        /// <summary>
        /// The hook runs before the core action so a subclass can prepare the manager first. The
        /// base hook is empty.
        /// </summary>
        public virtual void DoCommand() {
            this.InitializeOperationsManagerByCommand();
            this.DoCommandCore();
        }
        protected virtual void InitializeOperationsManagerByCommand() { }

        /// <summary>
        /// The base returns an empty string, and none of the commands shown override it.
        /// </summary>
        [Description("Gets a localizable name of the command used in menu.")]
        public virtual string Caption { get { return string.Empty; } }

        /// <summary>
        /// True for every command shown except SpellCheckerNoSuggestionsCommand.
        /// </summary>
        [Description("Gets whether a command is currently enabled.")]
        public virtual bool Enabled { get { return true; } }

        [Description("Gets the operation performed by the command.")]
        public SpellCheckOperation Operation { get { return SpellCheckOperation.Unknown; } }

        protected TextOperationsManager OperationsManager { get { return operationsManager; } }

        [Description("Gets or sets the position at which the text segment finishes.")]
        public Position Finish { get { return finish; } set { finish = value; } }

        [Description("Gets or sets the position at which the text segment starts.")]
        public Position Start { get { return start; } set { start = value; } }

        [Description("Gets or sets the replacement for the current text segment.")]
        public string Suggestion { get { return suggestion; } set { suggestion = value; } }

        [Description("Gets or sets a word used for several commands, such as Ignore or AddToDictionary.")]
        public string Word { get { return word; } set { word = value; } }
    }

    /// <summary>
    /// Reads only Word; Start, Finish and Suggestion are not used.
    /// </summary>
    public class SpellCheckerAddToDictionaryCommand : SpellCheckerCommand {

        public SpellCheckerAddToDictionaryCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.AddToDictionary(this.Word);
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.AddToDictionary; } }
    }

    /// <summary>
    /// Passes Start, Finish and Suggestion to Replace. Its init hook override is empty, as in the
    /// base class.
    /// </summary>
    public class SpellCheckerChangeCommand : SpellCheckerCommand {
        public SpellCheckerChangeCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.Replace(this.Start, this.Finish, this.Suggestion);
        }
        protected override void InitializeOperationsManagerByCommand() {
        }
        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Change; } }
    }
    /// <summary>
    /// Takes the same three inputs as the Change command but sends them to ChangeSilent.
    /// </summary>
    public class SpellCheckerSilentChangeCommand : SpellCheckerCommand {
        public SpellCheckerSilentChangeCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.ChangeSilent(this.Start, this.Finish, this.Suggestion);
        }
        new public SpellCheckOperation Operation { get { return SpellCheckOperation.SilentChange; } }
    }

    /// <summary>
    /// Passes the range and Suggestion to ChangeAll. Which other occurrences change is decided by
    /// the manager, not here.
    /// </summary>
    public class SpellCheckerChangeAllCommand : SpellCheckerCommand {
        public SpellCheckerChangeAllCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.ChangeAll(this.Start, this.Finish, this.Suggestion);
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.ChangeAll; } }
    }

    /// <summary>
    /// Reads Start and Finish only; Suggestion and Word are not used.
    /// </summary>
    public class SpellCheckerDeleteCommand : SpellCheckerCommand {
        public SpellCheckerDeleteCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.Delete(this.Start, this.Finish);
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Delete; } }
    }

    /// <summary>
    /// Passes both the range and Word to IgnoreOnce, so all three must be set before running.
    /// </summary>
    public class SpellCheckerIgnoreCommand : SpellCheckerCommand {
        public SpellCheckerIgnoreCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.IgnoreOnce(this.Start, this.Finish, this.Word);
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Ignore; } }
    }
    /// <summary>
    /// Reads only Word, which it passes to IgnoreSilent.
    /// </summary>
    public class SpellCheckerSilentIgnoreCommand : SpellCheckerCommand {
        public SpellCheckerSilentIgnoreCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.IgnoreSilent(this.Word);
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.SilentIgnore; } }
    }
    /// <summary>
    /// Reads only Word; the range is not passed, so the manager gets no position for this call.
    /// </summary>
    public class SpellCheckerIgnoreAllCommand : SpellCheckerCommand {
        public SpellCheckerIgnoreAllCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.IgnoreAll(this.Word);
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.IgnoreAll; } }
    }

    /// <summary>
    /// Reads none of the stored values; this command and the Recheck, Undo and Custom commands
    /// below each make one argument-free manager call.
    /// </summary>
    public class SpellCheckerOptionsCommand : SpellCheckerCommand {
        public SpellCheckerOptionsCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.ShowOptionsDialog();
        }
        new public SpellCheckOperation Operation { get { return SpellCheckOperation.ShowOptions; } }
    }
    public class SpellCheckerRecheckCommand : SpellCheckerCommand {
        public SpellCheckerRecheckCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.Recheck();
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Recheck; } }
    }
    public class SpellCheckerUndoCommand : SpellCheckerCommand {
        public SpellCheckerUndoCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.Undo();
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Undo; } }
    }

    public class SpellCheckerCustomCommand : SpellCheckerCommand {
        public SpellCheckerCustomCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.DoCustomCommand();
        }
        new public SpellCheckOperation Operation { get { return SpellCheckOperation.CustomCommand; } }
    }
    /// <summary>
    /// Calls Cancel, yet reports its Operation as Close.
    /// </summary>
    public class SpellCheckerCancelCommand : SpellCheckerCommand {
        public SpellCheckerCancelCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
            OperationsManager.Cancel();
        }
        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Close; } }
    }

    /// <summary>
    /// Does nothing when run and reports itself disabled. Its Operation is Change, the same value
    /// as SpellCheckerChangeCommand, so Operation alone cannot tell the two apart.
    /// </summary>
    public class SpellCheckerNoSuggestionsCommand : SpellCheckerCommand {
        public SpellCheckerNoSuggestionsCommand(TextOperationsManager operationsManager)
            : base(operationsManager) {
        }

        protected override void DoCommandCore() {
        }

        new public SpellCheckOperation Operation { get { return SpellCheckOperation.Change; } }
        public override bool Enabled { get { return false; } }
    }
}
