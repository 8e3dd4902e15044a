/*
 * Holds nine tri-state spelling options, each a DefaultBoolean that starts at Default, and reports
 * changes through the OptionChanged event. A setter ignores a value equal to the current one.
 * Otherwise it stores the value, marks a change as pending and tries to raise the event, which
 * fires only when no BeginUpdate/EndUpdate batch is open and someone has subscribed. Batched
 * callers such as CombineOptions and Assign therefore produce at most one notification, sent by
 * the outermost EndUpdate. The Is* methods turn each tri-state value into the bool the checker
 * uses, and the ShouldSerialize* methods report which values differ from Default.
 */
using System;
using System.ComponentModel;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.Serializing;

namespace ElteRia.Win.FastSpellChecker {
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as an expandable node that
    /// lists its options.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class OptionsSpellingBase : IOptionsSpellings {
        /// <summary>
        /// Nesting depth of open BeginUpdate calls; only when it is zero may OptionChanged be
        /// raised straight away.
        /// </summary>
        int updateCount = 0;
        /// <summary>
        /// Set by every setter that changes a value and cleared only when the event is actually
        /// raised. A change made while locked, or while nobody is subscribed, therefore stays
        /// pending until a later raise attempt succeeds.
        /// </summary>
        private bool needRaiseChangedEvent = false;
        ElteRia.Usl.Core.DefaultBoolean ignoreWordsWithNumbers = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean ignoreUpperCaseWords = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean ignoreMixedCaseWords = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean ignoreEmails = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean ignoreUrls = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean ignoreRepeatedWords = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean checkSelectedTextFirst = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean checkFromCursorPos = Usl.Core.DefaultBoolean.Default;
        ElteRia.Usl.Core.DefaultBoolean ignoreTagContent = Usl.Core.DefaultBoolean.Default;

        EventHandler optionChanged;

        /// <summary>
        /// Opens a batch. It clears the pending flag first, so a change made before this call is
        /// not reported by the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() {
            needRaiseChangedEvent = false;
            updateCount++;
        }
        /// <summary>
        /// Closes a batch. Only the outermost EndUpdate, which brings the count back to zero after
        /// some change, raises a single OptionChanged. Example: BeginUpdate, then set two options,
        /// then EndUpdate gives one event, not two.
        /// </summary>
        public void EndUpdate() {
            updateCount--;
            if(!IsLocked && needRaiseChangedEvent)
                RaiseOptionsChangedHandler(EventArgs.Empty);
        }
        bool IsLocked { get { return updateCount != 0; } }

        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Gets or sets whether the spell checker ignores words that contain numbers.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreWordsWithNumbers {
            get { return ignoreWordsWithNumbers; }
            set {
                // An equal value returns early, so assigning the current value raises nothing. The
                // flag is set before the raise attempt because RaiseOptionsChangedHandler fires
                // only while that flag is true. Every setter below follows the same steps.
                if(ignoreWordsWithNumbers == value)
                    return;
                ignoreWordsWithNumbers = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Default counts as true here: only an explicit False turns this off. Example: Default
        /// gives true, True gives true, False gives false.
        /// </summary>
        protected internal virtual bool IsIgnoreWordsWithNumbers() {
            return IgnoreWordsWithNumbers == Usl.Core.DefaultBoolean.False ? false : true;
        }
        /// <summary>
        /// Only values moved away from Default are worth persisting. Every ShouldSerialize* method
        /// below uses the same test.
        /// </summary>
        protected internal bool ShouldSerializeIgnoreWordsWithNumbers() {
            return IgnoreWordsWithNumbers != Usl.Core.DefaultBoolean.Default;
        }
        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Gets or sets whether the spell checker ignores words in which all letters are uppercase.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreUpperCaseWords {
            get { return ignoreUpperCaseWords; }
            set {
                if(ignoreUpperCaseWords == value)
                    return;
                ignoreUpperCaseWords = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Same mapping as above: Default and True give true, and only False gives false.
        /// </summary>
        protected internal virtual bool IsIgnoreUpperCaseWords() {
            return IgnoreUpperCaseWords == Usl.Core.DefaultBoolean.False ? false : true;
        }
        protected internal bool ShouldSerializeIgnoreUpperCaseWords() {
            return IgnoreUpperCaseWords != Usl.Core.DefaultBoolean.Default;
        }
        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Gets or sets whether the spell checker ignores words containing different case letters in positions other than the first.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreMixedCaseWords {
            get { return ignoreMixedCaseWords; }
            set {
                if(ignoreMixedCaseWords == value) return;
                ignoreMixedCaseWords = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        protected internal bool ShouldSerializeIgnoreMixedCaseWords() {
            return IgnoreMixedCaseWords != Usl.Core.DefaultBoolean.Default;
        }
        /// <summary>
        /// Default again means enabled, so an unset option ignores mixed-case words.
        /// </summary>
        protected internal virtual bool IsIgnoreMixedCaseWords() {
            return IgnoreMixedCaseWords == Usl.Core.DefaultBoolean.False ? false : true;
        }

        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Gets or sets whether e-mail addresses should be excluded from the check.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreEmails {
            get { return ignoreEmails; }
            set {
                if(ignoreEmails == value)
                    return;
                ignoreEmails = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        protected internal bool ShouldSerializeIgnoreEmails() {
            return IgnoreEmails != Usl.Core.DefaultBoolean.Default;
        }
        protected internal virtual bool IsIgnoreEmails() {
            return IgnoreEmails == Usl.Core.DefaultBoolean.False ? false : true;
        }
        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Gets or sets whether the spell checker ignores the URLs in text.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreUrls {
            get { return ignoreUrls; }
            set {
                if(ignoreUrls == value)
                    return;
                ignoreUrls = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        protected internal bool ShouldSerializeIgnoreUrls() {
            return IgnoreUrls != Usl.Core.DefaultBoolean.Default;
        }
        protected internal virtual bool IsIgnoreUrls() {
            return IgnoreUrls == Usl.Core.DefaultBoolean.False ? false : true;
        }

        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Gets or sets whether the spell checker ignores repeated words.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreRepeatedWords {
            get { return ignoreRepeatedWords; }
            set {
                if(IgnoreRepeatedWords == value)
                    return;
                ignoreRepeatedWords = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        protected internal bool ShouldSerializeIgnoreRepeatedWords() {
            return IgnoreRepeatedWords != Usl.Core.DefaultBoolean.Default;
        }
        /// <summary>
        /// Unlike most options here, Default maps to false: repeated words are ignored only when
        /// the value is explicitly True.
        /// </summary>
        protected internal virtual bool IsIgnoreRepeatedWords() {
            return IgnoreRepeatedWords == Usl.Core.DefaultBoolean.True ? true : false;
        }
        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Spell check the selected text first.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean CheckSelectedTextFirst {
            get { return checkSelectedTextFirst; }
            set {
                if(CheckSelectedTextFirst == value)
                    return;
                checkSelectedTextFirst = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        protected internal bool ShouldSerializeCheckSelectedTextFirst() {
            return CheckSelectedTextFirst != Usl.Core.DefaultBoolean.Default;
        }
        protected internal virtual bool IsCheckSelectedTextFirst() {
            return CheckSelectedTextFirst == Usl.Core.DefaultBoolean.False ? false : true;
        }

        [
        DefaultValue(DefaultBoolean.Default),
        FastSerializableProperty(),
        Description("Start spelling check from the cursor position.")
        ]
        public ElteRia.Usl.Core.DefaultBoolean CheckFromCursorPos {
            get { return checkFromCursorPos; }
            set {
                if(CheckFromCursorPos == value)
                    return;
                checkFromCursorPos = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }
        protected internal bool ShouldSerializeCheckFromCursorPos() {
            return CheckFromCursorPos != Usl.Core.DefaultBoolean.Default;
        }
        protected internal virtual bool IsCheckFromCursorPos() {
            return CheckFromCursorPos == Usl.Core.DefaultBoolean.False ? false : true;
        }
        /// <summary>
        /// Hidden from the property grid by Browsable(false) and from IntelliSense by
        /// EditorBrowsable(Never), yet still marked for FastSerializableProperty serialization. The
        /// backing field is ignoreTagContent.
        /// </summary>
        [
        DefaultValue(DefaultBoolean.Default),
        Browsable(false),
        Description(""),
            EditorBrowsable(EditorBrowsableState.Never),
        FastSerializableProperty()
        ]
        public ElteRia.Usl.Core.DefaultBoolean IgnoreMarkupTags {
            get { return ignoreTagContent; }
            set {
                if(IgnoreMarkupTags == value)
                    return;
                ignoreTagContent = value;
                needRaiseChangedEvent = true;
                RaiseOptionsChangedHandler(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reports whether IgnoreMarkupTags differs from Default, and is one of the terms of
        /// ShouldSerialize below.
        /// </summary>
        protected internal bool ShouldSerializeIgnoreTagContent() {
            return IgnoreMarkupTags != Usl.Core.DefaultBoolean.Default;
        }
        /// <summary>
        /// Like IgnoreRepeatedWords, Default maps to false, so markup tags are ignored only when
        /// the value is explicitly True.
        /// </summary>
        protected internal virtual bool IsIgnoreMarkupTags() {
            return IgnoreMarkupTags == Usl.Core.DefaultBoolean.True ? true : false;
        }

        /// <summary>
        /// True when at least one of the nine options is not Default. An owner can call it to skip
        /// persisting the whole object when every option is Default.
        /// </summary>
        protected internal virtual bool ShouldSerialize() {
            return ShouldSerializeIgnoreWordsWithNumbers() ||
                   ShouldSerializeIgnoreUpperCaseWords() ||
                   ShouldSerializeIgnoreEmails() ||
                   ShouldSerializeIgnoreUrls() ||
                   ShouldSerializeIgnoreRepeatedWords() ||
                   ShouldSerializeIgnoreMixedCaseWords() ||
                   ShouldSerializeCheckFromCursorPos() ||
                   ShouldSerializeCheckSelectedTextFirst() ||
                   ShouldSerializeIgnoreTagContent();
        }

        [Browsable(false)]
        public event EventHandler OptionChanged
        {
            // Combine and Remove each build a new multicast delegate. Removing a handler that was
            // never added leaves the list unchanged.
            add { optionChanged = (EventHandler)System.Delegate.Combine(optionChanged, value); }
            remove { optionChanged = (EventHandler)System.Delegate.Remove(optionChanged, value); }
        }
        protected virtual void RaiseOptionsChangedHandler(System.EventArgs e) {
            // When locked or without subscribers, it returns without touching the pending flag.
            // EndUpdate or a later change can then still report the change.
            if(IsLocked || optionChanged == null) return;
            // The flag is cleared before the handler runs. If a handler changes another option,
            // that setter starts a new pending change and raises its own nested notification.
            if(needRaiseChangedEvent) {
                needRaiseChangedEvent = false;
                optionChanged(this, e);
            }
        }
        #region Combine/Assign
        /// <summary>
        /// Takes each option from controlOptions only when that value is not Default; otherwise
        /// this object keeps its own value. Example: own IgnoreEmails True with control Default
        /// stays True, and with control False becomes False. A null controlOptions throws on the
        /// first read, but the finally block still closes the batch.
        /// </summary>
        public virtual void CombineOptions(OptionsSpellingBase controlOptions) {
            BeginUpdate();
            try {
                CheckSelectedTextFirst = controlOptions.CheckSelectedTextFirst == ElteRia.Usl.Core.DefaultBoolean.Default ? CheckSelectedTextFirst : controlOptions.CheckSelectedTextFirst;
                CheckFromCursorPos= controlOptions.CheckFromCursorPos == ElteRia.Usl.Core.DefaultBoolean.Default ? CheckFromCursorPos : controlOptions.CheckFromCursorPos;
                IgnoreEmails = controlOptions.IgnoreEmails == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreEmails : controlOptions.IgnoreEmails;
                IgnoreMixedCaseWords = controlOptions.IgnoreMixedCaseWords == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreMixedCaseWords : controlOptions.IgnoreMixedCaseWords;
                IgnoreRepeatedWords = controlOptions.IgnoreRepeatedWords == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreRepeatedWords : controlOptions.IgnoreRepeatedWords;
                IgnoreUpperCaseWords = controlOptions.IgnoreUpperCaseWords == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreUpperCaseWords : controlOptions.IgnoreUpperCaseWords;
                IgnoreUrls = controlOptions.IgnoreUrls == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreUrls : controlOptions.IgnoreUrls;
                IgnoreWordsWithNumbers = controlOptions.IgnoreWordsWithNumbers == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreWordsWithNumbers : controlOptions.IgnoreWordsWithNumbers;
                IgnoreMarkupTags = controlOptions.IgnoreMarkupTags == ElteRia.Usl.Core.DefaultBoolean.Default ? IgnoreMarkupTags : controlOptions.IgnoreMarkupTags;
            } finally {
                // EndUpdate runs in finally so updateCount stays balanced if a setter or a handler
                // throws. Otherwise the object would stay locked and never notify again.
                EndUpdate();
            }
        }

        /// <summary>
        /// Copies all nine values as they are, Default included. Unlike CombineOptions, a Default
        /// in source resets this object's value. The batch yields at most one OptionChanged.
        /// </summary>
        public virtual void Assign(OptionsSpellingBase source) {
            BeginUpdate();
            try {
                CheckSelectedTextFirst = source.CheckSelectedTextFirst;
                CheckFromCursorPos = source.CheckFromCursorPos;
                IgnoreEmails = source.IgnoreEmails;
                IgnoreMixedCaseWords = source.IgnoreMixedCaseWords;
                IgnoreRepeatedWords = source.IgnoreRepeatedWords;
                IgnoreUpperCaseWords = source.IgnoreUpperCaseWords;
                IgnoreUrls = source.IgnoreUrls;
                IgnoreWordsWithNumbers = source.IgnoreWordsWithNumbers;
                IgnoreMarkupTags = source.IgnoreMarkupTags;
            } finally {
                // Runs in finally for the same reason as in CombineOptions: the lock count must
                // return to zero even if a copy throws.
                EndUpdate();
            }
        }

        #endregion
    }
}
