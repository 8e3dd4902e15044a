/*
 * Holds a category name constant and a static-only helper that throws ArgumentException or a bare
 * Exception.
 */
using System;
using System.Resources;

namespace ElteRia.Win.FastSpellChecker.Native {
    public sealed class SRCategryNames {
        public const string SpellChecker = "SpellChecker";
    }


    public sealed class Exceptions {
        /// <summary>
        /// The private constructor stops instances, so the helpers are only called statically.
        /// </summary>
        private Exceptions() { }

        public static void ThrowArgumentException(string propName, Object val) {
            String s = val != null ? val.ToString() : "null";
			// The property name becomes the exception's message.
			throw new ArgumentException(propName);
        }

        public static void ThrowInternalException() {
            throw new Exception();
        }
    }
}
