// Stand-in for SQL Server: one client connection (login, batches, RPC, transactions) run on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;
using Npgsql.Schema;

namespace SqlServer
{
	public class SqlError : Exception
	{
		public int Number; public byte Class;
		public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
	}

	public class Param
	{
		public string Name; public bool ByRef; public TdsType Type = new TdsType(); public object Value;
	}

	public partial class Session
	{
		readonly TdsStream io;
		NpgsqlConnection pg;
		public string Database = "master";
		string loginDatabase = "master";
		bool inTx, fmtOnly, browse, noCount;
		string isolation = "READ COMMITTED";
		Dictionary<string, string> spelled;
		static readonly byte[] TxDescriptor = { 1, 0, 0, 0, 0, 0, 0, 0 };

		public Session(Stream s) { io = new TdsStream(s); }

		readonly object gate = new object();
		bool busy, attention;
		NpgsqlCommand current;

		/// <summary>Requests are read on their own thread, so an ATTENTION cancels the running statement;
		/// its answer is DONE with DONE_ATTN in place of the cancelled request's results.</summary>
		public void Run()
		{
			var queue = new System.Collections.Concurrent.BlockingCollection<(byte type, byte[] payload, bool reset)>();
			var reader = new System.Threading.Thread(() =>
			{
				try
				{
					while (true)
					{
						byte type = io.ReadMessage(out var payload);
						if (type != 0x06) { queue.Add((type, payload, io.ResetRequested)); continue; }
						lock (gate)
						{
							if (busy) { attention = true; try { current?.Cancel(); } catch { } }
							else { var a = new TdsWriter(); a.Done(0xFD, 0x20, 0, 0); io.WriteMessage(0x04, a.Buf.ToArray()); }
						}
					}
				}
				catch (Exception) { }
				finally { queue.CompleteAdding(); }
			}) { IsBackground = true };
			reader.Start();
			try
			{
				foreach (var (type, payload, reset) in queue.GetConsumingEnumerable())
				{
					var w = new TdsWriter();
					lock (gate) busy = true;
					if (reset) Reset(w);
					bool ok = true;
					switch (type)
					{
						case 0x12: w.Bytes(PreLogin()); break;
						case 0x10: ok = Login(payload, w); break;
						case 0x01: Batch(payload, w); break;
						case 0x03: Rpc(payload, w); break;
						case 0x0E: TransactionRequest(payload, w); break;
						// Any other request type, bulk load (0x07) among them, gets error 4002 in
						// this stub, whereas SQL Server serves bulk load.
						default: w.Message(true, 4002, 16, "unsupported request type " + type); w.Done(0xFD, 0x02, 0, 0); break;
					}
					lock (gate)
					{
						busy = false; current = null;
						if (attention) { attention = false; w = new TdsWriter(); w.Done(0xFD, 0x20, 0, 0); }
						io.WriteMessage(0x04, w.Buf.ToArray());
					}
					if (!ok) return;
				}
			}
			catch (IOException) { }
			catch (Exception e) { Console.Error.WriteLine(e); }
			finally { pg?.Dispose(); }
		}

		static byte[] PreLogin()
		{
			// VERSION 10.0, ENCRYPTION not supported, INSTOPT, THREADID, MARS off
			var opts = new (byte tok, byte[] data)[] {
				(0, new byte[] { 10, 0, 0x16, 0x00, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
			var ms = new MemoryStream(); int off = opts.Length * 5 + 1;
			foreach (var o in opts) { ms.WriteByte(o.tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)o.data.Length); off += o.data.Length; }
			ms.WriteByte(0xFF);
			foreach (var o in opts) ms.Write(o.data, 0, o.data.Length);
			return ms.ToArray();
		}

		bool Login(byte[] p, TdsWriter w)
		{
			var r = new TdsReader(p);
			int packetSize = BitConverter.ToInt32(p, 8);
			byte flags2 = p[25], flags3 = p[27];
			string Field(int at) { int off = r.B[at] | (r.B[at + 1] << 8), len = r.B[at + 2] | (r.B[at + 3] << 8); return Encoding.Unicode.GetString(p, off, len * 2); }
			string user = Field(40);
			int poff = p[44] | (p[45] << 8), plen = p[46] | (p[47] << 8);
			var pw = new byte[plen * 2];
			for (int i = 0; i < pw.Length; i++) { byte b = (byte)(p[poff + i] ^ 0xA5); pw[i] = (byte)((b << 4) | (b >> 4)); }
			string password = Encoding.Unicode.GetString(pw), db = Field(68);
			if ((flags2 & 0x80) != 0)
			{
				w.Message(true, 18452, 14, "Login failed. Integrated (Windows) authentication is not supported by this server; use a SQL login (User ID/Password).");
				w.Done(0xFD, 0x02, 0, 0); return false;
			}
			if (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || password != Program.Password)
			{
				w.Message(true, 18456, 14, "Login failed for user '" + user + "'.");
				w.Done(0xFD, 0x02, 0, 0); return false;
			}
			try { Use(string.IsNullOrEmpty(db) ? "master" : db, w); }
			catch (SqlError e)
			{
				w.Message(true, 4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed. " + e.Message);
				w.Done(0xFD, 0x02, 0, 0); return false;
			}
			loginDatabase = Database;
			w.Sized(0xE3, t => { t.Byte(7); t.Byte(5); t.Bytes(TdsType.Collation); t.Byte(0); });
			w.EnvChange(2, "us_english", "");
			io.PacketSize = packetSize >= 512 && packetSize <= 32767 ? packetSize : 8000;
			w.EnvChange(4, io.PacketSize.ToString(), "4096");
			w.Sized(0xAD, t =>
			{
				t.Byte(1); t.Byte(0x74); t.Byte(0); t.Byte(0); t.Byte(4);
				t.BVarChar("Microsoft SQL Server"); t.Byte(10); t.Byte(0); t.Byte(0x16); t.Byte(0x00);
			});
			if ((flags3 & 0x10) != 0) { w.Byte(0xAE); w.Byte(0xFF); }
			w.Done(0xFD, 0, 0, 0);
			return true;
		}

		/// <summary>Switches to a database (its PostgreSQL database of the same name, any case).</summary>
		void Use(string name, TdsWriter w)
		{
			string real = Program.FindDatabase(name);
			if (real == null) throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
			if (inTx) throw new SqlError(226, "USE statement not allowed within a transaction.");
			var c = new NpgsqlConnection(Program.PgConnectionString(real));
			c.Open();
			pg?.Dispose();
			pg = c;
			string old = Database; Database = real;
			w.EnvChange(1, real, old);
		}

		void Reset(TdsWriter w)
		{
			if (inTx) { try { Exec("ROLLBACK"); } catch { } inTx = false; }
			fmtOnly = browse = noCount = false; isolation = "READ COMMITTED";
			if (!string.Equals(Database, loginDatabase, StringComparison.OrdinalIgnoreCase)) try { Use(loginDatabase, new TdsWriter()); } catch { }
			w.Sized(0xE3, t => { t.Byte(18); t.Byte(0); t.Byte(0); });
		}

		void Exec(string sql) { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }

		void TransactionRequest(byte[] p, TdsWriter w)
		{
			var r = new TdsReader(p); r.SkipAllHeaders();
			int req = r.UShort();
			try
			{
				switch (req)
				{
					case 5: // begin
						{
							int iso = r.Byte();
							string level = iso switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => isolation };
							Begin(level, w);
							break;
						}
					case 7: case 8: // commit, rollback
						{
							r.Byte(); // name
							EndTx(req == 7, w);
							break;
						}
					default: throw new SqlError(4002, "transaction request " + req + " not supported");
				}
				w.Done(0xFD, 0, 0, 0);
			}
			catch (Exception e) { Error(w, e, 0xFD); }
		}

		void Begin(string level, TdsWriter w)
		{
			// A BEGIN inside an open transaction does nothing here, and the next COMMIT or
			// ROLLBACK ends the whole transaction. SQL Server instead counts nested BEGIN
			// TRANSACTIONs in @@TRANCOUNT and commits only when the count falls to zero.
			if (!inTx) { Exec("BEGIN ISOLATION LEVEL " + level); inTx = true; }
			w.EnvChangeBytes(8, TxDescriptor, new byte[0]);
		}

		void EndTx(bool commit, TdsWriter w)
		{
			// A ROLLBACK with no open transaction succeeds silently here, whereas SQL Server
			// raises error 3903 for it.
			if (inTx)
			{
				inTx = false;
				Exec(commit ? "COMMIT" : "ROLLBACK");
			}
			else if (commit) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
			w.EnvChangeBytes(commit ? (byte)9 : (byte)10, new byte[0], TxDescriptor);
		}

		/// <summary>An ERROR token and a DONE with the error bit.</summary>
		void Error(TdsWriter w, Exception e, byte doneToken)
		{
			var (num, cls, msg) = MapError(e);
			w.Message(true, num, cls, msg);
			w.Done(doneToken, 0x02, 0, 0);
		}

		public static (int, byte, string) MapError(Exception e)
		{
			if (e is SqlError se) return (se.Number, se.Class, se.Message);
			if (e is PostgresException pe)
			{
				int n = pe.SqlState switch
				{
					"23505" => 2627, "23503" => 547, "42P01" => 208, "42703" => 207, "42601" => 102, "42883" => 195,
					"40001" => 1205, "40P01" => 1205, "55P03" => 1222, "22P02" => 245, "22007" => 241, "22008" => 242,
					"22003" => 8115, "23502" => 515, "22001" => 8152, "22012" => 8134, "57014" => 3980, _ => 50000
				};
				// Every deadlock message names process 51 here, whereas SQL Server names the
				// session's own process id.
				string msg = n == 1205 ? "Transaction (Process ID 51) was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction. (" + pe.MessageText + ")" : pe.MessageText;
				return (n, 16, msg);
			}
			if (e is NpgsqlException ne && ne.InnerException != null) return MapError(ne.InnerException);
			return (50000, 16, e.Message);
		}

		void Batch(byte[] p, TdsWriter w)
		{
			var r = new TdsReader(p); r.SkipAllHeaders();
			string text = Encoding.Unicode.GetString(p, r.Pos, p.Length - r.Pos);
			try
			{
				var stmts = Translator.Split(text);
				// The first failing statement ends the whole batch here. SQL Server instead goes
				// on to the next statement after most statement-level errors, such as a constraint
				// violation.
				for (int i = 0; i < stmts.Count; i++)
					Statement(stmts[i], null, w, 0xFD, i < stmts.Count - 1);
				if (stmts.Count == 0) w.Done(0xFD, 0, 0, 0);
			}
			catch (Exception e) { Error(w, e, 0xFD); }
		}

		/// <summary>Runs one T-SQL statement; writes its results and a DONE token (with DONE_MORE when more follows).</summary>
		void Statement(string tsql, List<Param> prms, TdsWriter w, byte doneToken, bool more)
		{
			int moreBit = more ? 1 : 0;
			var words = Translator.Words(tsql, 4);
			string first = words.Count > 0 ? words[0] : "";
			if (first == "set")
			{
				string opt = words.Count > 1 ? words[1] : "";
				bool on = words.Count > 2 && words[2] == "on";
				if (opt == "fmtonly") fmtOnly = on;
				else if (opt == "no_browsetable") browse = on;
				else if (opt == "nocount") noCount = on;
				else if (opt == "transaction")
				{
					var m = System.Text.RegularExpressions.Regex.Match(tsql, @"level\s+(read\s+uncommitted|read\s+committed|repeatable\s+read|serializable|snapshot)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
					if (m.Success) isolation = System.Text.RegularExpressions.Regex.Replace(m.Groups[1].Value.ToUpperInvariant(), @"\s+", " ").Replace("SNAPSHOT", "REPEATABLE READ");
				}
				// Any other SET option, XACT_ABORT or ANSI_NULLS for instance, is accepted and
				// ignored here, whereas SQL Server applies it to the session.
				w.Done(doneToken, moreBit, 0xC1, 0);
				return;
			}
			if (first == "use") { Use(Translator.Unquote(words[1]), w); w.Done(doneToken, moreBit, 0, 0); return; }
			if (first == "begin" && words.Count > 1 && words[1].StartsWith("tran")) { Begin(isolation, w); w.Done(doneToken, moreBit, 0, 0); return; }
			if ((first == "commit" || first == "rollback") && (words.Count == 1 || words[1].StartsWith("tran") || words[1] == "work"))
			{ EndTx(first == "commit", w); w.Done(doneToken, moreBit, 0, 0); return; }
			if (fmtOnly && first != "select") { w.Done(doneToken, moreBit, 0, 0); return; }

			var cat = Catalog.Get(Database, pg);
			spelled = Translator.Spellings(tsql);
			string sql = Translator.Translate(tsql, cat, prms, out var order);
			using var cmd = new NpgsqlCommand(sql, pg);
			if (prms != null)
				foreach (var name in order)
				{
					var prm = prms.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
					if (prm == null) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
					cmd.Parameters.Add(PgParam(prm.Value));
				}
			try { RunCommand(cmd, w, doneToken, moreBit, first); }
			finally { if (Translator.IsDdl(first)) Catalog.Invalidate(); }
		}

		public static NpgsqlParameter PgParam(object v)
		{
			if (v == null || v is DBNull) return new NpgsqlParameter { Value = DBNull.Value, NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Unknown };
			if (v is byte[] b) return new NpgsqlParameter { Value = b, NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Bytea };
			string s = v switch
			{
				DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF").TrimEnd('.'),
				bool bo => bo ? "1" : "0",
				IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
				_ => v.ToString()
			};
			return new NpgsqlParameter { Value = s, NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Unknown };
		}

		/// <summary>Executes a prepared PostgreSQL command and writes its result sets (all rows buffered) and DONE.</summary>
		void RunCommand(NpgsqlCommand cmd, TdsWriter w, byte doneToken, int moreBit, string verb)
		{
			int curCmd = verb switch { "select" => 0xC1, "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 };
			var behavior = fmtOnly ? CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo : browse ? CommandBehavior.KeyInfo : CommandBehavior.Default;
			cmd.CommandTimeout = 0;
			lock (gate) current = cmd;
			using var rd = cmd.ExecuteReader(behavior);
			bool any = false;
			do
			{
				if (rd.FieldCount == 0) continue;
				any = true;
				var schema = rd.GetColumnSchema();
				var rows = new List<object[]>();
				while (!fmtOnly && rd.Read())
				{
					var vals = new object[rd.FieldCount];
					for (int i = 0; i < vals.Length; i++) vals[i] = rd.IsDBNull(i) ? null : ReadValue(rd, i);
					rows.Add(vals);
				}
				var cols = Columns(schema, rows, fmtOnly || browse, spelled);
				WriteResult(w, cols, rows, fmtOnly || browse);
				w.Done(doneToken, moreBit | (noCount ? 0 : 0x10), 0xC1, rows.Count);
			} while (rd.NextResult());
			if (!any)
			{
				long n = rd.RecordsAffected;
				w.Done(doneToken, moreBit | (noCount || n < 0 ? 0 : 0x10), curCmd, Math.Max(0, n));
			}
		}

		static object ReadValue(NpgsqlDataReader rd, int i)
		{
			string t = rd.GetDataTypeName(i);
			if (t == "date") return rd.GetDateTime(i);
			if (t.StartsWith("time") && !t.StartsWith("timestamp")) return rd.GetValue(i).ToString();
			if (t == "numeric" || t.StartsWith("numeric(")) { try { return rd.GetDecimal(i); } catch (InvalidCastException) { return (decimal)rd.GetDouble(i); } }
			var v = rd.GetValue(i);
			return v is Array && !(v is byte[]) ? v.ToString() : v;
		}

		public static void WriteResult(TdsWriter w, List<Column> cols, List<object[]> rows, bool withBrowseInfo)
		{
			w.ColMetadata(cols);
			if (withBrowseInfo)
			{
				var tables = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct().ToList();
				w.Sized(0xA4, t => { foreach (var tn in tables) { t.Byte(1); t.UsVarChar(tn); } });
				w.Sized(0xA5, t =>
				{
					for (int i = 0; i < cols.Count; i++)
					{
						var c = cols[i];
						int tn = c.BaseTable == null ? 0 : tables.IndexOf(c.BaseTable) + 1;
						byte status = (byte)((c.IsKey ? 0x08 : 0) | (c.BaseTable == null ? 0x04 : 0) | (c.BaseColumn != null && c.BaseColumn != c.Name ? 0x20 : 0));
						t.Byte((byte)(i + 1)); t.Byte((byte)tn); t.Byte(status);
						if ((status & 0x20) != 0) t.BVarChar(c.BaseColumn);
					}
				});
			}
			foreach (var row in rows) w.Row(cols, row);
		}

		/// <summary>SQL Server column types for PostgreSQL result columns.</summary>
		static List<Column> Columns(IReadOnlyList<NpgsqlDbColumn> schema, List<object[]> rows, bool keyInfo, Dictionary<string, string> spelled)
		{
			var cols = new List<Column>();
			for (int i = 0; i < schema.Count; i++)
			{
				var s = schema[i];
				string tn = s.DataTypeName ?? "text";
				int paren = tn.IndexOf('('); string bt = paren > 0 ? tn.Substring(0, paren) : tn;
				bool baseCol = s.TableOID != 0;
				TdsType t;
				switch (bt)
				{
					case "integer": t = TdsType.Int(4); break;
					case "smallint": t = TdsType.Int(2); break;
					case "bigint":
						bool fits = rows.All(r => r[i] == null || (long)r[i] >= int.MinValue && (long)r[i] <= int.MaxValue);
						t = TdsType.Int(baseCol || !fits ? 8 : 4); break;
					case "boolean": t = new TdsType { Type = 0x68, Length = 1 }; break;
					case "double precision": t = new TdsType { Type = 0x6D, Length = 8 }; break;
					case "real": t = new TdsType { Type = 0x6D, Length = 4 }; break;
					case "numeric":
						{
							int p = s.NumericPrecision ?? 0, sc = s.NumericScale ?? 0;
							if (p == 0)
							{
								sc = rows.Select(r => r[i] == null ? 0 : (decimal.GetBits((decimal)r[i])[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max();
								p = 38;
							}
							t = new TdsType { Type = 0x6A, Precision = (byte)p, Scale = (byte)sc }; break;
						}
					case "timestamp without time zone": case "timestamp with time zone": t = new TdsType { Type = 0x2A, Scale = 7 }; break;
					case "date": t = new TdsType { Type = 0x28 }; break;
					case "uuid": t = new TdsType { Type = 0x24, Length = 16 }; break;
					case "bytea": t = new TdsType { Type = 0xA5, Length = 0xFFFF }; break;
					case "character":
						{
							int n = s.ColumnSize ?? 0;
							t = n > 0 && n <= 4000 ? new TdsType { Type = 0xEF, Length = n * 2 } : TdsType.NVarChar(0); break;
						}
					case "character varying": t = TdsType.NVarChar(s.ColumnSize ?? 0); break;
					default: t = TdsType.NVarChar(0); break;
				}
				var c = new Column { Name = Catalog.Spell(s.ColumnName, spelled), Type = t };
				if (keyInfo && baseCol && s.BaseTableName != null)
				{
					c.BaseTable = Catalog.Spell(s.BaseTableName, spelled); c.BaseColumn = Catalog.Spell(s.BaseColumnName, spelled); c.IsKey = s.IsKey == true;
					bool ident = s.IsIdentity == true || s.IsAutoIncrement == true;
					c.Flags = (s.AllowDBNull == false ? 0 : 1) | (ident ? 0x10 : 0x08); // the client reads updatability through mask 0x0B
				}
				else if (keyInfo) c.Flags = 0x01;
				cols.Add(c);
			}
			return cols;
		}
	}
}
