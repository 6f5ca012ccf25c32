/*
 * Checks a DraleTiaManager subclass against a settings file that is rewritten before each test.
 * The tests cover which callers each web method's request rules allow, when a listed service is
 * due for checking, and round trips through the Set and Get methods for services, requests and the
 * SQL connection. They also cover the first service timer tick. Manager fixes the overridden
 * members to set values and exposes the protected IsRequestAllowed as Allowed. Most tests go only
 * through the manager, but the SQL connection test also reads the file to see how the password is
 * kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using DraleTia;
using Xunit;

namespace Tests
{
	// DraleTiaManager as a service subclass uses it, on the settings file DraleTiaTests.dll.config that
	// each test writes beside the tests (PathConfig: BaseDirectory + CfgName + ".dll.config").
	public class DraleTiaTests
	{
		/// <summary>
		/// The overridden members hold fixed values: the timers name FirstTimerSeconds and
		/// TimerSeconds with 30 as the default, and the service hooks do nothing or answer a
		/// constant. Allowed only forwards to IsRequestAllowed so the tests can call it.
		/// </summary>
		class Manager : DraleTiaManager
		{
			public Manager() : base("DraleTiaTests", false, null) { }

			public override string CfgName { get { return "DraleTiaTests"; } }
			public override string LogSource { get { return "DraleTiaTests"; } }
			public override string WSFolder { get { return ""; } }
			protected override string FirstTimerSetting { get { return "FirstTimerSeconds"; } }
			protected override string FirstTimerDefault { get { return "30"; } }
			protected override string NormalTimerSetting { get { return "TimerSeconds"; } }
			protected override string NormalTimerDefault { get { return "30"; } }
			protected override bool IsRecovering { get { return false; } }
			protected override string RecoverTimerSetting { get { return "TimerSeconds"; } }
			protected override string RecoverTimerDefault { get { return "30"; } }
			protected override string TimerTick { get { return "tick"; } }
			protected override bool UpgradeConfigFile(string sNewConfig, string sOldConfig) { return false; }
			protected override bool ServiceIsWaiting() { return true; }
			protected override bool ServiceIsWorking(ref System.Text.StringBuilder AuxInfo) { return true; }
			protected override void ExecuteService() { }
			protected override bool AutoPauseServiceOnExecute(out string Warning, out int LogWarning) { Warning = null; LogWarning = 0; return false; }

			public bool Allowed(string WebMethod, string Address, bool Local) { return IsRequestAllowed(WebMethod, Address, Local); }
		}

		static readonly string Config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DraleTiaTests.dll.config");

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts from this file, even
		/// after another test's SetCheckServices, SetCheckRequests or SetSQLConnection wrote to it.
		/// FirstTimerSeconds is set to 90, while TimerSeconds is absent. The t.ip rule lists an IP
		/// filter with no allow attribute, then a refusing one, then a wider allowing one.
		/// </summary>
		public DraleTiaTests()
		{
			File.WriteAllText(Config,
@"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <connectionStrings>
    <add name=""DraleTiaTests.Properties.Settings.M4GOSystemConnectionString"" connectionString="""" />
  </connectionStrings>
  <applicationSettings>
    <DraleTiaTests.Properties.Settings>
      <setting name=""FirstTimerSeconds"" serializeAs=""String""><value>90</value></setting>
    </DraleTiaTests.Properties.Settings>
  </applicationSettings>
  <userSettings>
    <DraleTiaTests.Properties.Settings>
      <setting name=""CheckRequests"" serializeAs=""Xml""><value><requests>
        <t.local local=""True"" />
        <t.nolocal local=""False"" LAN=""True"" />
        <t.lan LAN=""True"" />
        <t.ip LAN=""True"">
          <IP address=""192.168.3.0"" mask=""255.255.255.0"" />
          <IP address=""192.168.1.0"" mask=""255.255.255.0"" allow=""False"" />
          <IP address=""192.168.0.0"" mask=""255.255.0.0"" allow=""True"" />
        </t.ip>
        <t.unset />
      </requests></value></setting>
      <setting name=""CheckServices"" serializeAs=""Xml""><value><services>
        <Spooler machine=""SRV1""><Monday from=""08:00"" to=""12:00"" /><All from=""20:00"" to=""22:00"" /><Wednesday /></Spooler>
      </services></value></setting>
    </DraleTiaTests.Properties.Settings>
  </userSettings>
</configuration>");
		}

		/// <summary>
		/// Each case gives the method, the caller address, whether the caller is local, and the
		/// expected answer. Taken together, the cases expect this order: a local rule decides only
		/// for local callers, then IP filters are tried in config order and the first one that sets
		/// allow decides, then the LAN rule applies, and otherwise the answer is the Local flag.
		/// </summary>
		[Theory]
		[InlineData("t.local", "127.0.0.1", true, true)]      // local rule allows
		[InlineData("t.nolocal", "::1", true, false)]         // local rule refuses before anything else
		[InlineData("t.nolocal", "192.168.1.10", false, true)] // local rule is for local callers only: LAN decides
		[InlineData("t.lan", "172.20.0.1", false, true)]      // 172.16/12 is LAN
		[InlineData("t.lan", "172.32.0.1", false, false)]     // not LAN: nothing decides, remote caller refused
		[InlineData("t.ip", "192.168.1.7", false, false)]     // first matching filter refuses, before the LAN rule
		[InlineData("t.ip", "192.168.2.7", false, true)]      // second filter allows
		[InlineData("t.ip", "192.168.3.9", false, true)]      // a filter left unset decides nothing
		[InlineData("t.ip", "10.1.1.1", false, true)]         // no filter matches: LAN allows
		[InlineData("t.unset", "127.0.0.1", true, true)]      // rules left unset: the answer is bLocal
		[InlineData("t.unset", "192.168.1.7", false, false)]
		[InlineData("t.none", "127.0.0.1", true, true)]       // no rule for the method
		[InlineData("t.none", "10.0.0.1", false, false)]
		public void RequestRules(string WebMethod, string Address, bool Local, bool Expected)
		{
			// For t.ip, an address in the refusing filter's range is refused even though the wider
			// third filter covers it. An address in the first filter's range falls through to the
			// third filter, because the first filter decides nothing.
			Assert.Equal(Expected, new Manager().Allowed(WebMethod, Address, Local));
		}

		/// <summary>
		/// The cases expect three rules: a day's from/to window includes its end time, the All
		/// window applies on every day alongside a day's own window, and a day listed with no times
		/// is checked around the clock.
		/// </summary>
		[Theory]
		[InlineData("2024-01-01 09:00", true)]   // Monday window
		[InlineData("2024-01-01 12:00", true)]   // window ends included
		[InlineData("2024-01-01 12:30", false)]
		[InlineData("2024-01-02 09:00", false)]  // Tuesday has no window of its own
		[InlineData("2024-01-02 21:00", true)]   // All window
		[InlineData("2024-01-01 21:00", true)]   // All window on a day with its own
		[InlineData("2024-01-03 03:00", true)]   // Wednesday listed without from/to: the whole day
		public void ServiceToBeChecked(string When, bool Expected)
		{
			// The config lists a single service, so Single fails the test if the no-argument
			// GetCheckServices returns any other count.
			K2CheckService svc = new Manager().GetCheckServices().Single();

			Assert.Equal("SRV1", svc.m_Machine);
			Assert.Equal(Expected, svc.ToBeChecked(DateTime.Parse(When, System.Globalization.CultureInfo.InvariantCulture)));
		}

		[Fact]
		public void SetThenGetCheckServices()
		{
			var m = new Manager();
			// self has the same name as CfgName, so the filtered GetCheckServices call below is
			// expected to drop it. The no-argument call still returns both services.
			var self = new K2CheckService { m_Name = "DraleTiaTests" };
			// The All-days entry has no times and is expected back with null m_Times. After the
			// round trip, only the Friday slot of m_Days should be non-null.
			var svc = new K2CheckService { m_Name = "Spooler", m_Machine = "SRV2", m_AllDays = new K2CheckServiceDay() };
			svc.m_Days[(int)DayOfWeek.Friday] = new K2CheckServiceDay { m_Times = new[] {
				new K2CheckServiceTime { m_FromTime = new TimeSpan(10, 0, 0), m_ToTime = new TimeSpan(11, 0, 0) },
				new K2CheckServiceTime { m_FromTime = new TimeSpan(14, 0, 0), m_ToTime = new TimeSpan(15, 30, 0) } } };

			m.SetCheckServices(new[] { self, svc });

			// the calling service does not check itself
			K2CheckService got = m.GetCheckServices("DraleTiaTests", Environment.MachineName).Single();
			Assert.Equal("Spooler", got.m_Name);
			Assert.Equal("SRV2", got.m_Machine);
			Assert.Null(got.m_AllDays.m_Times);
			// TimeSpan concatenates as hh:mm:ss, so the ten-to-eleven window reads
			// 10:00:00-11:00:00. Both Friday windows must come back in the order they were set.
			Assert.Equal(new[] { "10:00:00-11:00:00", "14:00:00-15:30:00" }, got.m_Days[(int)DayOfWeek.Friday].m_Times.Select(t => t.m_FromTime + "-" + t.m_ToTime));
			Assert.Equal(1, got.m_Days.Count(d => d != null));
			Assert.Equal(2, m.GetCheckServices().Length);
		}

		[Fact]
		public void SetThenGetCheckRequests()
		{
			var m = new Manager();
			var req = new K2CheckRequest { m_WebMethod = "up_online.data.getsqldatabase", m_LocalAllowed = true, m_LANDisallowed = true };
			// The second filter sets neither m_Allowed nor m_Disallowed. The third filter sets
			// only m_Disallowed, so it is expected to read back as not allowed.
			req.m_IPFilters = new[] {
				new K2CheckRequestIPFilter { m_IP = IPAddress.Parse("10.2.0.0"), m_Mask = IPAddress.Parse("255.255.0.0"), m_Allowed = true },
				new K2CheckRequestIPFilter { m_IP = IPAddress.Parse("10.3.0.0"), m_Mask = IPAddress.Parse("255.255.0.0") },
				new K2CheckRequestIPFilter { m_IP = IPAddress.Parse("10.0.0.0"), m_Mask = IPAddress.Parse("255.0.0.0"), m_Disallowed = true } };

			// A request holding only a method name still round-trips, and the no-argument
			// GetCheckRequests must return both requests in the order they were set.
			m.SetCheckRequests(new[] { req, new K2CheckRequest { m_WebMethod = "up_online.services.enumnotifies" } });

			K2CheckRequest[] all = m.GetCheckRequests();
			Assert.Equal(new[] { "up_online.data.getsqldatabase", "up_online.services.enumnotifies" }, all.Select(r => r.m_WebMethod));

			K2CheckRequest got = m.GetCheckRequests("up_online.data.getsqldatabase").Single();
			// The flags read back exactly as set, and the two that were never set stay false.
			Assert.True(got.m_LocalAllowed && !got.m_LocalDisallowed && !got.m_LANAllowed && got.m_LANDisallowed);
			// the unset filter is not stored, the others keep their order
			Assert.Equal(new[] { "10.2.0.0/255.255.0.0/True", "10.0.0.0/255.0.0.0/False" }, got.m_IPFilters.Select(f => f.m_IP + "/" + f.m_Mask + "/" + (f.m_Allowed && !f.m_Disallowed)));
			// An address that only the third, refusing filter covers is refused. An address inside
			// the first filter's narrower range is allowed, because that filter comes first.
			Assert.False(m.Allowed("up_online.data.getsqldatabase", "10.9.9.9", false));
			Assert.True(m.Allowed("up_online.data.getsqldatabase", "10.2.9.9", false));
		}

		[Fact]
		public void SQLConnectionPasswordIsStoredEncrypted()
		{
			var m = new Manager();
			// The timeout of 0 is expected to read back as 30, both from GetSQLConnection and in
			// the connection string NewSQLConnection builds.
			m.SetSQLConnection("127.0.0.1,14330", "M4GOSystem", "sa", "s3cret", 0, true);

			// The password must be kept in a non-empty DBPassword attribute of the single add
			// element, and its plain text must appear nowhere in the file.
			string stored = XDocument.Load(Config).Descendants("add").Single().Attribute("DBPassword").Value;
			Assert.NotEqual("", stored);
			Assert.DoesNotContain("s3cret", stored);
			Assert.DoesNotContain("s3cret", File.ReadAllText(Config));

			string server, db, login;
			int timeout;
			m.GetSQLConnection(out server, out db, out login, out timeout, true);
			Assert.Equal("127.0.0.1,14330|M4GOSystem|sa|30", server + "|" + db + "|" + login + "|" + timeout);

			// NewSQLConnection must turn the stored form back into the plain password inside the
			// connection string.
			var builder = new System.Data.SqlClient.SqlConnectionStringBuilder(m.NewSQLConnection(true).ConnectionString);
			Assert.Equal("127.0.0.1,14330|M4GOSystem|sa|s3cret|30", builder.DataSource + "|" + builder.InitialCatalog + "|" + builder.UserID + "|" + builder.Password + "|" + builder.ConnectTimeout);
		}

		[Fact]
		public void ServiceTimerNextTick()
		{
			var m = new Manager();
			// Before StartServiceTimer is called, NextServiceTick is DateTime.MinValue. A
			// successful StopServiceTimer resets it to that value.
			Assert.Equal(DateTime.MinValue, m.NextServiceTick);

			DateTime start = DateTime.Now;
			m.StartServiceTimer(true);
			// The 89 to 91 second range matches the 90 set for FirstTimerSeconds in the config,
			// not the default of 30. So StartServiceTimer(true) is expected to use the first-timer
			// setting, with a second of slack on each side for rounding and run time.
			Assert.InRange(m.NextServiceTick, start.AddSeconds(89), DateTime.Now.AddSeconds(91));

			Assert.True(m.StopServiceTimer(false));
			Assert.Equal(DateTime.MinValue, m.NextServiceTick);
		}
	}
}
