/*
 * Exercises login, logout, TB opening and closing, record locking, user listing and error logging
 * of a DraleTiaManager subclass against the running ERP web services. Each test builds its own Erp
 * and logs in through a password stored in the settings file. It then checks the outcome either by
 * asking the services directly with a raw SOAP call (Ask) or by polling for new event-log files
 * (Logged). The static constructor writes the settings file, so it is in place before the first
 * Erp is created.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Text;
using System.Threading;
using System.Xml;
using DraleTia;
using Xunit;

namespace Tests
{
	// DraleTia's ERP calls through a DraleTiaManager subclass, as examples/ErpExample makes them,
	// against stubs/ErpServices started by .ci/test on ErpPort with the logins sa:ACME:secret and clerk:ACME:clerk1.
	// The subclass reads its own settings file ErpTests.dll.config (CfgName), written here; Mono's WCF client
	// can't run Task-based operations, so it takes the synchronous calls (…Async settings False).
	public class ErpTests
	{
		/// <summary>
		/// Expected log lines are built from DraleTia's own resource templates, so a changed
		/// template changes the expectation with it.
		/// </summary>
		static readonly ResourceManager Texts = new ResourceManager("DraleTia.Properties.Resources", typeof(DraleTiaManager).Assembly);
		static readonly string Host = "127.0.0.1:" + TestEnv.ErpPort;
		/// <summary>
		/// Database and Table are passed to every lock call and are checked back in the lock
		/// listing.
		/// </summary>
		const string Instance = "ERP", Company = "ACME", Database = "ACME_DB", Table = "MA_Items";

		/// <summary>
		/// Every timer, recovery and service hook returns null, false or nothing, so only the ERP
		/// calls are live. The protected calls and tokens are exposed for the tests.
		/// </summary>
		class Erp : DraleTiaManager
		{
			public Erp() : base("ErpTests", true, null)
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
			protected override bool AutoPauseServiceOnExecute(out string Warning, out int LogWarning) { Warning = null; LogWarning = 0; return false; }
			public override string LogSource { get { return "ErpTests"; } }
			public override string WSFolder { get { return null; } }
			public override string CfgName { get { return "ErpTests"; } }

			// Logs in with the password stored in the settings file, as a service does.
			public bool Login(string User, string Password, string CheckApp = null, string CheckMod = null)
			{
				// Stored passwords are cleared first, so the password read back below is the one
				// just stored and not one left by an earlier test.
				RemovePasswordSettings(true);
				AddPasswordSettings(true, Host, User, Password);
				// The password is read back from storage rather than passed straight through, so
				// each login also covers the stored-password round trip.
				return DoLogin(Company, User, GetUserPassword(true, Host, User), CheckApp, CheckMod);
			}
			public string Token { get { return LMToken; } }
			public string Tb { get { return TBToken; } }
			public int Port { get { return TBPort; } }
			public bool CreateTb() { return DoCreateTb(DateTime.Today); }
			/// <summary>
			/// Locks as sa on the fixed database and table. A false return with MyLock false is how
			/// a key held by another locker shows up.
			/// </summary>
			public bool Lock(string Key, out bool MyLock) { return DoLock("sa", Database, Table, Key, out MyLock); }
			public void Unlock(string Key) { DoUnlock(Database, Table, Key); }
			public XmlDocument Locks() { return EnumLocks(); }
		}

		static ErpTests()
		{
			string s = "<setting name=\"{0}\" serializeAs=\"String\"><value>{1}</value></setting>";
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErpTests.dll.config"),
				"<configuration><applicationSettings><ErpTests.Properties.Settings>" +
				string.Format(s, "M4GOHost", Host) + string.Format(s, "M4GOInstance", Instance) +
				string.Format(s, "LoginManagerAsync", "False") + string.Format(s, "TBLoaderAsync", "False") + string.Format(s, "LockManagerAsync", "False") +
				"</ErpTests.Properties.Settings></applicationSettings><userSettings><ErpTests.Properties.Settings /></userSettings></configuration>");
		}

		// Asks the stand-in directly (its state behind DraleTia's calls): the text of the operation's result.
		static string Ask(string Service, string Operation, string Name, string Value)
		{
			// The request element and its Result element share this namespace, so the lookup of
			// the result below must use the same ns.
			string ns = "http://alrorel.it/" + Service + "/";
			byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + Operation + " xmlns=\"" + ns + "\"><" + Name + ">" +
				Value + "</" + Name + "></" + Operation + "></s:Body></s:Envelope>");
			WebClient client = new WebClient();
			client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Encoding.UTF8.GetString(client.UploadData("http://" + Host + "/" + Instance + "/" + Service + "/" + Service + ".asmx", body)));
			// Indexing an empty XmlNodeList gives null instead of throwing, so a response without
			// an OperationResult element yields null.
			XmlNode result = doc.GetElementsByTagName(Operation + "Result", ns)[0];
			return result == null ? null : result.InnerText;
		}

		static string[] Events()
		{
			// Each event-log entry is its own .log file under the log's folder. A missing folder
			// means no entries yet, not an error.
			string dir = Path.Combine(TestEnv.EventLog, DraleTiaManager.m_Log);
			return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.log") : new string[0];
		}

		static bool Logged(string[] Before, string Text)
		{
			// Polls up to 50 times with 100 ms between tries, about 5 s, so that entries written
			// after the call returns still count. Only files absent from Before are read, and a
			// file must name this source and contain the text.
			for (int i = 0; i < 50; i++)
			{
				if (Events().Except(Before).Select(File.ReadAllText).Any(t => t.Contains("Source: ErpTests") && t.Contains(Text)))
					return true;
				Thread.Sleep(100);
			}
			return false;
		}

		/// <summary>
		/// The same URL Ask posts to; the expected error messages embed it.
		/// </summary>
		static string Url(string Service)
		{
			return "http://" + Host + "/" + Instance + "/" + Service + "/" + Service + ".asmx";
		}

		[Fact]
		public void LogsInAndOut()
		{
			Erp erp = new Erp();
			Assert.True(erp.Login("sa", "secret"));
			string token = erp.Token;
			Assert.Equal("true", Ask("LoginManager", "IsValidToken", "authenticationToken", token));

			// Logout is checked on both sides: the local token becomes empty, and the server
			// rejects the old token.
			erp.DoLogout(true);
			Assert.Equal("", erp.Token);
			Assert.Equal("false", Ask("LoginManager", "IsValidToken", "authenticationToken", token));
		}

		[Fact]
		public void OpensAndClosesTb()
		{
			Erp erp = new Erp();
			Assert.True(erp.Login("sa", "secret"));
			Assert.True(erp.CreateTb());
			string tb = erp.Tb;
			Assert.True(erp.Port > 0);
			Assert.Equal("true", Ask("TbServices", "IsTbLoaderInstantiated", "easyToken", tb));

			// Closing resets Port to 0, and the server reports the old TB token as no longer
			// instantiated.
			erp.DoCloseTb(true);
			Assert.Equal(0, erp.Port);
			Assert.Equal("false", Ask("TbServices", "IsTbLoaderInstantiated", "easyToken", tb));
			erp.DoLogout(true);
		}

		[Fact]
		public void TbEndedElsewhereIsOpenedAgain()
		{
			Erp erp = new Erp();
			Assert.True(erp.Login("sa", "secret"));
			Assert.True(erp.CreateTb());
			string tb = erp.Tb;
			// Ends the TB on the server only, which leaves erp's Tb stale. The second CreateTb
			// must open a new TB with a different token, while the login token stays valid.
			Ask("TbServices", "CloseTB", "easyToken", tb);

			Assert.True(erp.CreateTb());
			Assert.NotEqual(tb, erp.Tb);
			Assert.Equal("true", Ask("LoginManager", "IsValidToken", "authenticationToken", erp.Token));
			erp.DoCloseTb(true);
			erp.DoLogout(true);
		}

		[Fact]
		public void LocksListsAndUnlocks()
		{
			Erp erp = new Erp();
			// A fresh GUID key keeps this lock apart from locks left by other tests or runs.
			string key = Guid.NewGuid().ToString();
			Assert.True(erp.Login("sa", "secret"));
			bool myLock;
			Assert.True(erp.Lock(key, out myLock));

			// Single fails if the key is listed zero times or more than once.
			XmlElement entry = erp.Locks().SelectNodes("/Locks/Lock[@key='" + key + "']").Cast<XmlElement>().Single();
			Assert.Equal(Database, entry.GetAttribute("database"));
			Assert.Equal(Table, entry.GetAttribute("table"));
			Assert.StartsWith("ErpTests(", entry.GetAttribute("locker"));

			erp.Unlock(key);
			Assert.Empty(erp.Locks().SelectNodes("/Locks/Lock[@key='" + key + "']"));
			erp.DoLogout(true);
		}

		[Fact]
		public void EnumUsersAnswersTheUsers()
		{
			XmlDocument users = new XmlDocument();
			users.AppendChild(users.CreateElement("Users"));
			// Needs no login. The users are added to the passed document, whose Users root must
			// already exist, and the order sa then clerk is checked, not just the set.
			new Erp().EnumUsers(ref users);

			Assert.Equal(new[] { "sa", "clerk" }, users.SelectNodes("/Users/User/@name").Cast<XmlAttribute>().Select(a => a.Value));
		}

		[Fact]
		public void WrongPasswordLogsLmError()
		{
			string[] before = Events();
			Erp erp = new Erp();
			Assert.False(erp.Login("clerk", "wrong"));
			// Code 2 is paired with the lmError_2 text inside the lmError template, together with
			// the user and the LoginManager URL.
			Assert.True(Logged(before, string.Format(Texts.GetString("lmError"), "clerk", Url("LoginManager"), 2, Texts.GetString("lmError_2"))));
		}

		[Fact]
		public void LoginCheckingAModuleIsRefusedByIsActivated()
		{
			string[] before = Events();
			Erp erp = new Erp();
			// The credentials are valid, so the refusal can only come from the ERP/Sales module
			// check.
			Assert.False(erp.Login("sa", "secret", "ERP", "Sales"));
			Assert.True(Logged(before, string.Format(Texts.GetString("moduleNotActive"), "ERP", "Sales", Host, Instance)));
		}

		[Fact]
		public void RecordLockedByAnotherLockerIsReported()
		{
			// Two managers logged in as the same user still hold separate locks, so the second
			// one's Lock must fail.
			Erp first = new Erp(), second = new Erp();
			string key = Guid.NewGuid().ToString();
			Assert.True(first.Login("sa", "secret"));
			Assert.True(second.Login("sa", "secret"));
			bool myLock;
			Assert.True(first.Lock(key, out myLock));

			// Taken after the first lock, so only entries from the second manager's refused lock
			// are matched.
			string[] before = Events();
			Assert.False(second.Lock(key, out myLock));
			Assert.False(myLock);
			Assert.True(Logged(before, string.Format(Texts.GetString("objectLockedByOther"), key, Database, Url("LockManager"))));

			first.Unlock(key);
			first.DoLogout(true);
			second.DoLogout(true);
		}
	}
}
