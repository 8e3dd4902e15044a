// Stand-in for the ElteRia spell checker's suggestion algorithms: edit distance, similarity, near misses, phonetic keys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ElteRia.Win.FastSpellChecker.Algorithms;

namespace ElteRia.Win.FastSpellChecker.Native {
	public static class LevenshteinAlgorithm {
		/// <summary>
		/// Insertions, deletions and substitutions needed to turn one word into the other, case ignored under the
		/// culture; int.MaxValue once the handler asks to stop.
		/// </summary>
		public static int CalcDistance(string word1, string word2, CultureInfo culture, GetStopStatus handler) {
			string a = word1.ToLower(culture), b = word2.ToLower(culture);
			int[] previous = new int[b.Length + 1], current = new int[b.Length + 1];
			for(int j = 0; j <= b.Length; j++) previous[j] = j;
			for(int i = 1; i <= a.Length; i++) {
				if(handler != null && handler()) return int.MaxValue;
				current[0] = i;
				for(int j = 1; j <= b.Length; j++)
					current[j] = Math.Min(Math.Min(previous[j] + 1, current[j - 1] + 1), previous[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
				int[] swap = previous; previous = current; current = swap;
			}
			return previous[b.Length];
		}
	}
	public static class IndistinctComparer {
		/// <summary>
		/// Likeness from 0 to 1 (case ignored): the mean of the share of letter pairs both words have and the
		/// length of their common start over the longer word.
		/// </summary>
		public static float Compare(string word1, string word2) {
			string a = word1.ToLowerInvariant(), b = word2.ToLowerInvariant();
			int longer = Math.Max(a.Length, b.Length);
			if(longer == 0) return 0;
			int prefix = 0;
			while(prefix < a.Length && prefix < b.Length && a[prefix] == b[prefix]) prefix++;
			List<string> pairs1 = GetPairs(a), pairs2 = GetPairs(b);
			int total = pairs1.Count + pairs2.Count, shared = 0;
			foreach(string pair in pairs1)
				if(pairs2.Remove(pair)) shared++;
			return ((total == 0 ? 0f : 2f * shared / total) + (float)prefix / longer) / 2;
		}
		static List<string> GetPairs(string word) {
			List<string> pairs = new List<string>();
			for(int i = 0; i + 1 < word.Length; i++) pairs.Add(word.Substring(i, 2));
			return pairs;
		}
	}
	/// <summary>
	/// Words of a dictionary one edit away: a letter dropped, two neighbours swapped, a letter of the dictionary's
	/// alphabet put in place of another or added.
	/// </summary>
	public class NearMissStrategy {
		readonly string word;
		readonly ISpellCheckerDictionary dictionary;
		public NearMissStrategy(string word, ISpellCheckerDictionary dictionary) {
			this.word = word;
			this.dictionary = dictionary;
		}
		List<string> GetCandidates() {
			List<string> candidates = new List<string>();
			char[] alphabet = dictionary.AlphabetChars ?? new char[0];
			for(int i = 0; i < word.Length; i++) {
				candidates.Add(word.Remove(i, 1));
				if(i + 1 < word.Length)
					candidates.Add(word.Substring(0, i) + word[i + 1] + word[i] + word.Substring(i + 2));
				foreach(char c in alphabet)
					candidates.Add(word.Substring(0, i) + c + word.Substring(i + 1));
			}
			for(int i = 0; i <= word.Length; i++)
				foreach(char c in alphabet)
					candidates.Add(word.Insert(i, c.ToString()));
			return candidates;
		}
		public SuggestionCollection GetSuggestions(int maxDistance, GetStopStatus handler) {
			SuggestionCollection result = new SuggestionCollection();
			CultureInfo culture = dictionary.Culture ?? CultureInfo.InvariantCulture;
			foreach(string candidate in GetCandidates()) {
				if(handler != null && handler()) break;
				if(candidate.Length == 0 || candidate == word || result.Contains(candidate) || !dictionary.FindWord(candidate))
					continue;
				int distance = LevenshteinAlgorithm.CalcDistance(word, candidate, culture, handler);
				if(distance <= maxDistance)
					result.Add(new SuggestionBase(candidate, distance, IndistinctComparer.Compare(word, candidate)));
			}
			return result;
		}
	}
	/// <summary>
	/// A phonetic key; two keys are equal when their codes are.
	/// </summary>
	public class Metaphone {
		readonly string code;
		public Metaphone(string code) {
			this.code = code ?? string.Empty;
		}
		public override bool Equals(object obj) {
			Metaphone other = obj as Metaphone;
			return other != null && other.code == code;
		}
		public override int GetHashCode() { return code.GetHashCode(); }
	}
	/// <summary>
	/// A short sound-alike key of an English word (at most four codes): vowels count only at the start, letters that
	/// sound alike share a code; the secondary key reads C, G and TH the other way.
	/// </summary>
	public class DoubleMetaphoneAlgorithm {
		const int MaxLength = 4;
		public void DoubleMetaphone(string word, out Metaphone primary, out Metaphone secondary, CultureInfo culture) {
			string w = (word ?? string.Empty).ToUpper(culture ?? CultureInfo.InvariantCulture);
			StringBuilder first = new StringBuilder(), second = new StringBuilder();
			for(int i = 0; i < w.Length && (first.Length < MaxLength || second.Length < MaxLength); i++) {
				char c = w[i];
				char next = i + 1 < w.Length ? w[i + 1] : '\0';
				if(i > 0 && c == w[i - 1] && c != 'C') continue;
				string p, s;
				if("AEIOUY".IndexOf(c) >= 0) p = s = i == 0 ? "A" : "";
				else if(c == 'C') { p = next == 'H' ? "X" : "EIY".IndexOf(next) >= 0 ? "S" : "K"; s = next == 'H' ? "K" : p; }
				else if(c == 'G') { p = "EIY".IndexOf(next) >= 0 ? "J" : "K"; s = "K"; }
				else if(c == 'P' && next == 'H') p = s = "F";
				else if(c == 'T' && next == 'H') { p = "0"; s = "T"; }
				else if(c == 'S' && next == 'H') p = s = "X";
				else if(c == 'H' || c == 'W') p = s = i == 0 || "AEIOUY".IndexOf(next) >= 0 && "CGPST".IndexOf(w[i - 1]) < 0 ? c.ToString() : "";
				else if(c == 'Q') p = s = "K";
				else if(c == 'Z') p = s = "S";
				else if(c == 'V') p = s = "F";
				else if(c == 'X') p = s = "KS";
				else if(char.IsLetter(c)) p = s = c.ToString();
				else p = s = "";
				if((c == 'P' || c == 'T' || c == 'S') && next == 'H' || c == 'C' && next == 'H') i++;
				first.Append(p);
				second.Append(s);
			}
			primary = new Metaphone(first.Length > MaxLength ? first.ToString(0, MaxLength) : first.ToString());
			secondary = new Metaphone(second.Length > MaxLength ? second.ToString(0, MaxLength) : second.ToString());
		}
	}
}

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// Word indexes of a dictionary by phonetic key.
	/// </summary>
	public class DoubleMetaphoneIndexTable : Dictionary<Native.Metaphone, List<int>> {
	}
}
