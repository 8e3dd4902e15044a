/*
 * Matches a word that begins with one of the prefixes http, https, www or ftp, compared
 * case-insensitively under the strategy's culture. A prefix longer than the word is skipped. The
 * prefix array is created on first use and then reused.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class UrlsRule: SpellCheckerRule
	{
		public UrlsRule(SearchStrategy strategy): base(strategy)
		{
		}
		string[] webSitePrefixes = null;
		protected string[] WebSitePrefixes 
		{
			get
			{
				if(webSitePrefixes == null) 
				{
					webSitePrefixes = new string[]{"http", "https", "www", "ftp"};
				}
				return webSitePrefixes;
			}
		}
		protected virtual bool IsWordPartOfUrl(string word)
		{
			// Because "http" is tested first, "https" words already match on it. Words such as
			// "httpd" or "wwwx" match as well.
			for(int i=0;i<WebSitePrefixes.Length;i++)
			{
				if(word.Length >= WebSitePrefixes[i].Length)
				{
					string firstWord = word.Substring(0, WebSitePrefixes[i].Length);
                    if (string.Compare(firstWord, webSitePrefixes[i], true, Culture) == 0)
                    {
						return true;
					}
				}
			}
			return false;
		}
		public override bool IsMet(string word)
		{
			return IsWordPartOfUrl(word);
		}
	}
}
