// Stand-in for the ElteRia spell checker's list of ignored words.
using System.Collections.Generic;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// Ignored ranges; an item marked Always ignores every occurrence of its word.
	/// </summary>
	public class IgnoreList : List<IgnoreListItem> {
		public void Add(Position start, Position finish, string word, bool always) {
			IgnoreListItem item;
			item.Start = start;
			item.End = finish;
			item.Word = word;
			item.Always = always;
			Add(item);
		}
		bool Matches(IgnoreListItem item, Position start, Position finish, string word) {
			return item.Word == word && (item.Always || Position.Equals(item.Start, start) && Position.Equals(item.End, finish));
		}
		public bool Contains(Position start, Position finish, string word) {
			return FindIndex(item => Matches(item, start, finish, word)) >= 0;
		}
		public void Remove(Position start, Position finish, string word) {
			int index = FindLastIndex(item => item.Word == word && Position.Equals(item.Start, start) && Position.Equals(item.End, finish));
			if(index >= 0) RemoveAt(index);
		}
	}
}
