// Stand-in for the ElteRia spell checker's affix decompressors: expand ISpell and MySpell/Hunspell word lists.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace ElteRia.Win.FastSpellChecker.Native {
	/// <summary>
	/// Reads an ISpell affix file ("prefixes"/"suffixes", "flag *X:", "COND > -STRIP,ADD") and adds every word of
	/// the word list ("word/FLAGS") with all the forms its flags allow.
	/// </summary>
	public class AffixISpellDecompressor {
		protected class AffixRule {
			public AffixElementKind Kind;
			public string Flag;
			public bool CrossProduct;
			public string Strip;
			public string Add;
			public Regex Condition;
		}
		readonly List<AffixRule> rules = new List<AffixRule>();
		SpellCheckerISpellDictionary dictionary;
		protected List<AffixRule> Rules { get { return rules; } }
		protected SpellCheckerISpellDictionary Dictionary { get { return dictionary; } }

		public bool DecompressDictionary(SpellCheckerISpellDictionary dictionary) {
			try {
				using(FileStream dic = File.OpenRead(dictionary.DictionaryPath))
				using(FileStream aff = File.OpenRead(dictionary.GrammarPath))
					return DecompressDictionary(dictionary, dic, aff);
			} catch(Exception) {
				return false;
			}
		}
		/// <summary>
		/// False when a stream is missing or cannot be read. The streams stay open.
		/// </summary>
		public bool DecompressDictionary(SpellCheckerISpellDictionary dictionary, Stream dictionaryStream, Stream grammarStream) {
			if(dictionary == null || dictionaryStream == null || grammarStream == null) return false;
			try {
				this.dictionary = dictionary;
				rules.Clear();
				ReadAffixes(new StreamReader(grammarStream, dictionary.Encoding));
				ReadWords(new StreamReader(dictionaryStream, dictionary.Encoding));
				return true;
			} catch(Exception) {
				return false;
			} finally {
				this.dictionary = null;
			}
		}
		protected static string StripComment(string line) {
			int index = line.IndexOf('#');
			return (index >= 0 ? line.Substring(0, index) : line).Trim();
		}
		protected virtual void ReadAffixes(TextReader reader) {
			AffixElementKind kind = AffixElementKind.None;
			string flag = null;
			bool cross = false;
			string line;
			while((line = reader.ReadLine()) != null) {
				line = StripComment(line);
				string lower = line.ToLowerInvariant();
				if(lower == "prefixes" || lower == "suffixes") {
					kind = lower == "prefixes" ? AffixElementKind.Prefix : AffixElementKind.Suffix;
					flag = null;
				} else if(lower.StartsWith("flag ")) {
					string name = line.Substring(5).Trim().TrimEnd(':');
					cross = name.StartsWith("*");
					flag = name.TrimStart('*', '~');
				} else if(flag != null && kind != AffixElementKind.None && line.Contains(">")) {
					string[] parts = line.Split('>');
					string change = parts[1].Replace(" ", "").Replace("\t", "");
					string strip = string.Empty, add = change;
					if(change.StartsWith("-")) {
						string[] stripAdd = change.Substring(1).Split(',');
						strip = stripAdd[0];
						add = stripAdd.Length > 1 && stripAdd[1] != "-" ? stripAdd[1] : string.Empty;
					}
					AddRule(kind, flag, cross, strip, add, parts[0].Replace(" ", "").Replace("\t", ""));
				}
			}
		}
		protected void AddRule(AffixElementKind kind, string flag, bool cross, string strip, string add, string condition) {
			if(string.IsNullOrEmpty(condition)) condition = ".";
			AffixRule rule = new AffixRule();
			rule.Kind = kind;
			rule.Flag = flag;
			rule.CrossProduct = cross;
			rule.Strip = strip;
			rule.Add = add;
			rule.Condition = new Regex(kind == AffixElementKind.Prefix ? "^" + condition : condition + "$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
			rules.Add(rule);
		}
		protected virtual void ReadWords(TextReader reader) {
			string line;
			while((line = reader.ReadLine()) != null) {
				line = line.Trim();
				if(line.Length == 0) continue;
				int slash = line.IndexOf('/');
				if(slash < 0) ExpandWord(line, new string[0]);
				else ExpandWord(line.Substring(0, slash), SplitFlags(line.Substring(slash + 1)));
			}
		}
		/// <summary>
		/// ISpell flags are single characters ("/ABC" or "/A/B/C").
		/// </summary>
		protected virtual string[] SplitFlags(string flags) {
			List<string> result = new List<string>();
			foreach(char c in flags)
				if(c != '/') result.Add(c.ToString());
			return result.ToArray();
		}
		static string Apply(AffixRule rule, string word) {
			if(!rule.Condition.IsMatch(word)) return null;
			bool lower = word == word.ToLowerInvariant();
			string add = lower ? rule.Add.ToLowerInvariant() : rule.Add;
			int stripLength = rule.Strip.Length;
			if(rule.Kind == AffixElementKind.Suffix) {
				if(!word.EndsWith(rule.Strip, StringComparison.OrdinalIgnoreCase) || stripLength >= word.Length && stripLength > 0) return null;
				return word.Substring(0, word.Length - stripLength) + add;
			}
			if(!word.StartsWith(rule.Strip, StringComparison.OrdinalIgnoreCase) || stripLength >= word.Length && stripLength > 0) return null;
			return add + word.Substring(stripLength);
		}
		/// <summary>
		/// Adds the word, its suffixed and prefixed forms, and prefixed suffix forms where both rules allow it.
		/// </summary>
		protected void ExpandWord(string word, string[] flags) {
			if(word.Length == 0) return;
			dictionary.AddWordCore(word);
			List<string> flagList = new List<string>(flags);
			foreach(AffixRule rule in rules) {
				if(!flagList.Contains(rule.Flag)) continue;
				string form = Apply(rule, word);
				if(form == null) continue;
				dictionary.AddWordCore(form);
				if(rule.Kind != AffixElementKind.Suffix || !rule.CrossProduct) continue;
				foreach(AffixRule prefix in rules) {
					if(prefix.Kind != AffixElementKind.Prefix || !prefix.CrossProduct || !flagList.Contains(prefix.Flag)) continue;
					string both = Apply(prefix, form);
					if(both != null) dictionary.AddWordCore(both);
				}
			}
		}
	}
	/// <summary>
	/// MySpell/Hunspell files: the affix file has SET, TRY, FLAG and PFX/SFX blocks; the word list starts with its
	/// word count.
	/// </summary>
	public class AffixOpenOfficeDecompressor : AffixISpellDecompressor {
		FlagTypes flagType = FlagTypes.OneChar;
		protected override void ReadAffixes(TextReader reader) {
			flagType = FlagTypes.OneChar;
			Dictionary<string, bool> cross = new Dictionary<string, bool>();
			string line;
			while((line = reader.ReadLine()) != null) {
				string[] parts = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if(parts.Length < 2 || parts[0].StartsWith("#")) continue;
				if(parts[0] == "TRY") Dictionary.FillAlphabetFromLine(parts[1]);
				else if(parts[0] == "FLAG") {
					string type = parts[1].ToLowerInvariant();
					flagType = type == "long" ? FlagTypes.TwoChar : type == "num" ? FlagTypes.Number : type.StartsWith("utf") ? FlagTypes.UTF8 : FlagTypes.OneChar;
				} else if((parts[0] == "PFX" || parts[0] == "SFX") && parts.Length >= 4) {
					AffixElementKind kind = parts[0] == "PFX" ? AffixElementKind.Prefix : AffixElementKind.Suffix;
					if(!cross.ContainsKey(parts[0] + parts[1])) {
						cross[parts[0] + parts[1]] = parts[2] == "Y";
						continue;
					}
					string add = parts[3].Split('/')[0];
					AddRule(kind, parts[1], cross[parts[0] + parts[1]], parts[2] == "0" ? string.Empty : parts[2], add == "0" ? string.Empty : add, parts.Length > 4 ? parts[4] : ".");
				}
			}
		}
		protected override void ReadWords(TextReader reader) {
			string line = reader.ReadLine();
			int count;
			if(line != null && !int.TryParse(line.Trim(), out count))
				base.ReadWords(new StringReader(line));
			base.ReadWords(new StringReader(ReadRest(reader)));
		}
		static string ReadRest(TextReader reader) {
			StringBuilder words = new StringBuilder();
			string line;
			while((line = reader.ReadLine()) != null) {
				int end = line.IndexOfAny(new char[] { ' ', '\t' });
				words.AppendLine(end >= 0 ? line.Substring(0, end) : line);
			}
			return words.ToString();
		}
		protected override string[] SplitFlags(string flags) {
			if(flagType == FlagTypes.Number)
				return flags.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			if(flagType != FlagTypes.TwoChar)
				return base.SplitFlags(flags);
			List<string> result = new List<string>();
			for(int i = 0; i + 1 < flags.Length; i += 2)
				result.Add(flags.Substring(i, 2));
			return result.ToArray();
		}
	}
	/// <summary>
	/// Reads single settings of a MySpell/Hunspell affix file; never throws.
	/// </summary>
	public static class AffixOpenOfficeFileReader {
		static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
		static string FindValue(TextReader reader, string keyword) {
			string line;
			while((line = reader.ReadLine()) != null) {
				line = line.Trim();
				if(line.StartsWith(keyword + " ") || line.StartsWith(keyword + "\t"))
					return line.Substring(keyword.Length).Trim();
			}
			return null;
		}
		static Encoding ToEncoding(string name) {
			if(string.IsNullOrEmpty(name)) return null;
			name = name.ToUpperInvariant();
			if(name.StartsWith("ISO8859")) name = "ISO-8859" + name.Substring(7);
			else if(name.StartsWith("MICROSOFT-CP")) name = "WINDOWS-" + name.Substring(12);
			try {
				return name == "UTF-8" ? new UTF8Encoding(false) : Encoding.GetEncoding(name);
			} catch(Exception) {
				return null;
			}
		}
		/// <summary>
		/// The encoding named by SET, or null for no file or no SET line.
		/// </summary>
		public static Encoding GetEncoding(string affixPath) {
			try {
				if(string.IsNullOrEmpty(affixPath) || !File.Exists(affixPath)) return null;
				using(StreamReader reader = new StreamReader(affixPath, Latin1))
					return ToEncoding(FindValue(reader, "SET"));
			} catch(Exception) {
				return null;
			}
		}
		/// <summary>
		/// As GetEncoding; the stream is rewound and left open.
		/// </summary>
		public static Encoding GetEncodingFromStream(Stream stream) {
			if(stream == null) return null;
			try {
				return ToEncoding(FindValue(new StreamReader(stream, Latin1, false, 1024, true), "SET"));
			} catch(Exception) {
				return null;
			} finally {
				if(stream.CanSeek) stream.Position = 0;
			}
		}
		/// <summary>
		/// The characters of the TRY line, or null.
		/// </summary>
		public static char[] GetAlphabetChars(string affixPath, Encoding encoding) {
			try {
				if(string.IsNullOrEmpty(affixPath) || !File.Exists(affixPath)) return null;
				using(StreamReader reader = new StreamReader(affixPath, encoding ?? Encoding.UTF8)) {
					string value = FindValue(reader, "TRY");
					return value == null ? null : value.ToCharArray();
				}
			} catch(Exception) {
				return null;
			}
		}
	}
}
