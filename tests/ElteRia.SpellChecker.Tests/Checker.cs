/*
 * Wraps one SpellChecker set to en-US, using the word list from the Data folder next to the test
 * binaries. It stores the arguments of each NotInDictionaryWordFound, RepeatedWordFound and
 * AfterCheck event in lists, in the order they are raised. Tests add their own handlers to the
 * same events after the constructor has run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ElteRia.Win.FastSpellChecker;

namespace ElteRia.SpellChecker.Tests {
	/// <summary>
	/// A checker with the test word list, and the errors its events report.
	/// </summary>
	class Checker {
		public static readonly CultureInfo English = new CultureInfo("en-US");
		public readonly ElteRia.Win.FastSpellChecker.SpellChecker SpellChecker = new ElteRia.Win.FastSpellChecker.SpellChecker();
		public readonly List<NotInDictionaryWordFoundEventArgs> Misspelled = new List<NotInDictionaryWordFoundEventArgs>();
		public readonly List<RepeatedWordFoundEventArgs> Repeated = new List<RepeatedWordFoundEventArgs>();
		public readonly List<AfterCheckEventArgs> Finished = new List<AfterCheckEventArgs>();

		/// <summary>
		/// Resolves the file against the application base directory, so the lookup does not depend
		/// on the current directory.
		/// </summary>
		public static string DataFile(string name) {
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
		}
		public Checker() {
			SpellCheckerDictionary dictionary = new SpellCheckerDictionary(DataFile("en_US.txt"), English);
			// Loaded before it is added, so the checker starts with a dictionary that already
			// holds its words.
			dictionary.Load();
			SpellChecker.Culture = English;
			SpellChecker.Dictionaries.Add(dictionary);
			SpellChecker.NotInDictionaryWordFound += (s, e) => Misspelled.Add(e);
			SpellChecker.RepeatedWordFound += (s, e) => Repeated.Add(e);
			SpellChecker.AfterCheck += (s, e) => Finished.Add(e);
		}
		public List<string> MisspelledWords() {
			return Misspelled.ConvertAll(e => e.Word);
		}
	}
}
