/*
 * Pairs a suggested word with its distance from the misspelled word and an internal match factor.
 * When sorted, suggestions are ordered by distance alone, smaller first.
 */
using System;
using System.ComponentModel;

namespace ElteRia.Win.FastSpellChecker {
	public class SuggestionBase : IComparable {
		/// <summary>
		/// Public callers cannot supply a match factor, so it is set to 0.
		/// </summary>
		public SuggestionBase(string suggestion, int distance)
			: this(suggestion, distance, 0) {
		}

		private string suggestion = string.Empty;
		private int distance = -1;
		private float matchFactor;

		#region Implementation
		internal SuggestionBase(string suggestion, int distance, float matchFactor) {
			this.suggestion = suggestion;
			this.distance = distance;
			this.matchFactor = matchFactor;
		}
		#endregion
		#region Properties
		[Description("Gets or sets the word that is suggested by the spell checker.")]
		public string Suggestion {
			get { return suggestion; }
			set { suggestion = value; }
		}
		[Description("Gets a Levenshtein distance between the misspelled and the suggested words.")]
		public int Distance { get { return distance; } }
		internal float MatchFactor { get { return matchFactor; } }
		#endregion
		#region IComparable class
		/// <summary>
		/// Any argument that is not a SuggestionBase, null included, returns int.MinValue, which
		/// places this instance first. The match factor is ignored, so equal distances compare as
		/// 0.
		/// </summary>
		public int CompareTo(object obj) {
			if(!(obj is SuggestionBase))
				return int.MinValue;
			return Distance.CompareTo(((SuggestionBase)obj).Distance);
		}
		public override string ToString() {
			return string.Format("{0}, {1} ({2})", suggestion, distance, matchFactor);
		}
		#endregion
	}
}
