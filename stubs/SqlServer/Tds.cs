// Stand-in for SQL Server: TDS 7.4 packets, tokens and value encoding of the replacement.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
	/// <summary>Type of a column or parameter as it goes on the wire.</summary>
	public class TdsType
	{
		public byte Type;         // 0x26 INTN, 0x68 BITN, 0x6D FLTN, 0x6A DECIMALN, 0x6F DATETIMN, 0x2A DATETIME2N, 0x28 DATEN, 0xE7 NVARCHAR, 0xEF NCHAR, 0xA7/0xAF VARCHAR/CHAR, 0xA5 VARBINARY, 0x24 GUID, 0x6E MONEYN
		public int Length;        // max length (0xFFFF = MAX for the variable types)
		public byte Precision, Scale;
		public bool Plp => Length == 0xFFFF && (Type == 0xE7 || Type == 0xA7 || Type == 0xA5 || Type == 0xEF || Type == 0xAF || Type == 0xAD);

		public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // LCID 2052 (code page 936), case-insensitive
		public static Encoding Ansi;

		public static TdsType Int(int len) => new TdsType { Type = 0x26, Length = len };
		public static TdsType NVarChar(int chars) => new TdsType { Type = 0xE7, Length = chars <= 0 || chars > 4000 ? 0xFFFF : chars * 2 };

		public void WriteInfo(TdsWriter w)
		{
			w.Byte(Type);
			switch (Type)
			{
				case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E: w.Byte((byte)Length); break;
				case 0x6A: case 0x6C: w.Byte(17); w.Byte(Precision); w.Byte(Scale); break;
				case 0x2A: case 0x29: w.Byte(Scale); break;
				case 0x28: break;
				case 0xE7: case 0xEF: case 0xA7: case 0xAF: w.UShort(Length); w.Bytes(Collation); break;
				case 0xA5: case 0xAD: w.UShort(Length); break;
				default: throw new NotSupportedException("type 0x" + Type.ToString("X2"));
			}
		}

		public void WriteValue(TdsWriter w, object v)
		{
			if (v is DBNull) v = null;
			switch (Type)
			{
				case 0x26:
					if (v == null) { w.Byte(0); return; }
					w.Byte((byte)Length);
					long l = Convert.ToInt64(v is bool b0 ? (b0 ? 1 : 0) : v);
					for (int i = 0; i < Length; i++) w.Byte((byte)(l >> (8 * i)));
					return;
				case 0x68:
					if (v == null) { w.Byte(0); return; }
					w.Byte(1); w.Byte((byte)(v is bool bb ? (bb ? 1 : 0) : (Convert.ToDecimal(v) != 0 ? 1 : 0)));
					return;
				case 0x6D:
					if (v == null) { w.Byte(0); return; }
					w.Byte((byte)Length);
					if (Length == 4) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
					return;
				case 0x6E:
					if (v == null) { w.Byte(0); return; }
					long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
					w.Byte((byte)Length);
					if (Length == 4) w.Int((int)m); else { w.Int((int)(m >> 32)); w.Int((int)m); }
					return;
				case 0x6A: case 0x6C:
					{
						if (v == null) { w.Byte(0); return; }
						decimal d = decimal.Round(Convert.ToDecimal(v), Scale);
						int[] bits = decimal.GetBits(d);
						int cs = (bits[3] >> 16) & 0xFF;
						var mant = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | new BigInteger((uint)bits[0]);
						mant *= BigInteger.Pow(10, Scale - cs);
						w.Byte(17); w.Byte((byte)(d < 0 ? 0 : 1));
						byte[] mb = mant.ToByteArray();
						for (int i = 0; i < 16; i++) w.Byte(i < mb.Length ? mb[i] : (byte)0);
						return;
					}
				case 0x6F:
					{
						if (v == null) { w.Byte(0); return; }
						DateTime t = Convert.ToDateTime(v);
						w.Byte(8);
						w.Int((int)(t.Date - new DateTime(1900, 1, 1)).TotalDays);
						w.Int((int)Math.Round(t.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
						return;
					}
				case 0x2A: case 0x28:
					{
						if (v == null) { w.Byte(0); return; }
						DateTime t = v is DateOnly dOnly ? dOnly.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
						int days = (int)(t.Date - DateTime.MinValue).TotalDays;
						if (Type == 0x28) { w.Byte(3); }
						else
						{
							// scale 7: 5 bytes of 100ns units
							w.Byte(8); long ticks = t.TimeOfDay.Ticks;
							for (int i = 0; i < 5; i++) w.Byte((byte)(ticks >> (8 * i)));
						}
						w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
						return;
					}
				case 0x24:
					if (v == null) { w.Byte(0); return; }
					w.Byte(16); w.Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray());
					return;
				case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
					{
						byte[] data = null;
						if (v != null)
						{
							if (Type == 0xA5 || Type == 0xAD) data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
							else
							{
								string s = v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF").TrimEnd('.') : v is bool bv ? (bv ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
								data = (Type == 0xE7 || Type == 0xEF) ? Encoding.Unicode.GetBytes(s) : Ansi.GetBytes(s);
							}
						}
						if (Plp)
						{
							if (data == null) { w.Long(-1); return; }
							w.Long(data.Length);
							if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
							w.Int(0);
						}
						else
						{
							if (data == null) { w.UShort(0xFFFF); return; }
							if (data.Length > Length) Array.Resize(ref data, Length);
							w.UShort(data.Length); w.Bytes(data);
						}
						return;
					}
			}
			throw new NotSupportedException("type 0x" + Type.ToString("X2"));
		}
	}

	/// <summary>Builds the payload of a tabular-result message.</summary>
	public class TdsWriter
	{
		public MemoryStream Buf = new MemoryStream();
		public void Byte(byte b) => Buf.WriteByte(b);
		public void Bytes(byte[] b) => Buf.Write(b, 0, b.Length);
		public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
		public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
		public void BVarChar(string s) { s = s ?? ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		/// <summary>Token with a 2-byte length prefix filled in by the body.</summary>
		public void Sized(byte token, Action<TdsWriter> body)
		{
			var inner = new TdsWriter(); body(inner);
			Byte(token); UShort((int)inner.Buf.Length); inner.Buf.WriteTo(Buf);
		}

		public void EnvChange(byte type, string newValue, string oldValue) =>
			Sized(0xE3, t => { t.Byte(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

		public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
			Sized(0xE3, t => { t.Byte(type); t.Byte((byte)newValue.Length); t.Bytes(newValue); t.Byte((byte)oldValue.Length); t.Bytes(oldValue); });

		public void Message(bool error, int number, byte cls, string text, string proc = "") =>
			Sized(error ? (byte)0xAA : (byte)0xAB, t =>
			{
				// State and line number are always 1 and the server name is fixed in this stub.
				// SQL Server sends the error's real state, its own server name and the line that
				// raised the error.
				t.Int(number); t.Byte(1); t.Byte(cls); t.UsVarChar(text); t.BVarChar("VELVOTEC"); t.BVarChar(proc); t.Int(1);
			});

		public void Done(byte token, int status, int curCmd, long count)
		{
			Byte(token); UShort(status); UShort(curCmd); Long(count);
		}

		public void ColMetadata(IList<Column> cols)
		{
			Byte(0x81); UShort(cols.Count);
			foreach (var c in cols)
			{
				Int(0); UShort(c.Flags); c.Type.WriteInfo(this); BVarChar(c.Name);
			}
		}

		public void Row(IList<Column> cols, object[] values)
		{
			Byte(0xD1);
			for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(this, values[i]);
		}
	}

	public class Column
	{
		public string Name;
		public TdsType Type;
		public int Flags = 0x0009; // nullable, updatable unknown
		public string BaseTable, BaseColumn;
		public bool IsKey;
	}

	/// <summary>Reads and writes whole TDS messages over one socket.</summary>
	public class TdsStream
	{
		readonly Stream s;
		public int PacketSize = 4096;
		public bool ResetRequested;
		public TdsStream(Stream s) { this.s = s; }

		void ReadExact(byte[] b, int off, int n)
		{
			while (n > 0) { int r = s.Read(b, off, n); if (r <= 0) throw new EndOfStreamException(); off += r; n -= r; }
		}

		/// <summary>One message (all packets up to EOM): its type and payload.</summary>
		public byte ReadMessage(out byte[] payload)
		{
			var ms = new MemoryStream(); byte type = 0; var h = new byte[8]; bool first = true;
			ResetRequested = false;
			while (true)
			{
				ReadExact(h, 0, 8);
				// Either the reset-connection bit (0x08) or the reset-keeping-transaction bit
				// (0x10) sets this flag. Session.Reset then rolls back any open transaction in
				// both cases, whereas SQL Server keeps the transaction when only 0x10 is set.
				if (first) { type = h[0]; ResetRequested = (h[1] & 0x18) != 0; first = false; }
				int len = (h[2] << 8) | h[3];
				var body = new byte[len - 8]; ReadExact(body, 0, body.Length); ms.Write(body, 0, body.Length);
				if ((h[1] & 0x01) != 0) break;
			}
			payload = ms.ToArray();
			return type;
		}

		public void WriteMessage(byte type, byte[] payload)
		{
			int max = PacketSize - 8, off = 0; byte id = 1;
			do
			{
				int n = Math.Min(max, payload.Length - off);
				var p = new byte[n + 8];
				p[0] = type; p[1] = (byte)(off + n >= payload.Length ? 1 : 0);
				// Every packet carries SPID 51 in bytes 4 and 5 here, whereas SQL Server puts the
				// session's own process id there.
				p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = 0; p[5] = 51; p[6] = id++; p[7] = 0;
				Buffer.BlockCopy(payload, off, p, 8, n);
				s.Write(p, 0, p.Length);
				off += n;
			} while (off < payload.Length);
			s.Flush();
		}
	}

	/// <summary>Reads request payloads (RPC parameters, LOGIN7 fields).</summary>
	public class TdsReader
	{
		public readonly byte[] B; public int Pos;
		public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
		public byte Byte() => B[Pos++];
		public int UShort() { int v = B[Pos] | (B[Pos + 1] << 8); Pos += 2; return v; }
		public int Int() { int v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
		public long Long() { long v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
		public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
		public string BVarChar() { int n = Byte(); return Encoding.Unicode.GetString(Bytes(n * 2)); }
		public string UsVarChar() { int n = UShort(); return Encoding.Unicode.GetString(Bytes(n * 2)); }

		public void SkipAllHeaders()
		{
			int total = BitConverter.ToInt32(B, Pos);
			if (total >= 4 && total <= B.Length - Pos) Pos += total;
		}

		byte[] ReadPlp()
		{
			long total = Long();
			if (total == -1) return null;
			var ms = new MemoryStream();
			while (true) { int n = Int(); if (n == 0) break; ms.Write(Bytes(n), 0, n); }
			return ms.ToArray();
		}

		/// <summary>TYPE_INFO then the value of one RPC parameter.</summary>
		public object ReadTypedValue(TdsType t)
		{
			t.Type = Byte();
			switch (t.Type)
			{
				case 0x30: t.Length = 1; return Fixed(t, 1);
				case 0x32: t.Length = 1; return Fixed(t, 1);
				case 0x34: t.Length = 2; return Fixed(t, 2);
				case 0x38: t.Length = 4; return Fixed(t, 4);
				case 0x7F: t.Length = 8; return Fixed(t, 8);
				case 0x3B: t.Length = 4; return Fixed(t, 4);
				case 0x3E: t.Length = 8; return Fixed(t, 8);
				case 0x3D: t.Length = 8; return Fixed(t, 8);
				case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
					{
						t.Length = Byte(); int n = Byte();
						return n == 0 ? null : Decode(t.Type, Bytes(n), t);
					}
				case 0x6A: case 0x6C:
					{
						t.Length = Byte(); t.Precision = Byte(); t.Scale = Byte();
						int n = Byte(); if (n == 0) return null;
						int sign = Byte(); var mb = Bytes(n - 1);
						var mant = new BigInteger(mb, isUnsigned: true);
						// The value passes through .NET decimal, so a mantissa beyond decimal's
						// range (about 7.9e28) throws OverflowException here. SQL Server's decimal
						// holds up to 38 digits.
						decimal d = (decimal)mant / (decimal)BigInteger.Pow(10, t.Scale);
						return sign == 0 ? -d : d;
					}
				case 0x28: { int n = Byte(); return n == 0 ? null : DateFromDays(Bytes(3), 0); }
				case 0x29: case 0x2A: case 0x2B:
					{
						t.Scale = Byte(); int n = Byte(); if (n == 0) return null;
						var raw = Bytes(n);
						int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
						long units = 0; for (int i = tl - 1; i >= 0; i--) units = (units << 8) | raw[i];
						long ticks = units * (long)Math.Pow(10, 7 - t.Scale);
						if (t.Type == 0x29) return new TimeSpan(ticks);
						var dt = DateFromDays(raw, tl).AddTicks(ticks);
						if (t.Type == 0x2B) { short off = BitConverter.ToInt16(raw, tl + 3); return new DateTimeOffset(dt, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(off)); }
						t.Type = 0x2A; t.Scale = 7;
						return dt;
					}
				case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
					{
						t.Length = UShort();
						if (t.Type != 0xA5 && t.Type != 0xAD) Bytes(5);
						byte[] data;
						if (t.Length == 0xFFFF) data = ReadPlp();
						else { int n = UShort(); data = n == 0xFFFF ? null : Bytes(n); }
						if (data == null) return null;
						if (t.Type == 0xA5 || t.Type == 0xAD) return data;
						return (t.Type == 0xE7 || t.Type == 0xEF) ? Encoding.Unicode.GetString(data) : Ansi(data);
					}
				case 0x23: case 0x63: case 0x22:
					{
						t.Length = Int();
						if (t.Type != 0x22) Bytes(5);
						int n = Int(); if (n == -1) return null;
						var data = Bytes(n);
						if (t.Type == 0x22) { t.Type = 0xA5; t.Length = 0xFFFF; return data; }
						if (t.Type == 0x63) { t.Type = 0xE7; t.Length = 0xFFFF; return Encoding.Unicode.GetString(data); }
						t.Type = 0xA7; t.Length = 0xFFFF; return Ansi(data);
					}
				case 0x62:
					{
						t.Length = Int(); int n = Int(); if (n == 0) return null;
						int end = Pos + n;
						var inner = new TdsType(); byte bt = Byte(); int props = Byte();
						object v;
						switch (bt)
						{
							case 0xE7: case 0xEF: case 0xA7: case 0xAF:
								Bytes(5); UShort(); var data = Bytes(end - Pos);
								v = bt == 0xE7 || bt == 0xEF ? Encoding.Unicode.GetString(data) : Ansi(data); break;
							case 0xA5: case 0xAD: UShort(); v = Bytes(end - Pos); break;
							case 0x6A: case 0x6C:
								{
									byte p = Byte(), sc = Byte(); int sign = Byte();
									var mant = new BigInteger(Bytes(end - Pos), isUnsigned: true);
									decimal d = (decimal)mant / (decimal)BigInteger.Pow(10, sc); v = sign == 0 ? -d : d; break;
								}
							default: Pos += props; v = Decode(bt, Bytes(end - Pos), inner); break;
						}
						Pos = end; t.Type = 0xE7; t.Length = 0xFFFF; // answered as text
						return v;
					}
			}
			// Parameter types not handled above, table-valued and xml among them, throw
			// NotSupportedException here, while SQL Server accepts them.
			throw new NotSupportedException("parameter type 0x" + t.Type.ToString("X2"));
		}

		object Fixed(TdsType t, int n)
		{
			var v = Decode(t.Type, Bytes(n), t);
			t.Type = t.Type == 0x32 ? (byte)0x68 : t.Type == 0x3B || t.Type == 0x3E ? (byte)0x6D : t.Type == 0x3D ? (byte)0x6F : (byte)0x26;
			return v;
		}

		static string Ansi(byte[] data) => TdsType.Ansi.GetString(data);

		static DateTime DateFromDays(byte[] raw, int off) => DateTime.MinValue.AddDays(raw[off] | (raw[off + 1] << 8) | (raw[off + 2] << 16));

		static object Decode(byte type, byte[] d, TdsType t)
		{
			switch (type)
			{
				case 0x30: return (int)d[0];
				case 0x32: return d[0] != 0;
				case 0x34: return (int)BitConverter.ToInt16(d, 0);
				case 0x38: return BitConverter.ToInt32(d, 0);
				case 0x7F: return BitConverter.ToInt64(d, 0);
				case 0x3B: return (double)BitConverter.ToSingle(d, 0);
				case 0x3E: return BitConverter.ToDouble(d, 0);
				case 0x24: return new Guid(d);
				case 0x68: return d[0] != 0;
				case 0x26: return d.Length == 1 ? d[0] : d.Length == 2 ? BitConverter.ToInt16(d, 0) : d.Length == 4 ? BitConverter.ToInt32(d, 0) : (object)BitConverter.ToInt64(d, 0);
				case 0x6D: return d.Length == 4 ? BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
				case 0x6E: case 0x3C: case 0x7A:
					return d.Length == 4 ? BitConverter.ToInt32(d, 0) / 10000m : (((long)BitConverter.ToInt32(d, 0) << 32) | (uint)BitConverter.ToInt32(d, 4)) / 10000m;
				case 0x6F: case 0x3D: case 0x3A:
					if (d.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
					return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (TimeSpan.TicksPerSecond / 300.0)));
			}
			throw new NotSupportedException("value type 0x" + type.ToString("X2"));
		}
	}
}
