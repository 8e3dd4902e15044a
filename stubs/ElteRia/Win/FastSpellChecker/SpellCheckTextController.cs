// Stand-in for the ElteRia spell checker's text controller contract and its plain string implementation.
using System;
using System.Collections.Generic;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// Gives a strategy the words of a text. A word's position is its end; GetPrevPosition gives the end of the word before.
	/// </summary>
	public interface ISpellCheckTextController {
		string Text { get; }
		string GetPreviousWord(Position position);
		string GetWord(Position start, Position finish);
		Position GetPrevPosition(Position position);
		bool HasLetters(Position start, Position finish);
		bool CanDoNextStep(Position position);
		/// <summary>
		/// Start and end of the first word that ends after position; position itself for both when none is left.
		/// </summary>
		Position GetNextWordStart(Position position);
		Position GetNextPosition(Position position);
		Position TextEnd { get; }
		/// <summary>
		/// Puts text in place of start..finish and returns the new finish.
		/// </summary>
		Position ReplaceWord(Position start, Position finish, string text);
	}

	/// <summary>
	/// A string checked by IntPosition. A word is a run of letters and digits; ' ’ - / @ . : join two such runs.
	/// </summary>
	public class SpellCheckTextController : ISpellCheckTextController {
		string text;
		public SpellCheckTextController(string text) {
			this.text = text ?? string.Empty;
		}
		public string Text { get { return text; } }
		public Position TextEnd { get { return new IntPosition(text.Length); } }

		static bool IsWordChar(char c) { return char.IsLetterOrDigit(c); }
		static bool IsJoinChar(char c) { return "'’-/@.:".IndexOf(c) >= 0; }
		static int ToInt(Position position) {
			return position == null ? 0 : ((IntPosition)position).ActualIntPosition;
		}
		int Clamp(Position position) {
			return Math.Max(0, Math.Min(text.Length, ToInt(position)));
		}
		/// <summary>
		/// Every word as start and end, in text order.
		/// </summary>
		List<KeyValuePair<int, int>> GetWords() {
			List<KeyValuePair<int, int>> words = new List<KeyValuePair<int, int>>();
			int i = 0;
			while(i < text.Length) {
				if(!IsWordChar(text[i])) { i++; continue; }
				int start = i;
				while(i < text.Length) {
					if(IsWordChar(text[i])) { i++; continue; }
					int j = i;
					while(j < text.Length && IsJoinChar(text[j])) j++;
					if(j > i && j < text.Length && IsWordChar(text[j])) i = j;
					else break;
				}
				words.Add(new KeyValuePair<int, int>(start, i));
			}
			return words;
		}
		int FindNextWord(List<KeyValuePair<int, int>> words, int position) {
			for(int i = 0; i < words.Count; i++)
				if(words[i].Value > position) return i;
			return -1;
		}
		/// <summary>
		/// Index of the word before the one that ends at or before position, or -1.
		/// </summary>
		int FindPreviousWord(List<KeyValuePair<int, int>> words, int position) {
			int current = -1;
			for(int i = 0; i < words.Count && words[i].Value <= position; i++) current = i;
			return current - 1;
		}
		public string GetPreviousWord(Position position) {
			List<KeyValuePair<int, int>> words = GetWords();
			int index = FindPreviousWord(words, Clamp(position));
			return index < 0 ? string.Empty : text.Substring(words[index].Key, words[index].Value - words[index].Key);
		}
		public Position GetPrevPosition(Position position) {
			List<KeyValuePair<int, int>> words = GetWords();
			int index = FindPreviousWord(words, Clamp(position));
			return new IntPosition(index < 0 ? 0 : words[index].Value);
		}
		public string GetWord(Position start, Position finish) {
			int s = Clamp(start), f = Clamp(finish);
			return f > s ? text.Substring(s, f - s) : string.Empty;
		}
		public bool HasLetters(Position start, Position finish) {
			for(int i = Clamp(start); i < Clamp(finish); i++)
				if(char.IsLetter(text[i])) return true;
			return false;
		}
		public bool CanDoNextStep(Position position) {
			return FindNextWord(GetWords(), Clamp(position)) >= 0;
		}
		public Position GetNextWordStart(Position position) {
			List<KeyValuePair<int, int>> words = GetWords();
			int index = FindNextWord(words, Clamp(position));
			return index < 0 ? position : new IntPosition(words[index].Key);
		}
		public Position GetNextPosition(Position position) {
			List<KeyValuePair<int, int>> words = GetWords();
			int index = FindNextWord(words, Clamp(position));
			return index < 0 ? position : new IntPosition(words[index].Value);
		}
		public Position ReplaceWord(Position start, Position finish, string newText) {
			int s = Clamp(start), f = Math.Max(s, Clamp(finish));
			newText = newText ?? string.Empty;
			text = text.Substring(0, s) + newText + text.Substring(f);
			return new IntPosition(s + newText.Length);
		}
	}
}
