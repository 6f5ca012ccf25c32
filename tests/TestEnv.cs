using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using UPService;

namespace Tests
{
	// Where .ci/test starts the stand-ins and where they write.
	public static class TestEnv
	{
		public const int SqlPort = 14330;
		public const int SmtpPort = 2525;
		public const int ScalePort = 8443;
		public const int ErpPort = 8088;
		public const int WebPort = 8080;

		public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
		public static readonly string Run = Path.Combine(Root, "run");
		public static readonly string EventLog = Path.Combine(Run, "eventlog");
		public static readonly string Mail = Path.Combine(Run, "mail");

		// The first column of Sql's rows, on the company's database.
		public static List<T> Query<T>(MIVANOCompany Company, string Sql)
		{
			var list = new List<T>();
			using (SqlConnection con = Company.NewSqlConnection())
			using (SqlCommand cmd = new SqlCommand(Sql, con))
			{
				con.Open();
				using (SqlDataReader r = cmd.ExecuteReader())
					while (r.Read())
						list.Add((T)r.GetValue(0));
			}
			return list;
		}

		// The company's sample rows back: its UPService/sql/SampleCompany<X>.sql empties its tables first.
		public static void RestoreSample(MIVANOCompany Company)
		{
			Query<object>(Company, File.ReadAllText(Path.Combine(Root, "UPService/sql/SampleCompany" + Company.DBName.Substring(2) + ".sql")));
		}
	}
}
