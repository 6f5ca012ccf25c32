// Stand-in for SQL Server (part of stubs/SqlServer): reading RPC parameter values and writing
// TDS tokens, and the result sets of SQLite queries as COLMETADATA and ROW tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
	/// <summary>
	/// Turns RPC parameter bytes into values SQLite can bind, and turns SQLite query results into
	/// COLMETADATA and ROW tokens. TdsReader walks a request payload, while ResultSet fills a
	/// TdsWriter that collects the reply bytes.
	/// </summary>
	internal sealed class TdsWriter
	{
		private readonly MemoryStream m_Data = new MemoryStream();

		public void Byte(byte b) { m_Data.WriteByte(b); }
		public void Bytes(byte[] b) { m_Data.Write(b, 0, b.Length); }
		public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
		public void UShortBE(ushort v) { Byte((byte)(v >> 8)); Byte((byte)v); }
		public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
		public void Chars(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
		public void BVarChar(string s) { Byte((byte)s.Length); Chars(s); }
		public byte[] ToArray() { return m_Data.ToArray(); }
	}

	internal sealed class TdsReader
	{
		private readonly byte[] m_Data;
		private int m_Pos;

		public TdsReader(byte[] data, int pos) { m_Data = data; m_Pos = pos; }

		public bool End { get { return m_Pos >= m_Data.Length; } }
		public byte Peek() { return m_Data[m_Pos]; }
		public byte Byte() { return m_Data[m_Pos++]; }
		public ushort UShort() { m_Pos += 2; return BitConverter.ToUInt16(m_Data, m_Pos - 2); }
		public byte[] Bytes(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(m_Data, m_Pos, b, 0, n); m_Pos += n; return b; }
		public string Chars(int n) { m_Pos += n * 2; return Encoding.Unicode.GetString(m_Data, m_Pos - n * 2, n * 2); }

		private long Integer(int n)
		{
			byte[] b = Bytes(n);
			switch (n)
			{
				case 1: return b[0];
				case 2: return BitConverter.ToInt16(b, 0);
				case 4: return BitConverter.ToInt32(b, 0);
				default: return BitConverter.ToInt64(b, 0);
			}
		}

		/// <summary>TYPE_INFO and value of an RPC parameter, as the value SQLite binds (datetimes as text).</summary>
		public object TypedValue()
		{
			byte type = Byte();
			int n;
			switch (type)
			{
				case 0x26: // INTN
				case 0x68: // BITN
					Byte();
					n = Byte();
					return n == 0 ? null : (object)Integer(n);
				case 0x6D: // FLTN
					Byte();
					n = Byte();
					return n == 0 ? null : n == 4 ? (object)(double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
				case 0x6F: // DATETIMN
					Byte();
					n = Byte();
					if (n == 0)
						return null;
					DateTime value = n == 4
						? TdsSession.FromSqlDateTime(UShort(), 0).AddMinutes(UShort())
						: TdsSession.FromSqlDateTime((int)Integer(4), (uint)Integer(4));
					return ResultSet.DateText(value);
				case 0x6A: // DECIMALN
				case 0x6C: // NUMERICN, bound as a double
					Bytes(2);
					int scale = Byte();
					n = Byte();
					if (n == 0)
						return null;
					bool positive = Byte() == 1;
					// A decimal or numeric parameter loses exactness as a double here, unlike SQL
					// Server, which keeps its declared precision and scale.
					double number = (double)new System.Numerics.BigInteger(Bytes(n - 1), true) / Math.Pow(10, scale);
					return positive ? number : -number;
				case 0x6E: // MONEYN
					Byte();
					n = Byte();
					if (n == 0)
						return null;
					return n == 4 ? Integer(4) / 10000.0 : ((Integer(4) << 32) | (uint)Integer(4)) / 10000.0;
				case 0x24: // GUIDTYPE, kept as upper-case text
					Byte();
					n = Byte();
					return n == 0 ? null : new Guid(Bytes(16)).ToString().ToUpperInvariant();
				case 0xE7: // NVARCHAR
				case 0xEF: // NCHAR
				case 0xA7: // BIGVARCHAR
				case 0xAF: // BIGCHAR
				case 0xA5: // BIGVARBINARY
				case 0xAD: // BIGBINARY
					bool plp = UShort() == 0xFFFF;
					if (type != 0xA5 && type != 0xAD)
						Bytes(5);
					byte[] data = plp ? Plp() : VarBytes();
					if (data == null || type == 0xA5 || type == 0xAD)
						return data;
					return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
				default:
					// Parameters of types such as date, time or datetime2 are refused here, while
					// SQL Server accepts them.
					throw new NotSupportedException("The stand-in does not handle parameters of TDS type 0x" + type.ToString("X2") + ".");
			}
		}

		private byte[] VarBytes()
		{
			ushort n = UShort();
			return n == 0xFFFF ? null : Bytes(n);
		}

		private byte[] Plp()
		{
			ulong total = BitConverter.ToUInt64(Bytes(8), 0);
			if (total == ulong.MaxValue)
				return null;
			MemoryStream data = new MemoryStream();
			int chunk;
			while ((chunk = (int)Integer(4)) != 0)
				data.Write(Bytes(chunk), 0, chunk);
			return data.ToArray();
		}
	}

	/// <summary>Writes a SQLite result as COLMETADATA and ROW tokens, each column typed from its declared type.</summary>
	internal static class ResultSet
	{
		private enum Kind { Int, Bit, Float, DateTime, Guid, NVarChar, VarBinary }

		// SQL_Latin1_General_CP1_CI_AS
		internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		public static string DateText(DateTime value)
		{
			return value.ToString(value.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
		}

		public static int Write(SqliteDataReader reader, TdsWriter w)
		{
			int count = reader.FieldCount;
			string[] declared = new string[count];
			List<object[]> rows = new List<object[]>();
			while (reader.Read())
			{
				if (rows.Count == 0)
					for (int i = 0; i < count; i++)
						declared[i] = reader.GetDataTypeName(i);
				object[] row = new object[count];
				reader.GetValues(row);
				rows.Add(row);
			}
			if (rows.Count == 0)
				for (int i = 0; i < count; i++)
					declared[i] = reader.GetDataTypeName(i);

			Kind[] kinds = new Kind[count];
			int[] sizes = new int[count];
			w.Byte(0x81);
			w.UShort(count);
			for (int i = 0; i < count; i++)
			{
				Classify(declared[i], rows, i, out kinds[i], out sizes[i]);
				w.Int(0);
				w.UShort(0x0009);
				switch (kinds[i])
				{
					case Kind.Int: w.Byte(0x26); w.Byte((byte)sizes[i]); break;
					case Kind.Bit: w.Byte(0x68); w.Byte(1); break;
					// Decimal, numeric and money columns go out as 8-byte floats here, where SQL
					// Server sends decimal or money types.
					case Kind.Float: w.Byte(0x6D); w.Byte(8); break;
					// Columns declared date or datetime2 are also sent as the 8-byte datetime
					// type, unlike SQL Server, which sends each in its own type.
					case Kind.DateTime: w.Byte(0x6F); w.Byte(8); break;
					case Kind.Guid: w.Byte(0x24); w.Byte(16); break;
					// Every text column, even one declared varchar, goes out as nvarchar with this
					// one fixed collation, where SQL Server reports each column's own type and
					// collation.
					case Kind.NVarChar: w.Byte(0xE7); w.UShort(sizes[i]); w.Bytes(Collation); break;
					case Kind.VarBinary: w.Byte(0xA5); w.UShort(sizes[i]); break;
				}
				w.BVarChar(reader.GetName(i));
			}
			foreach (object[] row in rows)
			{
				w.Byte(0xD1);
				for (int i = 0; i < count; i++)
					Value(w, kinds[i], sizes[i], row[i] is DBNull ? null : row[i]);
			}
			return rows.Count;
		}

		private static void Classify(string declared, List<object[]> rows, int col, out Kind kind, out int size)
		{
			string type = (declared ?? "").Trim('[', ']', ' ').ToLowerInvariant();
			object first = null;
			bool wide = false;
			foreach (object[] row in rows)
			{
				object v = row[col];
				if (v is DBNull)
					continue;
				if (first == null)
					first = v;
				if ((v is long && (long)v != (int)(long)v) || (v is string && ((string)v).Length > 4000) || (v is byte[] && ((byte[])v).Length > 8000))
					wide = true;
			}
			// SQLite names the storage class of a value when its column has no declared type.
			if (first != null && (type == "integer" || type == "real" || type == "text" || type == "blob" || type == ""))
				type = first is long ? "integer" : first is double ? "real" : first is byte[] ? "blob" : "text";

			size = 0;
			switch (type)
			{
				case "int": case "integer":
					kind = Kind.Int; size = wide ? 8 : 4; return;
				case "bigint": kind = Kind.Int; size = 8; return;
				case "smallint": kind = Kind.Int; size = wide ? 8 : 2; return;
				case "tinyint": kind = Kind.Int; size = wide ? 8 : 1; return;
				case "bit": case "boolean": kind = Kind.Bit; return;
				case "float": case "real": case "double": case "decimal": case "numeric": case "money": case "smallmoney":
					kind = Kind.Float; return;
				case "datetime": case "smalldatetime": case "datetime2": case "date":
					kind = Kind.DateTime; return;
				case "uniqueidentifier": kind = Kind.Guid; return;
				case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion":
					kind = Kind.VarBinary; size = wide ? 0xFFFF : 8000; return;
				default:
					kind = Kind.NVarChar; size = wide ? 0xFFFF : 8000; return;
			}
		}

		private static void Value(TdsWriter w, Kind kind, int size, object v)
		{
			switch (kind)
			{
				case Kind.Int:
				case Kind.Bit:
				case Kind.Float:
				case Kind.DateTime:
				case Kind.Guid:
					if (v == null)
					{
						w.Byte(0);
						return;
					}
					break;
			}
			switch (kind)
			{
				case Kind.Int:
					w.Byte((byte)size);
					byte[] b = BitConverter.GetBytes(Convert.ToInt64(v, CultureInfo.InvariantCulture));
					w.Bytes(size == 8 ? b : b.AsSpan(0, size).ToArray());
					return;
				case Kind.Bit:
					w.Byte(1);
					string s = v as string;
					w.Byte((byte)((s != null ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0) ? 1 : 0));
					return;
				case Kind.Float:
					w.Byte(8);
					w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
					return;
				case Kind.DateTime:
					int days;
					uint ticks;
					TdsSession.ToSqlDateTime(DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), out days, out ticks);
					w.Byte(8);
					w.Int(days);
					w.Int((int)ticks);
					return;
				case Kind.Guid:
					w.Byte(16);
					w.Bytes(v is byte[] ? (byte[])v : Guid.Parse(Convert.ToString(v, CultureInfo.InvariantCulture)).ToByteArray());
					return;
			}
			byte[] data = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
			if (size != 0xFFFF)
			{
				w.UShort(data == null ? 0xFFFF : data.Length);
			}
			else if (data == null)
			{
				w.Long(-1);
				return;
			}
			else
			{
				w.Long(data.Length);
				if (data.Length > 0)
					w.Int(data.Length);
			}
			if (data != null)
				w.Bytes(data);
			if (size == 0xFFFF)
				w.Int(0);
		}
	}
}
