/*
 * Collects the dictionaries that match one culture into a single list and answers word lookups and
 * suggestion requests across that list. The constructor fixes the culture first and then fills the
 * list, because every filter compares against it. The alphabet comes from the first added
 * dictionary whose AlphabetChars is non-null, and it is only replaced while it is still empty.
 * Near-miss suggestions need that alphabet. Double-metaphone suggestions work only for English
 * cultures. New words go only to a custom dictionary of exactly the helper's culture.
 */
using System;
using System.Collections.Generic;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Algorithms;
using System.Globalization;

namespace ElteRia.Win.FastSpellChecker.Native {
	public class DictionaryHelper {
		DictionaryCollection dictionaries;
		/// <summary>
		/// The constructor overwrites this initializer with its culture argument before any
		/// dictionary is added.
		/// </summary>
		CultureInfo culture = CultureInfo.CurrentCulture;
		Alphabet alphabet = null;
		/// <summary>
		/// PopulateDictionariesCollection is virtual and runs inside this constructor, so an
		/// override executes before a derived class's constructor body.
		/// </summary>
		public DictionaryHelper(DictionaryCollection dictionaries, DictionaryCollection sharedDictionaries, CultureInfo culture, bool useShared) {
			this.culture = culture;
			PopulateDictionariesCollection(dictionaries, sharedDictionaries, useShared);
		}
		/// <summary>
		/// True both when no alphabet was created yet and when the created one holds zero
		/// characters, so a later dictionary may still supply one.
		/// </summary>
		protected bool EmptyAlphabet {
			get {
				return Alphabet == null || Alphabet.Count == 0;
			}
		}
		public Alphabet Alphabet {
			get  { return alphabet; }
		}
		public CultureInfo Culture {
			get  { return culture; }
		}
		/// <summary>
		/// The list is created lazily, so the Clear in PopulateDictionariesCollection always has an
		/// instance to work on.
		/// </summary>
		public DictionaryCollection Dictionaries {
			get { 
				if(dictionaries == null)
					dictionaries = new DictionaryCollection();	
				return dictionaries; 
			}
		}
		/// <summary>
		/// The helper's own dictionaries are added before the shared ones, so they are found first
		/// by FindWord and GetCustomDictionary. sharedDictionaries is read only when useShared is
		/// true.
		/// </summary>
		protected virtual void PopulateDictionariesCollection(DictionaryCollection items, DictionaryCollection sharedDictionaries, bool useShared) {
			Dictionaries.Clear();
			PopulateDictionariesCollectionCore(items);
			if(useShared) {
				PopulateDictionariesCollectionCore(sharedDictionaries);
			}
		}
		/// <summary>
		/// A dictionary is accepted when its culture equals the helper's, when it is invariant, or
		/// when the helper itself is invariant, in which case everything is accepted. For an en-US
		/// helper, en-US and invariant dictionaries pass and de-DE is skipped. A null items throws
		/// on Count.
		/// </summary>
		void PopulateDictionariesCollectionCore(DictionaryCollection items) {
			for(int i = 0; i < items.Count; i++)
				if(items[i].Culture.Equals(Culture) || 
					items[i].Culture.Equals(CultureInfo.InvariantCulture) ||
					Culture.Equals(CultureInfo.InvariantCulture))
				AddDictionaryItem(items[i]);
		}
		/// <summary>
		/// Only the first dictionary offering non-null alphabet characters while the alphabet is
		/// still empty defines it; later ones are added without touching it.
		/// </summary>
		protected virtual void AddDictionaryItem(ISpellCheckerDictionary dictionary) {
			Dictionaries.Add(dictionary);
			char[] alphabet = dictionary.AlphabetChars;
			if(CanCreateAlphabet(alphabet))
				CreateAlphabet(alphabet);
		}
		protected bool CanCreateAlphabet(char[] alphabet) {
			return EmptyAlphabet && alphabet != null;
		}
		protected virtual void CreateAlphabet(char[] fAlphabet) {
			alphabet = new Alphabet();
			alphabet.AddRange(fAlphabet);
		}
		/// <summary>
		/// Returns true at the first dictionary that knows the word and false for an empty list.
		/// </summary>
		public virtual bool FindWord(string word) {
			foreach(ISpellCheckerDictionary dictionary in Dictionaries)
				if(dictionary.FindWord(word))
					return true;
			return false;
		}
		DoubleMetaphoneAlgorithm doubleMetaphoneAlgorithm = null;
		/// <summary>
		/// One algorithm instance is created on first use and reused for every later call.
		/// </summary>
		protected DoubleMetaphoneAlgorithm DoubleMetaphoneAlgorithm {
			get {
				if(doubleMetaphoneAlgorithm == null)
					doubleMetaphoneAlgorithm = new DoubleMetaphoneAlgorithm();
				return doubleMetaphoneAlgorithm;
			}
		}
		/// <summary>
		/// Looks up the word's primary metaphone code in each exact-culture dictionary that
		/// provides metaphone indexes, walking each index list backwards. A candidate is added only
		/// if it is new to the collection, non-empty, and within maxDistance by Levenshtein
		/// distance; its weight comes from IndistinctComparer. Invariant dictionaries are skipped
		/// here even though they are in the list.
		/// </summary>
		protected internal virtual void GetDoubleMetaphoneSuggs(string word, SuggestionCollection suggestions, int maxDistance, GetStopStatus handler) {
			if(!CanUseDoubleMetaphone())
				return;
			Metaphone primary;
			Metaphone secondary;
			DoubleMetaphoneAlgorithm.DoubleMetaphone(word, out primary, out secondary, Culture);
			foreach(ISpellCheckerDictionary dictionary in Dictionaries) {
				if(dictionary.Culture.Equals(Culture)) {
					IDoubleMetaphoneIndexesProvider indexesProvider = dictionary as IDoubleMetaphoneIndexesProvider;
					if(indexesProvider == null)
						continue;
					List<int> indexes = null;
					if(indexesProvider.DoubleMetaphoneIndexes.TryGetValue(primary, out indexes)) {
						for(int i = indexes.Count - 1; i >= 0; i--) {
							int wordIndex = indexes[i];
							string suggestion = indexesProvider.GetWordByIndex(wordIndex);
							if(!suggestions.Contains(suggestion)) {
								// string.Compare puts null below every string and returns 0 for an
								// empty one, so only non-empty suggestions pass.
								if(string.Compare(suggestion, string.Empty) > 0) {
									int distance = LevenshteinAlgorithm.CalcDistance(word, suggestion, Culture, handler);
									float weight = IndistinctComparer.Compare(word, suggestion);
									if(distance <= maxDistance)
										suggestions.Add(new SuggestionBase(suggestion, distance, weight));
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Each dictionary gets its own NearMissStrategy, and the results are merged into one
		/// collection. An empty alphabet yields an empty collection without querying any
		/// dictionary.
		/// </summary>
		protected internal virtual SuggestionCollection GetNearMissSuggestions(string word, int distance, GetStopStatus handler) {
			if(!EmptyAlphabet) {
				SuggestionCollection result = new SuggestionCollection();
				foreach(ISpellCheckerDictionary dictionary in Dictionaries) {
					NearMissStrategy strategy = new NearMissStrategy(word, dictionary);
					SuggestionCollection suggestions = strategy.GetSuggestions(distance, handler);
					result.Merge(suggestions);
				}
				return result;
			}
			else return new SuggestionCollection();
		}
		/// <summary>
		/// Decided by the culture's English display name, so "English (United States)" qualifies
		/// while the invariant culture and non-English cultures do not.
		/// </summary>
		protected virtual bool CanUseDoubleMetaphone() {
			return culture.EnglishName.Contains("English");
		}
		/// <summary>
		/// Returns the first custom dictionary whose culture equals the helper's exactly, or null.
		/// An invariant custom dictionary is returned only when the helper itself is invariant.
		/// </summary>
		public virtual SpellCheckerCustomDictionary GetCustomDictionary() {
			for(int i = 0; i < Dictionaries.Count; i++)
				if((Dictionaries[i] is SpellCheckerCustomDictionary) && Culture.Equals((Dictionaries[i] as SpellCheckerCustomDictionary).Culture))
					return Dictionaries[i] as SpellCheckerCustomDictionary;
			return null;
		}
		public virtual void AddWord(string word) {
			SpellCheckerCustomDictionary customDictionary = GetCustomDictionary();
			// With no matching custom dictionary the word is silently dropped.
			if(customDictionary != null) customDictionary.AddWord(word);
		}
	}
}
