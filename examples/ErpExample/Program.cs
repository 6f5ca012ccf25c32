// Example: the smallest DraleTiaManager subclass running DraleTia's ERP calls against the ERP's web services
// (here stubs/ErpServices; M4GOHost in DraleTia.dll.config next to the program points at it).
// Usage: mono ErpExample.exe [company user password]
using System;
using System.Text;
using System.Xml;

namespace ErpExample
{
	public class ErpExampleManager : DraleTia.DraleTiaManager
	{
		/// <summary>
		/// Runs no work of its own: every timer, recovery, upgrade and service hook below answers
		/// null, false or nothing, so only Run drives the base class's ERP calls.
		/// </summary>
		public ErpExampleManager()
			: base("ErpExample", true, null)
		{
		}

		protected override string FirstTimerSetting { get { return null; } }
		protected override string FirstTimerDefault { get { return null; } }
		protected override string NormalTimerSetting { get { return null; } }
		protected override string NormalTimerDefault { get { return null; } }
		protected override bool IsRecovering { get { return false; } }
		protected override string RecoverTimerSetting { get { return null; } }
		protected override string RecoverTimerDefault { get { return null; } }
		protected override string TimerTick { get { return null; } }

		protected override bool UpgradeConfigFile(string sNewConfig, string sOldConfig) { return false; }
		protected override bool ServiceIsWaiting() { return false; }
		protected override bool ServiceIsWorking(ref StringBuilder AuxInfo) { return false; }
		protected override void ExecuteService() { }
		protected override bool AutoPauseServiceOnExecute(out string Warning, out int LogWarning)
		{
			Warning = null;
			LogWarning = 0;
			return false;
		}

		public override string LogSource { get { return "ErpExample"; } }
		public override string WSFolder { get { return null; } }

		public bool Run(string Company, string User, string Password)
		{
			// The lock database name is built from the company: company "ACME" gives "ACME_DB",
			// which DoLock and DoUnlock then use.
			string
				sHost = GetApplicationSetting("M4GOHost", false, "localhost"),
				sDatabase = Company + "_DB";

			// Any stored password for this host and user is removed before the new one is added,
			// and DoLogin is given the password read back through GetUserPassword rather than the
			// Password argument.
			RemovePasswordSettings(true);
			AddPasswordSettings(true, sHost, User, Password);

			bool
				bLoggedIn = DoLogin(Company, User, GetUserPassword(true, sHost, User));

			Console.WriteLine("DoLogin({0}, {1}): {2}, token {3}", Company, User, bLoggedIn, LMToken);
			// A failed login returns false, so Main exits with 1, and no TB, lock or logout call
			// is made.
			if (!bLoggedIn)
				return false;

			// C# evaluates arguments left to right, so DoCreateTb runs before TBPort and TBToken
			// are read, and the line prints the values as they are after the call.
			Console.WriteLine("DoCreateTb: {0}, port {1}, token {2}", DoCreateTb(DateTime.Today), TBPort, TBToken);

			bool
				bMyLock;

			// Locks ITEM001, lists the locks, unlocks it and lists them again, so the two
			// EnumLocks outputs show the lock before and after DoUnlock.
			Console.WriteLine("DoLock(MA_Items, ITEM001): {0}", DoLock(User, sDatabase, "MA_Items", "ITEM001", out bMyLock));
			Console.WriteLine("EnumLocks: {0}", Xml(EnumLocks()));
			DoUnlock(sDatabase, "MA_Items", "ITEM001");
			Console.WriteLine("DoUnlock, EnumLocks: {0}", Xml(EnumLocks()));

			// The TB instance is closed before logging out.
			DoCloseTb(true);
			Console.WriteLine("DoCloseTb: port {0}", TBPort);
			DoLogout(true);
			Console.WriteLine("DoLogout: token '{0}'", LMToken);

			XmlDocument
				users = new XmlDocument();

			// The document gets a Users root before EnumUsers fills it; this runs after DoLogout.
			users.AppendChild(users.CreateElement("Users"));
			EnumUsers(ref users);
			Console.WriteLine("EnumUsers: {0}", users.OuterXml);
			return true;
		}

		static string Xml(XmlDocument doc)
		{
			return doc == null ? "(none)" : doc.OuterXml;
		}
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			// Only zero or three arguments are accepted; one or two print the usage and exit with
			// 2.
			if (args.Length != 0 && args.Length != 3)
			{
				Console.Error.WriteLine("usage: ErpExample.exe [company user password]");
				return 2;
			}

			ErpExampleManager
				manager = new ErpExampleManager();

			// With no arguments the run uses ACME, sa and secret; the exit code is 0 when Run
			// succeeds and 1 when it fails.
			return manager.Run(args.Length == 3 ? args[0] : "ACME", args.Length == 3 ? args[1] : "sa", args.Length == 3 ? args[2] : "secret") ? 0 : 1;
		}
	}
}
