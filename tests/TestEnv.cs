using System;
using System.IO;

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
	}
}
