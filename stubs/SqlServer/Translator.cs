// Stand-in for SQL Server: the light T-SQL -> PostgreSQL translation of the replacement.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServer
{
	/// <summary>Names of the tables, views and columns of one database, by lower-case name.</summary>
	public class Catalog
	{
		public Dictionary<string, string> Names = new Dictionary<string, string>();
		public HashSet<string> Relations = new HashSet<string>();
		/// <summary>Columns of a date/time type: T-SQL reads '' compared with them as 1900-01-01.</summary>
		public HashSet<string> DateColumns = new HashSet<string>();
		static readonly ConcurrentDictionary<string, Catalog> cache = new ConcurrentDictionary<string, Catalog>(StringComparer.OrdinalIgnoreCase);

		public static void Invalidate() => cache.Clear();

		/// <summary>Declared spelling of names (PostgreSQL folds unquoted names to lower case): from the prelude and schema files.</summary>
		public static readonly Dictionary<string, string> Declared = LoadDeclared();

		static Dictionary<string, string> LoadDeclared()
		{
			var d = new Dictionary<string, string>();
			foreach (var path in (Environment.GetEnvironmentVariable("VELVOTEC_SCHEMA") ?? "").Split(':', StringSplitOptions.RemoveEmptyEntries))
			{
				var files = System.IO.Directory.Exists(path) ? System.IO.Directory.GetFiles(path, "*.sql").OrderBy(f => f).ToArray() : System.IO.File.Exists(path) ? new[] { path } : new string[0];
				foreach (var f in files)
					foreach (var kv in Translator.Spellings(System.IO.File.ReadAllText(f)))
						if (kv.Value.Any(char.IsUpper) && !d.ContainsKey(kv.Key)) d[kv.Key] = kv.Value;
			}
			return d;
		}

		/// <summary>A result column's name: as spelled in the statement, else as declared.</summary>
		public static string Spell(string name, Dictionary<string, string> spelled)
		{
			if (name == "?column?") return "";
			if (name.Any(ch => char.IsUpper(ch) || ch > 127)) return name;
			string low = name.ToLowerInvariant();
			if (spelled != null && spelled.ContainsKey("(" + low) && !spelled.ContainsKey("as " + low)) return "";
			return spelled != null && spelled.TryGetValue(low, out var s) ? s : Declared.TryGetValue(low, out s) ? s : name;
		}

		public static Catalog Get(string db, NpgsqlConnection pg)
		{
			if (cache.TryGetValue(db, out var c)) return c;
			c = new Catalog();
			using var cmd = new NpgsqlCommand(@"select c.relname, 1 from pg_class c join pg_namespace n on n.oid = c.relnamespace
				where n.nspname = 'public' and c.relkind in ('r','v','m','p','f')
				union all select a.attname, case when a.atttypid in (1082, 1114, 1184) then 2 else 0 end from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
				where n.nspname = 'public' and c.relkind in ('r','v','m','p','f') and a.attnum > 0 and not a.attisdropped
				and c.relname not in ('sysobjects', 'sysdatabases')", pg);
			using (var rd = cmd.ExecuteReader())
				while (rd.Read())
				{
					string name = rd.GetString(0), low = name.ToLowerInvariant();
					if (rd.GetInt32(1) == 1) { c.Relations.Add(low); c.Names[low] = name; }
					else if (!c.Names.ContainsKey(low)) c.Names[low] = name;
					if (rd.GetInt32(1) == 2) c.DateColumns.Add(low);
				}
			cache[db] = c;
			return c;
		}
	}

	public static class Translator
	{
		enum K { Word, Bracket, DQuote, Str, Num, Param, Var, Op, Space }

		class Tok
		{
			public K Kind; public string Text;
			public string Low => Text.ToLowerInvariant();
			public override string ToString() => Text;
		}

		public const string Version = "Microsoft SQL Server 2008 (SP3) - 10.0.5500.0 (X64) \n\tVelvotec SQL Server replacement on PostgreSQL";

		static List<Tok> Lex(string s)
		{
			var list = new List<Tok>(); int i = 0;
			while (i < s.Length)
			{
				char c = s[i]; int st = i;
				if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; list.Add(new Tok { Kind = K.Space, Text = s.Substring(st, i - st) }); }
				else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; list.Add(new Tok { Kind = K.Space, Text = " " }); }
				else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; list.Add(new Tok { Kind = K.Space, Text = " " }); }
				else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
				{
					if (c != '\'') i++;
					var sb = new StringBuilder(); i++;
					while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
					list.Add(new Tok { Kind = K.Str, Text = sb.ToString() });
				}
				else if (c == '[') { int e = s.IndexOf(']', i); if (e < 0) e = s.Length - 1; list.Add(new Tok { Kind = K.Bracket, Text = s.Substring(i + 1, e - i - 1) }); i = e + 1; }
				else if (c == '"') { int e = s.IndexOf('"', i + 1); if (e < 0) e = s.Length - 1; list.Add(new Tok { Kind = K.DQuote, Text = s.Substring(i + 1, e - i - 1) }); i = e + 1; }
				else if (c == '@')
				{
					i++; bool var = i < s.Length && s[i] == '@'; if (var) i++;
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
					list.Add(new Tok { Kind = var ? K.Var : K.Param, Text = s.Substring(st, i - st) });
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				{
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
					list.Add(new Tok { Kind = K.Num, Text = s.Substring(st, i - st) });
				}
				else if (char.IsLetter(c) || c == '_' || c == '#')
				{
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
					list.Add(new Tok { Kind = K.Word, Text = s.Substring(st, i - st) });
				}
				else
				{
					string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
					if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "!<" || two == "!>") { list.Add(new Tok { Kind = K.Op, Text = two }); i += 2; }
					else { list.Add(new Tok { Kind = K.Op, Text = c.ToString() }); i++; }
				}
			}
			return list;
		}

		static readonly HashSet<string> Starters = new HashSet<string> { "select", "insert", "update", "delete", "create", "drop", "alter", "use", "truncate", "set", "begin", "commit", "rollback", "exec", "execute", "declare", "print", "grant" };

		/// <summary>The statements of a batch: split at ';' and where a new statement begins without one.</summary>
		public static List<string> Split(string batch)
		{
			var toks = Lex(batch); var res = new List<string>(); var cur = new List<Tok>(); int depth = 0;
			string First() => cur.FirstOrDefault(t => t.Kind == K.Word)?.Low;
			void Flush() { if (cur.Any(t => t.Kind != K.Space && !(t.Kind == K.Op && t.Text == ";"))) res.Add(Join(cur, true)); cur.Clear(); }
			Tok prev = null;
			foreach (var t in toks)
			{
				if (t.Kind == K.Op && t.Text == "(") depth++;
				if (t.Kind == K.Op && t.Text == ")") depth--;
				if (depth == 0 && t.Kind == K.Op && t.Text == ";") { Flush(); prev = null; continue; }
				if (depth == 0 && t.Kind == K.Word && Starters.Contains(t.Low) && cur.Count > 0 && First() != null)
				{
					string f = First(), w = t.Low, p = prev?.Low;
					bool tableDone = f == "create" && cur.Where(x => x.Kind == K.Word).Skip(1).FirstOrDefault()?.Low == "table" && cur.Any(x => x.Kind == K.Op && x.Text == ")");
					bool cont = (f == "create" && !tableDone) || f == "alter" || f == "grant"
						|| (w == "select" && ((f == "insert" && !cur.Any(x => x.Kind == K.Word && x.Low == "values")) || p == "union" || p == "all" || p == "except" || p == "intersect"))
						|| (w == "set" && f == "update")
						|| (f == "begin" && (w == "tran" || w == "transaction"))
						|| (p == "on" || p == "for" || p == "after");
					if (!cont) Flush();
				}
				cur.Add(t);
				if (t.Kind != K.Space) prev = t;
			}
			Flush();
			return res;
		}

		/// <summary>First spelling of each name in a text, by lower case.</summary>
		public static Dictionary<string, string> Spellings(string text)
		{
			var d = new Dictionary<string, string>();
			var toks = Lex(text).Where(t => t.Kind != K.Space).ToList();
			for (int i = 0; i < toks.Count; i++)
			{
				var t = toks[i];
				if (t.Kind != K.Word && t.Kind != K.Bracket && t.Kind != K.DQuote) continue;
				if (!d.ContainsKey(t.Low)) d[t.Low] = t.Text;
				if (t.Kind == K.Word && i + 1 < toks.Count && toks[i + 1].Text == "(") d["(" + t.Low] = t.Text;   // a function: its result column has no name
				if (i > 0 && toks[i - 1].Kind == K.Word && toks[i - 1].Low == "as") d["as " + t.Low] = t.Text;
			}
			return d;
		}

		/// <summary>The first n words of a statement, lower case.</summary>
		public static List<string> Words(string stmt, int n) =>
			Lex(stmt).Where(t => t.Kind == K.Word || t.Kind == K.Bracket || t.Kind == K.DQuote).Take(n).Select(t => t.Kind == K.Word ? t.Low : t.Text).ToList();

		public static string Unquote(string name) => name.Trim('[', ']', '"');

		public static bool IsDdl(string verb) => verb == "create" || verb == "drop" || verb == "alter";

		static string Join(List<Tok> toks, bool raw)
		{
			var sb = new StringBuilder();
			foreach (var t in toks)
				switch (t.Kind)
				{
					case K.Str: sb.Append('\'').Append(t.Text.Replace("'", "''")).Append('\''); break;
					case K.Bracket: sb.Append(raw ? "[" + t.Text + "]" : Quote(t.Text)); break;
					case K.DQuote: sb.Append(Quote(t.Text)); break;
					default: sb.Append(t.Text); break;
				}
			return sb.ToString();
		}

		static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

		/// <summary>T-SQL statement -> PostgreSQL. Parameters @x become $n; order gets their names by n.</summary>
		public static string Translate(string tsql, Catalog cat, List<Param> prms, out List<string> order)
		{
			order = new List<string>();
			var toks = Lex(tsql).ToList();
			string verb = toks.FirstOrDefault(t => t.Kind == K.Word)?.Low;
			var words = toks.Where(t => t.Kind == K.Word).Take(2).Select(t => t.Low).ToList();
			bool ddl = (verb == "create" || verb == "alter") && words.Count > 1 && words[1] == "table";
			var outl = new List<string>();
			Rewrite(toks, 0, toks.Count, cat, prms != null ? order : null, ddl, outl);
			return string.Concat(outl);
		}

		static int Next(List<Tok> t, int i, int end) { i++; while (i < end && t[i].Kind == K.Space) i++; return i; }
		static int Close(List<Tok> t, int open, int end)
		{
			int d = 0;
			for (int i = open; i < end; i++)
			{
				if (t[i].Kind == K.Op && t[i].Text == "(") d++;
				else if (t[i].Kind == K.Op && t[i].Text == ")" && --d == 0) return i;
			}
			return end;
		}
		static List<(int, int)> Args(List<Tok> t, int open, int close)
		{
			var res = new List<(int, int)>(); int d = 0, st = open + 1;
			for (int i = open + 1; i < close; i++)
			{
				if (t[i].Kind == K.Op && t[i].Text == "(") d++;
				else if (t[i].Kind == K.Op && t[i].Text == ")") d--;
				else if (d == 0 && t[i].Kind == K.Op && t[i].Text == ",") { res.Add((st, i)); st = i + 1; }
			}
			res.Add((st, close));
			return res;
		}

		/// <summary>The string at i is the right side of a comparison whose left side is a date/time column.</summary>
		static bool ComparedWithDate(List<Tok> t, int i, int start, Catalog cat)
		{
			int j = i - 1;
			while (j >= start && t[j].Kind == K.Space) j--;
			if (j < start || t[j].Kind != K.Op || !new[] { "=", "<", ">", "<=", ">=", "<>" }.Contains(t[j].Text)) return false;
			j--;
			while (j >= start && t[j].Kind == K.Space) j--;
			return j >= start && (t[j].Kind == K.Word || t[j].Kind == K.Bracket) && cat.DateColumns.Contains(Unquote(t[j].Text).ToLowerInvariant());
		}

		static bool Is(List<Tok> t, int i, int end, string word) => i < end && t[i].Kind == K.Word && t[i].Low == word;
		static bool IsOp(List<Tok> t, int i, int end, string op) => i < end && t[i].Kind == K.Op && t[i].Text == op;

		/// <summary>A T-SQL type name at i (with its length/precision) as a PostgreSQL type; inCast = CAST/CONVERT default lengths.</summary>
		static string MapType(List<Tok> t, ref int i, int end, bool inCast)
		{
			string name = t[i].Kind == K.Bracket ? t[i].Text.ToLowerInvariant() : t[i].Low;
			string args = null; int j = Next(t, i, end);
			if (IsOp(t, j, end, "("))
			{
				int c = Close(t, j, end);
				args = string.Concat(t.Skip(j + 1).Take(c - j - 1).Select(x => x.Text)).Trim().ToLowerInvariant();
				i = c;
			}
			string len = args == null ? (inCast ? "30" : "1") : args;
			switch (name)
			{
				case "int": case "integer": return "integer";
				case "bigint": return "bigint";
				// tinyint maps to smallint, which takes negative values and values above 255,
				// unlike SQL Server's tinyint, which only holds 0 to 255.
				case "smallint": case "tinyint": return "smallint";
				case "bit": return "boolean";
				case "decimal": case "numeric": case "dec": return "numeric(" + (args ?? "18,0") + ")";
				case "money": case "smallmoney": return "numeric(19,4)";
				case "float": return "double precision";
				case "real": return "real";
				case "datetime": case "smalldatetime": case "datetime2": return "timestamp";
				case "date": return "date";
				case "char": case "nchar": return "char(" + len + ")";
				case "varchar": case "nvarchar": return len == "max" ? "text" : "varchar(" + len + ")";
				case "text": case "ntext": case "sysname": return "text";
				case "image": case "varbinary": case "binary": return "bytea";
				case "uniqueidentifier": return "uuid";
			}
			return null;
		}

		static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
		{
			["111"] = "YYYY/MM/DD", ["120"] = "YYYY-MM-DD HH24:MI:SS", ["121"] = "YYYY-MM-DD HH24:MI:SS.MS", ["23"] = "YYYY-MM-DD",
			["112"] = "YYYYMMDD", ["102"] = "YYYY.MM.DD", ["101"] = "MM/DD/YYYY", ["108"] = "HH24:MI:SS", ["110"] = "MM-DD-YYYY", ["20"] = "YYYY-MM-DD HH24:MI:SS"
		};

		/// <summary>Rewrites tokens [start, end) into o. TOP n of a query block becomes a LIMIT at the block's end.</summary>
		static void Rewrite(List<Tok> t, int start, int end, Catalog cat, List<string> order, bool ddl, List<string> o)
		{
			string limit = null; Tok prevWord = null;
			for (int i = start; i < end; i++)
			{
				var k = t[i];
				switch (k.Kind)
				{
					case K.Space: o.Add(k.Text); continue;
					case K.Str:
						{
							string s = k.Text;
							if (s == "" && cat != null && ComparedWithDate(t, i, start, cat)) s = "1900-01-01";
							if (prevWord != null && (prevWord.Low == "like"))
								s = s.Replace("\\", "\\\\").Replace("[%]", "\\%").Replace("[_]", "\\_").Replace("[[]", "[");
							o.Add("'" + s.Replace("'", "''") + "'");
							prevWord = null; continue;
						}
					case K.Num: o.Add(k.Text); prevWord = null; continue;
					case K.Var:
						// In this stub @@rowcount and @@trancount always become the literal 0, and
						// @@version a fixed string, unlike SQL Server, where @@ROWCOUNT gives the
						// rows touched by the previous statement, @@TRANCOUNT the number of open
						// transactions, and @@VERSION the running server's real build.
						o.Add(k.Low == "@@version" ? "'" + Version.Replace("'", "''") + "'" : k.Low == "@@rowcount" ? "0" : k.Low == "@@trancount" ? "0" : k.Text);
						prevWord = null; continue;
					case K.Param:
						if (order == null) { o.Add(k.Text); continue; }
						int n = order.FindIndex(x => string.Equals(x, k.Text, StringComparison.OrdinalIgnoreCase));
						if (n < 0) { order.Add(k.Text); n = order.Count - 1; }
						o.Add("$" + (n + 1)); prevWord = null; continue;
					case K.Op:
						if (k.Text == "(")
						{
							int c = Close(t, i, end);
							o.Add("(");
							Rewrite(t, i + 1, c, cat, order, ddl, o);
							if (c < end) o.Add(")");
							i = c; prevWord = null; continue;
						}
						o.Add(k.Text == "!=" ? "<>" : k.Text == "!<" ? ">=" : k.Text == "!>" ? "<=" : k.Text);
						prevWord = null; continue;
				}
				// words and quoted names
				string low = k.Kind == K.Word ? k.Low : null;
				int nx = Next(t, i, end);
				if (k.Kind == K.Word)
				{
					if (low == "dbo" && IsOp(t, nx, end, ".")) { i = nx; continue; }
					if (IsOp(t, nx, end, ".") && IsOp(t, Next(t, nx, end), end, ".")) { i = Next(t, nx, end); continue; } // master..sysdatabases
					if (low == "top" && prevWord != null && (prevWord.Low == "select" || prevWord.Low == "distinct"))
					{
						int j = nx;
						if (IsOp(t, j, end, "(")) { int c = Close(t, j, end); var sub = new List<string>(); Rewrite(t, j + 1, c, cat, order, ddl, sub); limit = string.Concat(sub); j = c; }
						else limit = t[j].Text;
						int p = Next(t, j, end);
						// TOP n PERCENT clears the limit, so every row comes back, unlike SQL
						// Server, which returns only that percentage of the rows.
						if (Is(t, p, end, "percent")) { limit = null; j = p; }
						i = j; continue;
					}
					if ((low == "convert" || low == "cast") && IsOp(t, nx, end, "("))
					{
						int c = Close(t, nx, end); var args = Args(t, nx, c);
						string type, expr, style = null;
						if (low == "convert")
						{
							int ti = args[0].Item1; while (t[ti].Kind == K.Space) ti++;
							type = MapType(t, ref ti, args[0].Item2, true);
							var sub = new List<string>(); Rewrite(t, args[1].Item1, args[1].Item2, cat, order, ddl, sub); expr = string.Concat(sub);
							if (args.Count > 2) style = string.Concat(t.Skip(args[2].Item1).Take(args[2].Item2 - args[2].Item1).Select(x => x.Text)).Trim();
						}
						else
						{
							int asAt = -1, d = 0;
							for (int j = nx + 1; j < c; j++)
							{
								if (IsOp(t, j, c, "(")) d++; else if (IsOp(t, j, c, ")")) d--;
								else if (d == 0 && Is(t, j, c, "as")) asAt = j;
							}
							var sub = new List<string>(); Rewrite(t, nx + 1, asAt < 0 ? c : asAt, cat, order, ddl, sub); expr = string.Concat(sub);
							int ti = asAt < 0 ? c : Next(t, asAt, c);
							type = ti < c ? MapType(t, ref ti, c, true) : null;
						}
						if (type == null) type = "text";
						// A CONVERT style missing from DateStyles gives a plain cast with the
						// style ignored, unlike SQL Server, which formats by its full set of
						// styles (103, for one, gives dd/mm/yyyy).
						if (style != null && DateStyles.TryGetValue(style, out var fmt) && (type.StartsWith("char") || type.StartsWith("varchar") || type == "text"))
							o.Add("cast(to_char((" + expr + ")::timestamp, '" + fmt + "') as " + type + ")");
						else o.Add("cast(" + expr + " as " + type + ")");
						i = c; prevWord = null; continue;
					}
					// LIKE always becomes the case-insensitive ILIKE here, unlike SQL Server,
					// where LIKE's case sensitivity follows the collation of the compared text.
					if (low == "like") { o.Add("ilike"); prevWord = k; continue; }
					bool atStart = start == 0 && !t.Take(i).Any(x => x.Kind != K.Space);
					if (low == "delete" && atStart && !Is(t, nx, end, "from")) { o.Add("delete from"); prevWord = k; continue; }
					if (low == "insert" && atStart && !Is(t, nx, end, "into")) { o.Add("insert into"); prevWord = k; continue; }
					// GETDATE() becomes localtimestamp, which PostgreSQL fixes at the start of the
					// current transaction, unlike SQL Server, where each statement reads the clock
					// anew.
					if (low == "getdate" && IsOp(t, nx, end, "(")) { o.Add("localtimestamp"); i = Close(t, nx, end); prevWord = null; continue; }
					if (ddl)
					{
						if (low == "identity")
						{
							if (IsOp(t, nx, end, "(")) i = Close(t, nx, end);
							o.Add("generated by default as identity"); prevWord = k; continue;
						}
						int ti = i; string pgType = prevWord != null && prevWord.Low != "table" && prevWord.Low != "view" ? MapType(t, ref ti, end, false) : null;
						if (pgType != null && !cat.Names.ContainsKey(low)) { o.Add(pgType); i = ti; prevWord = k; continue; }
					}
					if (prevWord != null && prevWord.Low == "as" && !Starters.Contains(low) && low != "with")
					{
						o.Add(Quote(k.Text)); prevWord = null; continue;
					}
				}
				// names: catalog spelling, quoted
				string text = k.Text, key = text.ToLowerInvariant();
				bool call = IsOp(t, nx, end, "(");
				if (cat.Names.TryGetValue(key, out var real) && (!call || cat.Relations.Contains(key))) o.Add(Quote(real));
				else if (k.Kind == K.Word && ddl && prevWord != null && (prevWord.Low == "table" || prevWord.Low == "view")) o.Add(Quote(text));
				else if (k.Kind == K.Word && ddl && prevWord == null && IsColumnDefinition(t, i, start)) o.Add(Quote(text));
				else if (k.Kind == K.Word) o.Add(text);
				else o.Add(Quote(text));
				prevWord = k.Kind == K.Word ? k : new Tok { Kind = K.Word, Text = "\"" };
			}
			if (limit != null) o.Add(" limit " + limit);
		}

		/// <summary>In CREATE TABLE: a name right after "(" or "," of the column list.</summary>
		static bool IsColumnDefinition(List<Tok> t, int i, int start)
		{
			int p = i - 1; while (p >= start && t[p].Kind == K.Space) p--;
			return p >= start ? (t[p].Kind == K.Op && t[p].Text == ",") : start > 0;
		}
	}
}
