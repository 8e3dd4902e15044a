/*
 * Loads each kind of spell-checker dictionary and checks what it holds afterwards. The kinds are a
 * plain word list read from a file or from streams, a custom dictionary saved to its own file, an
 * ISpell dictionary, and an OpenOffice dictionary read with its affix file. Each test loads
 * through Load or LoadFromStream, then reads Loaded, WordCount, FindWord and AlphabetChars. Data
 * files are found through Checker.DataFile.
 */
using System.Globalization;
using System.IO;
using System.Text;
using ElteRia.Win.FastSpellChecker;
using Xunit;

namespace ElteRia.SpellChecker.Tests {
	public class DictionaryTests {
		static MemoryStream Stream(string text) {
			return new MemoryStream(Encoding.UTF8.GetBytes(text));
		}

		[Fact]
		public void WordListLoadsFromItsFileWithTheWordsLettersAsAlphabet() {
			SpellCheckerDictionary dictionary = new SpellCheckerDictionary(Checker.DataFile("en_US.txt"), Checker.English);
			int loaded = 0;
			dictionary.DictionaryLoaded += (s, e) => loaded++;
			dictionary.Load();

			Assert.True(dictionary.Loaded);
			Assert.Equal(1, loaded);
			Assert.Equal(25, dictionary.WordCount);
			Assert.True(dictionary.FindWord("Example"));
			Assert.False(dictionary.FindWord("exampel"));
			// No alphabet file is given, so the alphabet is the sorted set of letters used by the
			// words.
			Assert.Equal("abcdefhiklmnoprstuvwx", new string(dictionary.AlphabetChars));
		}

		[Fact]
		public void StreamsGiveTheWordsAndTheAlphabet() {
			SpellCheckerDictionary dictionary = new SpellCheckerDictionary();
			// The second stream supplies the alphabet as it stands. LoadAlphabetFromStream also
			// returns a stream's characters directly, and null for a null stream.
			dictionary.Load(Stream("zebra\napple\n"), Stream("abz"));
			Assert.True(dictionary.FindWord("zebra"));
			Assert.Equal("abz", new string(dictionary.AlphabetChars));

			Assert.Equal("xyz", new string(dictionary.LoadAlphabetFromStream(Stream("xyz"))));
			Assert.Null(dictionary.LoadAlphabetFromStream(null));
		}

		[Fact]
		public void CustomDictionaryStartsWithoutAFileAndSavesAddedWords() {
			string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			try {
				SpellCheckerCustomDictionary custom = new SpellCheckerCustomDictionary(path, Checker.English);
				// The file does not exist yet, but Load still marks the dictionary loaded. AddWord
				// and AddWords write the file straight away, lower-cased, since it is read back
				// here with no save call.
				custom.Load();
				Assert.True(custom.Loaded);
				custom.AddWord("Velvotec");
				custom.AddWords(new[] { "quote", "alpha" });

				string[] saved = File.ReadAllLines(path);
				// Sorted before comparing, because this test does not depend on the order of lines
				// in the file.
				System.Array.Sort(saved);
				Assert.Equal(new[] { "alpha", "quote", "velvotec" }, saved);
				SpellCheckerCustomDictionary reloaded = new SpellCheckerCustomDictionary(path, Checker.English);
				reloaded.Load();
				Assert.True(reloaded.FindWord("Velvotec"));
				reloaded.SaveAs(path + ".copy");
				Assert.Equal(new[] { "alpha", "quote", "velvotec" }, File.ReadAllLines(path + ".copy"));
			} finally {
				File.Delete(path);
				File.Delete(path + ".copy");
			}
		}

		[Fact]
		public void ISpellDictionaryWithoutItsAffixFileStaysEmptyAndNotLoaded() {
			// The affix file is missing, so the dictionary ends up not loaded with no words, and
			// Load throws nothing.
			SpellCheckerISpellDictionary dictionary = new SpellCheckerISpellDictionary(Checker.DataFile("ispell.dic"), Checker.DataFile("missing.aff"), Checker.English);
			dictionary.Load();
			Assert.False(dictionary.Loaded);
			Assert.Equal(0, dictionary.WordCount);
		}

		[Fact]
		public void OpenOfficeDictionaryTakesEncodingAndAlphabetFromTheAffixFile() {
			SpellCheckerOpenOfficeDictionary dictionary = new SpellCheckerOpenOfficeDictionary(Checker.DataFile("en_test.dic"), Checker.DataFile("en_test.aff"), Checker.English);
			dictionary.Load();

			// 28591 is the ISO-8859-1 code page, taken from the affix file. The alphabet keeps the
			// affix file's order rather than being sorted.
			Assert.Equal(28591, dictionary.Encoding.CodePage);
			Assert.Equal("esianrtolcdugmphbyfvkwz", new string(dictionary.AlphabetChars));
			// Forms such as writing and undoing are found, while unwrite is not.
			foreach(string word in new[] { "write", "writing", "do", "doing", "undo", "undoing", "café" })
				Assert.True(dictionary.FindWord(word), word);
			Assert.False(dictionary.FindWord("unwrite"));
			Assert.Equal(7, dictionary.WordCount);
		}

		[Fact]
		public void OpenOfficeDictionaryLoadsFromStreams() {
			SpellCheckerOpenOfficeDictionary dictionary = new SpellCheckerOpenOfficeDictionary();
			using(FileStream dic = File.OpenRead(Checker.DataFile("en_test.dic")))
			using(FileStream aff = File.OpenRead(Checker.DataFile("en_test.aff")))
				dictionary.LoadFromStream(dic, aff, null);

			Assert.True(dictionary.Loaded);
			Assert.True(dictionary.FindWord("café"));
			Assert.Equal("esianrtolcdugmphbyfvkwz", new string(dictionary.AlphabetChars));
		}
	}
}
