// Stand-in for SQL Server: a TDS 7.4 endpoint on 127.0.0.1 that runs the project's SQL on SQLite,
// one database file <Initial Catalog>.db per database in the data folder.
//   SqlServer [--port 14330] [--data DIR] [--create NAME[=script.sql[,script.sql...]]]...
// Each --create makes DIR/NAME.db from the scripts, in order, unless it exists, before listening.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			int port = 14330;
			string dataDir = "sql";
			List<string> creates = new List<string>();
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port")
					port = int.Parse(args[i + 1]);
				else if (args[i] == "--data")
					dataDir = args[i + 1];
				else if (args[i] == "--create")
					creates.Add(args[i + 1]);
				else
				{
					Console.Error.WriteLine("usage: SqlServer [--port 14330] [--data DIR] [--create NAME[=script.sql[,script.sql...]]]...");
					return 2;
				}
			}
			Directory.CreateDirectory(dataDir);
			foreach (string create in creates)
			{
				int eq = create.IndexOf('=');
				string name = eq < 0 ? create : create.Substring(0, eq);
				string file = Path.Combine(dataDir, name + ".db");
				if (File.Exists(file))
					continue;
				try
				{
					// SET and USE statements in a creation script are skipped here, whereas SQL
					// Server runs them; each database is its own SQLite file, so there is no other
					// database to switch to.
					using (SqliteConnection db = Open(file))
						if (eq >= 0)
							foreach (string script in create.Substring(eq + 1).Split(',', StringSplitOptions.RemoveEmptyEntries))
								foreach (Statement st in SqlRewriter.Split(File.ReadAllText(script)))
									if (st.Verb != "SET" && st.Verb != "USE")
											using (SqliteCommand cmd = new SqliteCommand(st.Sql, db))
											cmd.ExecuteNonQuery();
					Console.WriteLine("created " + file);
				}
				catch (Exception ex)
				{
					SqliteConnection.ClearAllPools();
					File.Delete(file);
					Console.Error.WriteLine("cannot create " + name + ": " + ex.Message);
					return 1;
				}
			}

			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", databases in " + Path.GetFullPath(dataDir));
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				client.NoDelay = true;
				new Thread(new TdsSession(client, dataDir).Run) { IsBackground = true }.Start();
			}
		}

		internal static SqliteConnection Open(string file)
		{
			SqliteConnection db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
			db.Open();
			return db;
		}
	}
}
