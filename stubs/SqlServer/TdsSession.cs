// Stand-in for SQL Server (part of stubs/SqlServer): one client connection speaking TDS 7.4
// (PRELOGIN without encryption, LOGIN7, SQL batches, RPC sp_executesql) and running its SQL on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
	/// <summary>
	/// Serves one TCP client. Run reads each request message and dispatches it by packet type to
	/// prelogin, login, SQL batch or RPC handling. It then sends the tokens gathered in a
	/// TdsWriter, split into packets of the negotiated size. Login opens the SQLite file named
	/// after the database, and batches and sp_executesql calls run their statements on that
	/// connection.
	/// </summary>
	internal sealed class TdsSession
	{
		private const byte PacketBatch = 0x01, PacketRpc = 0x03, PacketReply = 0x04, PacketAttention = 0x06, PacketLogin7 = 0x10, PacketPrelogin = 0x12;
		private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
		private const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
		private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

		private readonly TcpClient m_Client;
		private readonly Stream m_Stream;
		private readonly string m_DataDir;
		private SqliteConnection m_Db;
		private int m_PacketSize = 4096;
		private byte m_PacketId;

		public TdsSession(TcpClient client, string dataDir)
		{
			m_Client = client;
			m_Stream = client.GetStream();
			m_DataDir = dataDir;
		}

		public void Run()
		{
			try
			{
				byte type;
				byte[] payload;
				while (ReadMessage(out type, out payload))
				{
					TdsWriter w = new TdsWriter();
					switch (type)
					{
						case PacketPrelogin:
							Prelogin(w);
							break;
						case PacketLogin7:
							if (!Login(payload, w))
							{
								Send(w);
								return;
							}
							break;
						case PacketBatch:
							ExecuteBatch(Encoding.Unicode.GetString(payload, HeadersLength(payload), payload.Length - HeadersLength(payload)), null, w, false);
							break;
						case PacketRpc:
							Rpc(new TdsReader(payload, HeadersLength(payload)), w);
							break;
						case PacketAttention:
							// An attention is answered at once and cancels nothing, because each
							// request has already run to its end. SQL Server, by contrast, stops
							// the running request.
							Done(w, TokDone, DoneAttention, 0, 0);
							break;
						default:
							Error(w, 50000, "The stand-in does not handle TDS packets of type " + type + ".");
							Done(w, TokDone, DoneError, 0, 0);
							break;
					}
					Send(w);
				}
			}
			catch (IOException)
			{
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("session ended: " + ex);
			}
			finally
			{
				if (m_Db != null)
					m_Db.Dispose();
				m_Client.Close();
			}
		}

		#region Packets

		// Reads the packets of one message (up to the one marked end of message).
		private bool ReadMessage(out byte type, out byte[] payload)
		{
			MemoryStream data = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			while (true)
			{
				if (!ReadFull(header, 8))
				{
					payload = null;
					return false;
				}
				type = header[0];
				int length = (header[2] << 8) | header[3];
				byte[] body = new byte[length - 8];
				if (!ReadFull(body, body.Length))
					throw new IOException("connection closed inside a packet");
				data.Write(body, 0, body.Length);
				if ((header[1] & 0x01) != 0)
					break;
			}
			payload = data.ToArray();
			return true;
		}

		private bool ReadFull(byte[] buffer, int count)
		{
			int done = 0;
			while (done < count)
			{
				int n = m_Stream.Read(buffer, done, count - done);
				if (n <= 0)
					return false;
				done += n;
			}
			return true;
		}

		// Sends the reply in packets of the negotiated size.
		private void Send(TdsWriter w)
		{
			byte[] data = w.ToArray();
			int room = m_PacketSize - 8;
			int offset = 0;
			do
			{
				int n = Math.Min(room, data.Length - offset);
				bool last = offset + n == data.Length;
				byte[] packet = new byte[n + 8];
				packet[0] = PacketReply;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)((n + 8) >> 8);
				packet[3] = (byte)(n + 8);
				packet[5] = 51;
				packet[6] = ++m_PacketId;
				Buffer.BlockCopy(data, offset, packet, 8, n);
				m_Stream.Write(packet, 0, packet.Length);
				offset += n;
			}
			while (offset < data.Length);
			m_Stream.Flush();
		}

		// Length of the ALL_HEADERS block that starts batch and RPC requests.
		private static int HeadersLength(byte[] payload)
		{
			return payload.Length >= 4 ? BitConverter.ToInt32(payload, 0) : 0;
		}

		#endregion

		#region Login

		/// <summary>
		/// Encryption is never offered here, so no TLS handshake follows, where SQL Server can
		/// negotiate one.
		/// </summary>
		private static void Prelogin(TdsWriter w)
		{
			// Options VERSION, ENCRYPTION, INSTOPT, THREADID, MARS, then their data after the 26-byte option list.
			byte[][] data = { new byte[] { 11, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
			int offset = data.Length * 5 + 1;
			for (int i = 0; i < data.Length; i++)
			{
				w.Byte((byte)i);
				w.UShortBE((ushort)offset);
				w.UShortBE((ushort)data[i].Length);
				offset += data[i].Length;
			}
			w.Byte(0xFF);
			foreach (byte[] d in data)
				w.Bytes(d);
		}

		/// <summary>
		/// Only the packet size and database name are read from LOGIN7. The login name and password
		/// go unchecked, unlike SQL Server, which refuses a login it cannot authenticate.
		/// </summary>
		private bool Login(byte[] p, TdsWriter w)
		{
			int requested = BitConverter.ToInt32(p, 8);
			if (requested >= 512 && requested <= 32767)
				m_PacketSize = requested;
			string database = Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, 68), BitConverter.ToUInt16(p, 70) * 2);
			if (database.Length == 0)
				database = "master";

			string file = Path.Combine(m_DataDir, database + ".db");
			if (!File.Exists(file))
			{
				Error(w, 4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11);
				Done(w, TokDone, DoneError, 0, 0);
				return false;
			}
			m_Db = Program.Open(file);

			EnvChange(w, 1, database, "master");
			w.Byte(0xE3);
			w.UShort(3 + ResultSet.Collation.Length);
			w.Byte(7);
			w.Byte((byte)ResultSet.Collation.Length);
			w.Bytes(ResultSet.Collation);
			w.Byte(0);
			const string name = "SQL stand-in";
			w.Byte(0xAD);
			w.UShort(1 + 4 + 1 + name.Length * 2 + 4);
			w.Byte(1);
			w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
			w.BVarChar(name);
			w.Bytes(new byte[] { 11, 0, 0x0F, 0xA0 });
			EnvChange(w, 4, m_PacketSize.ToString(CultureInfo.InvariantCulture), "4096");
			Done(w, TokDone, 0, 0, 0);
			return true;
		}

		private static void EnvChange(TdsWriter w, byte type, string newValue, string oldValue)
		{
			w.Byte(0xE3);
			w.UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
			w.Byte(type);
			w.BVarChar(newValue);
			w.BVarChar(oldValue);
		}

		#endregion

		#region Requests

		private void Rpc(TdsReader r, TdsWriter w)
		{
			ushort nameLength = r.UShort();
			string proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "#") : r.Chars(nameLength);
			r.UShort();
			List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
			try
			{
				while (!r.End && r.Peek() < 0x80)
				{
					string name = r.Chars(r.Byte());
					r.Byte();
					args.Add(new KeyValuePair<string, object>(name, r.TypedValue()));
				}
			}
			catch (NotSupportedException ex)
			{
				Error(w, 8016, ex.Message);
				Done(w, TokDoneProc, DoneError, 0, 0);
				return;
			}

			if (string.Equals(proc, "sp_reset_connection", StringComparison.OrdinalIgnoreCase))
			{
				Done(w, TokDoneProc, 0, 0, 0);
				return;
			}
			// Any procedure other than sp_executesql or sp_reset_connection gets error 2812 here,
			// even one that SQL Server provides.
			if (!string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0)
			{
				Error(w, 2812, "Could not find stored procedure '" + proc + "'.");
				Done(w, TokDoneProc, DoneError, 0, 0);
				return;
			}
			// args[0] is the statement, args[1] the parameter declarations, the rest the values by name.
			bool ok = ExecuteBatch(Convert.ToString(args[0].Value), args.GetRange(Math.Min(2, args.Count), args.Count - Math.Min(2, args.Count)), w, true);
			w.Byte(0x79);
			w.Int(0);
			Done(w, TokDoneProc, (ushort)(ok ? 0 : DoneError), 0, 0);
		}

		/// <summary>Runs each statement of the batch; answers rows, counts and errors. Returns false after an error.</summary>
		private bool ExecuteBatch(string batch, List<KeyValuePair<string, object>> args, TdsWriter w, bool inProc)
		{
			byte done = inProc ? TokDoneInProc : TokDone;
			List<Statement> statements;
			try
			{
				statements = SqlRewriter.Split(batch);
			}
			catch (Exception ex)
			{
				Error(w, 102, ex.Message);
				Done(w, done, DoneError, 0, 0);
				return false;
			}
			if (statements.Count == 0)
			{
				if (!inProc)
					Done(w, done, 0, 0, 0);
				return true;
			}
			for (int i = 0; i < statements.Count; i++)
			{
				ushort more = (ushort)(i < statements.Count - 1 || inProc ? DoneMore : 0);
				Statement st = statements[i];
				// SET and USE are answered as done without running, so options and database
				// switches take no effect, unlike on SQL Server.
				if (st.Verb == "SET" || st.Verb == "USE")
				{
					Done(w, done, more, 0, 0);
					continue;
				}
				try
				{
					TdsWriter part = new TdsWriter();
					using (SqliteCommand cmd = m_Db.CreateCommand())
					{
						cmd.CommandText = st.Sql;
						if (args != null)
							foreach (KeyValuePair<string, object> a in args)
								if (!cmd.Parameters.Contains(a.Key))
									cmd.Parameters.AddWithValue(a.Key, a.Value ?? DBNull.Value);
						using (SqliteDataReader reader = cmd.ExecuteReader())
						{
							if (reader.FieldCount > 0)
							{
								int rows = ResultSet.Write(reader, part);
								Done(part, done, (ushort)(more | DoneCount), 0xC1, rows);
							}
							else if (st.Verb == "INSERT" || st.Verb == "UPDATE" || st.Verb == "DELETE")
								Done(part, done, (ushort)(more | DoneCount), (ushort)(st.Verb == "INSERT" ? 0xC3 : st.Verb == "DELETE" ? 0xC4 : 0xC5), reader.RecordsAffected);
							else
								Done(part, done, more, 0, 0);
						}
					}
					w.Bytes(part.ToArray());
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine("error: " + ex.Message + "\n  in: " + st.Sql);
					// SQLite failures carry error number 50000 and SQLite's own message, not the
					// numbers SQL Server would report.
					Error(w, ex is SqliteException ? 50000 : 102, ex.Message);
					Done(w, done, DoneError, 0, 0);
					return false;
				}
			}
			return true;
		}

		#endregion

		#region Tokens

		internal static void Done(TdsWriter w, byte token, ushort status, ushort command, long rows)
		{
			w.Byte(token);
			w.UShort(status);
			w.UShort(command);
			w.Long(rows);
		}

		private static void Error(TdsWriter w, int number, string message, byte severity = 16)
		{
			w.Byte(0xAA);
			w.UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + 4);
			w.Int(number);
			w.Byte(1);
			w.Byte(severity);
			w.UShort(message.Length);
			w.Chars(message);
			w.Byte(0);
			w.Byte(0);
			w.Int(1);
		}

		internal static DateTime FromSqlDateTime(int days, uint ticks)
		{
			return SqlEpoch.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
		}

		internal static void ToSqlDateTime(DateTime value, out int days, out uint ticks)
		{
			days = (value.Date - SqlEpoch).Days;
			ticks = (uint)Math.Round(value.TimeOfDay.TotalMilliseconds * 0.3);
			if (ticks >= 25920000)
			{
				days++;
				ticks = 0;
			}
		}

		#endregion
	}
}
