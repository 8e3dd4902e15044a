// Stand-in for SQL Server: RPC requests (sp_executesql, the program's stored procedures) run on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServer
{
	public partial class Session
	{
		void Rpc(byte[] p, TdsWriter w)
		{
			var r = new TdsReader(p); r.SkipAllHeaders();
			string proc;
			int nameLen = r.UShort();
			// Of the procedure ids a client may send in place of a name, only 10 (sp_executesql)
			// is known here. Others that SQL Server runs, such as sp_prepare and sp_execute,
			// become a name like "#11". That name is normally absent from pg_proc, so the call
			// ends in error 2812.
			if (nameLen == 0xFFFF) { int id = r.UShort(); proc = id == 10 ? "sp_executesql" : "#" + id; }
			else proc = Encoding.Unicode.GetString(r.Bytes(nameLen * 2));
			r.UShort(); // option flags
			var prms = new List<Param>();
			try
			{
				while (r.Pos < p.Length && p[r.Pos] != 0x80 && p[r.Pos] != 0xFF)
				{
					var prm = new Param { Name = r.BVarChar() };
					prm.ByRef = (r.Byte() & 0x01) != 0;
					prm.Value = r.ReadTypedValue(prm.Type);
					prms.Add(prm);
				}
			}
			catch (Exception e) { Error(w, e, 0xFE); return; }
			CallProcedure(proc, prms, w, false);
		}

		void CallProcedure(string proc, List<Param> prms, TdsWriter w, bool more)
		{
			string name = proc.Split('.').Last().Trim('[', ']', '"').ToLowerInvariant();
			try
			{
				if (name == "sp_executesql")
				{
					if (prms.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
					string stmt = prms[0].Value as string ?? "";
					var values = prms.Skip(prms.Count > 1 && string.IsNullOrEmpty(prms[1].Name) || prms.Count > 1 && prms[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase) ? 2 : 1).ToList();
					var stmts = Translator.Split(stmt);
					foreach (var s in stmts) Statement(s, values, w, 0xFF, true);
				}
				else if (name == "wy_pagination") Pagination(prms, w);
				else if (name == "sp_columns") Columns(prms, w);
				else CallFunction(name, proc, prms, w);
				// The RETURNSTATUS token always carries 0 here, whereas SQL Server sends the
				// integer that the procedure's RETURN statement gives.
				w.Byte(0x79); w.Int(0);
				int ordinal = 0;
				foreach (var prm in prms)
				{
					if (prm.ByRef)
					{
						w.Byte(0xAC); w.UShort(ordinal); w.BVarChar(prm.Name); w.Byte(1); w.Int(0); w.UShort(0x0001);
						prm.Type.WriteInfo(w); prm.Type.WriteValue(w, prm.Value);
					}
					ordinal++;
				}
				w.Done(0xFE, more ? 1 : 0, 0xE0, 0);
			}
			catch (Exception e) { Error(w, e, 0xFE); }
		}

		Param Get(List<Param> prms, string name) => prms.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));

		/// <summary>A procedure kept in PostgreSQL as a function of the same name (lower case): inputs by name,
		/// its OUT columns fill the OUTPUT parameters, a set-returning function gives a result set.</summary>
		void CallFunction(string name, string proc, List<Param> prms, TdsWriter w)
		{
			bool exists;
			using (var c = new NpgsqlCommand("select count(*) from pg_proc where proname = $1", pg))
			{
				c.Parameters.Add(new NpgsqlParameter { Value = name });
				exists = Convert.ToInt64(c.ExecuteScalar()) > 0;
			}
			if (!exists) throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
			var inputs = prms.Where(x => !x.ByRef).ToList();
			var sql = new StringBuilder("select * from \"" + name + "\"(");
			using var cmd = new NpgsqlCommand { Connection = pg };
			for (int i = 0; i < inputs.Count; i++)
			{
				if (i > 0) sql.Append(", ");
				sql.Append('"').Append(inputs[i].Name.TrimStart('@').ToLowerInvariant()).Append("\" => $").Append(i + 1);
				cmd.Parameters.Add(PgParam(inputs[i].Value));
			}
			cmd.CommandText = sql.Append(')').ToString();
			var outs = prms.Where(x => x.ByRef).ToList();
			cmd.CommandTimeout = 0;
			using var rd = cmd.ExecuteReader();
			if (rd.FieldCount == 1 && rd.GetDataTypeName(0) == "void") return;
			if (outs.Count > 0)
			{
				if (rd.Read())
					for (int i = 0; i < rd.FieldCount; i++)
					{
						var o = outs.FirstOrDefault(x => string.Equals(x.Name.TrimStart('@'), rd.GetName(i), StringComparison.OrdinalIgnoreCase));
						if (o != null) o.Value = rd.IsDBNull(i) ? null : rd.GetValue(i);
					}
				return;
			}
			rd.Close();
			using var again = new NpgsqlCommand(cmd.CommandText, pg);
			foreach (NpgsqlParameter prm in cmd.Parameters) again.Parameters.Add(prm.Clone());
			RunCommand(again, w, 0xFF, 1, "select");
		}

		/// <summary>sp_columns: one row per column of the table in declared order; COLUMN_NAME (ordinal 3) in declared case.</summary>
		void Columns(List<Param> prms, TdsWriter w)
		{
			string table = Convert.ToString(Get(prms, "@table_name")?.Value ?? prms.FirstOrDefault()?.Value) ?? "";
			var rows = new List<object[]>();
			using (var c = new NpgsqlCommand(@"select a.attname, format_type(a.atttypid, a.atttypmod), not a.attnotnull, c.relname
				from pg_attribute a join pg_class c on c.oid = a.attrelid
				where c.relnamespace = 'public'::regnamespace and lower(c.relname) = lower($1) and a.attnum > 0 and not a.attisdropped order by a.attnum", pg))
			{
				c.Parameters.Add(new NpgsqlParameter { Value = Translator.Unquote(table.Split('.').Last()) });
				using var rd = c.ExecuteReader();
				int ord = 1;
				while (rd.Read())
					rows.Add(new object[] { Database, "dbo", Catalog.Spell(rd.GetString(3), null), Catalog.Spell(rd.GetString(0), null), rd.GetString(1), rd.GetBoolean(2) ? 1 : 0, ord++ });
			}
			// This returns only seven of the columns of SQL Server's sp_columns result.
			// TABLE_OWNER is always dbo, and TYPE_NAME holds PostgreSQL's format_type text instead
			// of a SQL Server type name.
			var cols = new List<Column>
			{
				new Column { Name = "TABLE_QUALIFIER", Type = TdsType.NVarChar(128) }, new Column { Name = "TABLE_OWNER", Type = TdsType.NVarChar(128) },
				new Column { Name = "TABLE_NAME", Type = TdsType.NVarChar(128) }, new Column { Name = "COLUMN_NAME", Type = TdsType.NVarChar(128) },
				new Column { Name = "TYPE_NAME", Type = TdsType.NVarChar(128) }, new Column { Name = "NULLABLE", Type = TdsType.Int(2) },
				new Column { Name = "ORDINAL_POSITION", Type = TdsType.Int(4) }
			};
			WriteResult(w, cols, rows, false);
			w.Done(0xFF, 0x11, 0xC1, rows.Count);
		}

		/// <summary>WY_Pagination: one page of "[distinct] show from tbl where 1=1 where order by order", the total, the page count and the SQL.</summary>
		void Pagination(List<Param> prms, TdsWriter w)
		{
			string S(string n) => Convert.ToString(Get(prms, n)?.Value) ?? "";
			bool B(string n) { var v = Get(prms, n)?.Value; return v != null && Convert.ToBoolean(v); }
			int I(string n, int d) { var v = Get(prms, n)?.Value; return v == null ? d : Convert.ToInt32(v); }
			string show = S("@fieldNameShow"); if (show.Trim() == "") show = "*";
			string order = S("@fieldOrder"); if (order.Trim() == "") order = S("@fieldKey");
			int size = I("@pageSize", 10); if (size <= 0) size = 10;
			int page = Math.Max(1, I("@pageCurrentSize", 1));
			string from = " from " + S("@tblName") + " where 1=1 " + S("@fieldWhere");
			string select = "select " + (B("@fieldDistinct") ? "distinct " : "") + show + from;
			string ordered = select + (order.Trim() == "" ? "" : " order by " + order + (B("@Order") ? " desc" : ""));
			var cat = Catalog.Get(Database, pg);
			spelled = Translator.Spellings(ordered);
			int counts;
			using (var c = new NpgsqlCommand("select count(*) from (" + Translator.Translate(select, cat, null, out _) + ") as t", pg))
				counts = Convert.ToInt32(c.ExecuteScalar());
			using (var c = new NpgsqlCommand(Translator.Translate(ordered, cat, null, out _) + " limit " + size + " offset " + (long)(page - 1) * size, pg))
				RunCommand(c, w, 0xFF, 1, "select");
			void Set(string n, object v) { var o = Get(prms, n); if (o != null) o.Value = v; }
			Set("@Counts", counts);
			Set("@pageCount", (counts + size - 1) / size);
			Set("@strSql", ordered);
		}
	}
}
