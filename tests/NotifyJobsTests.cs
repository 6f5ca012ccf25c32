/*
 * Exercises the notify manager end to end against the sample company databases, the mail folder
 * and the event log folder that TestEnv points to. A nested Manager subclass reaches protected
 * members of UPNotifyManager and can reset each loaded company's sample rows before a test changes
 * them. Mails and log entries appear as files, so the helpers first take a snapshot of existing
 * files, then poll for new ones. Expected subjects, recipients and bodies are built from the
 * notify assembly's resource formats, and remaining database rows are checked by query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using UPNotify;
using UPService;
using Xunit;

namespace Tests
{
	// The notify service's jobs through UPNotifyManager as UPNotifyHandler creates it, on the sample databases
	// (UPService/sql/Sample*.sql) of the SQL Server stand-in, mailing to the SMTP stand-in. Tests that change
	// rows first run the companies' sample scripts again, which restore them.
	public class NotifyJobsTests
	{
		/// <summary>
		/// Expected texts are formatted from the notify assembly's own resources, so the tests
		/// follow whatever those formats hold.
		/// </summary>
		static readonly ResourceManager Texts = new ResourceManager("UPNotify.Properties.Resources", typeof(UPNotifyManager).Assembly);
		/// <summary>
		/// Folder name under TestEnv.EventLog where each entry of this log is one .log file.
		/// </summary>
		const string Log = "SpeedUP On-Line services";
		/// <summary>
		/// ALPHA's four sample NotifyGUIDs, in the NotifyDate order that
		/// GetNextNotifyAndSendNotifyWalkTheSameRows expects them to be walked.
		/// </summary>
		const string A1 = "a0000000-0000-0000-0000-000000000001", A2 = "a0000000-0000-0000-0000-000000000002";
		const string A3 = "a0000000-0000-0000-0000-000000000003", A4 = "a0000000-0000-0000-0000-000000000004";
		/// <summary>
		/// BETA's two sample NotifyGUIDs, in the same order.
		/// </summary>
		const string B1 = "b0000000-0000-0000-0000-000000000001", B2 = "b0000000-0000-0000-0000-000000000002";

		class Manager : UPNotifyManager
		{
			/// <summary>
			/// Receives the companies LoadCompanies rejects; LoadCompaniesListsGoodAndBad checks
			/// each one's ErrorCode.
			/// </summary>
			public ArrayList Bad = new ArrayList();

			public Manager(bool Load) : base("UPNotifyHandler", true, null)
			{
				// With Load false the company list is left as the base constructor leaves it;
				// NoCompanyLoadedAsksToPause expects the pause request in that case.
				if (Load)
					LoadCompanies(ref Bad);
			}

			/// <summary>
			/// Single throws when the name matches no loaded company or several, so a wrong name
			/// fails here instead of querying another database.
			/// </summary>
			public MIVANOCompany this[string Company] { get { return m_aCompanies.Cast<MIVANOCompany>().Single(c => c.Company == Company); } }
			public bool AutoPause(out string Warning, out int LogWarning) { return AutoPauseServiceOnExecute(out Warning, out LogWarning); }
			/// <summary>
			/// Tests that call this put the old value back afterwards, either by another Set or by
			/// rewriting the saved settings file.
			/// </summary>
			public void Set(string Name, string Value) { SetApplicationSetting(Name, Value, false); }

			/// <summary>
			/// Returns this so it chains after the constructor; it must run after loading, because
			/// it resets only companies already in m_aCompanies.
			/// </summary>
			public Manager Restored()
			{
				foreach (MIVANOCompany c in m_aCompanies)
					TestEnv.RestoreSample(c);
				return this;
			}
		}

		static string[] Events()
		{
			// A missing folder means nothing has been logged yet, so an empty snapshot is returned
			// instead of throwing.
			string dir = Path.Combine(TestEnv.EventLog, Log);
			return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.log") : new string[0];
		}

		/// <summary>
		/// Polls up to 100 times at 100 ms, about 10 s, then returns whatever matched; the callers'
		/// count assertions catch a timeout. The trailing "\n" keeps ID 27 from matching an entry
		/// with InstanceID 274.
		/// </summary>
		static string[] NewEvents(string[] Before, int ID, int Count = 1)
		{
			Func<string[]> get = () => Events().Except(Before).Select(File.ReadAllText).Where(t => t.Contains("InstanceID: " + ID + "\n")).ToArray();
			for (int i = 0; i < 100 && get().Length < Count; i++)
				Thread.Sleep(100);
			return get();
		}

		// Mails that arrived since Before, oldest first: headers and the decoded (base64) body.
		static string[] NewMails(string[] Before, int Count)
		{
			// Waits at most about 5 s. The SMTP sink names files by receive time and then a
			// counter, so ordering by name gives oldest first.
			for (int i = 0; i < 50 && Directory.GetFiles(TestEnv.Mail, "*.eml").Except(Before).Count() < Count; i++)
				Thread.Sleep(100);
			return Directory.GetFiles(TestEnv.Mail, "*.eml").Except(Before).OrderBy(f => f).Select(f =>
			{
				// Splits once at the first blank line: headers before it, body after. The whole
				// body is decoded as one base64 block, so a body that is not base64 makes
				// Convert.FromBase64String throw.
				string[] parts = new Regex("\r?\n\r?\n").Split(File.ReadAllText(f), 2);
				return parts[0] + "\n\n" + Encoding.UTF8.GetString(Convert.FromBase64String(parts[1]));
			}).ToArray();
		}

		[Fact]
		public void LoadCompaniesListsGoodAndBad()
		{
			string[] before = Events();
			var m = new Manager(true);

			// Only ALPHA and BETA pass loading, in this order; the four other sample companies end
			// up in Bad.
			Assert.Equal(new[] { "ALPHA", "BETA" }, m.m_aCompanies.Cast<MIVANOCompany>().Select(c => c.Company));
			Assert.Equal(new Dictionary<string, MIVANOCompany.Errors>
			{
				{ "NOLOGIN", MIVANOCompany.Errors.noDBOwnerLogin },
				{ "NOPWD", MIVANOCompany.Errors.noDBServerLoginPassword },
				{ "NOMARK", MIVANOCompany.Errors.noUPOnLine },
				{ "OLDREL", MIVANOCompany.Errors.badverUPOnLine },
			}, m.Bad.Cast<MIVANOCompany>().ToDictionary(c => c.Company, c => c.ErrorCode));

			// one configuration entry lists the good companies and the bad ones with their error text
			string entry = Assert.Single(NewEvents(before, 257));
			// Each good and bad company's Description must appear as its own CRLF-terminated line
			// of that single entry.
			foreach (MIVANOCompany c in m.m_aCompanies.Cast<MIVANOCompany>().Concat(m.Bad.Cast<MIVANOCompany>()))
				Assert.Contains(c.Description + "\r\n", entry);
			// A rejected company's Description ends with " - " and its Error text, as Description
			// appends it when Error is not empty.
			Assert.All(m.Bad.Cast<MIVANOCompany>(), c => Assert.EndsWith(" - " + c.Error, c.Description));
		}

		[Fact]
		public void NoCompanyLoadedAsksToPause()
		{
			string warning;
			int id;
			// With no company loaded the manager asks to pause, giving the service assembly's
			// noCompany text and the NoCompany warning id.
			Assert.True(new Manager(false).AutoPause(out warning, out id));
			Assert.Equal(new ResourceManager("UPService.Properties.Resources", typeof(MIVANOCompany).Assembly).GetString("noCompany"), warning);
			Assert.Equal((int)UPServiceManager.UPLogWarning.NoCompany, id);

			// With good companies loaded, no pause is asked for.
			Assert.False(new Manager(true).AutoPause(out warning, out id));
		}

		[Fact]
		public void SendFirstNotifyMailsOneNotifyOfEachCompanyInTurn()
		{
			var m = new Manager(true).Restored();
			string[] before = Directory.GetFiles(TestEnv.Mail, "*.eml");

			// Each call sends one mail, taking one company after another: ALPHA, then BETA, then
			// ALPHA again.
			Assert.True(m.SendFirstNotify());
			Assert.True(m.SendFirstNotify());
			Assert.True(m.SendFirstNotify());
			string[] mails = NewMails(before, 3);

			// ALPHA's oldest: success of an old task; the row's address, the worker's forward for type 3, the eMail setting
			Assert.Equal(3, mails.Length);
			Assert.Contains("Subject: " + string.Format(Texts.GetString("msSUCCESS"), "ALPHA", "Items import") + "\r\n", mails[0]);
			Assert.Contains("To: mrossi@alpha.test, team@alpha.test, helpdesk@localhost\r\n", mails[0]);
			Assert.Contains(string.Format(Texts.GetString("mbTASK"), "Import of the item catalogue", "IMPITEMS", 2), mails[0]);
			Assert.Contains(string.Format(Texts.GetString("mbRESPONSERECORDS"), 120, 118, 2), mails[0]);
			// then BETA's oldest: failure of a new task
			Assert.Contains("Subject: " + string.Format(Texts.GetString("msFAILURE"), "BETA", "Warehouse export") + "\r\n", mails[1]);
			Assert.Contains("To: gverdi@beta.test, ops@beta.test, helpdesk@localhost\r\n", mails[1]);
			Assert.Contains(string.Format(Texts.GetString("mbTASK"), "Nightly export to the warehouse", "NIGHTEXP", 3), mails[1]);
			// then ALPHA's next one, with the type 4 forward's To and CC
			Assert.Contains("To: mrossi@alpha.test, support@alpha.test, helpdesk@localhost\r\nCc: boss@alpha.test\r\n", mails[2]);
			Assert.Contains(string.Format(Texts.GetString("mbTASK"), "Export of the day's orders", "EXPORD", 1), mails[2]);

			// Sent rows are deleted: ALPHA loses A1 and A2, BETA loses B1.
			Assert.Equal(new[] { A3, A4 }, TestEnv.Query<string>(m["ALPHA"], "SELECT NotifyGUID FROM UP_OnLine_Notify ORDER BY NotifyDate"));
			Assert.Equal(new[] { B2 }, TestEnv.Query<string>(m["BETA"], "SELECT NotifyGUID FROM UP_OnLine_Notify ORDER BY NotifyDate"));
		}

		[Fact]
		public void FailedSendKeepsTheNotify()
		{
			var m = new Manager(true).Restored();
			// Starting and stopping a listener on port 0 yields a port number the system just
			// handed out and that nothing listens on once stopped, so the mail send fails.
			var closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			closed.Stop();
			// Saved first so the finally block restores it even when the assertion fails;
			// otherwise later tests would mail to the closed port.
			string port = m.GetApplicationSetting("smtpPort", false, "");
			m.Set("smtpPort", ((IPEndPoint)closed.LocalEndpoint).Port.ToString());
			try
			{
				Assert.False(m.SendFirstNotify());
			}
			finally
			{
				m.Set("smtpPort", port);
			}
			// All four ALPHA rows remain, so a failed send deletes nothing.
			Assert.Equal(new[] { A1, A2, A3, A4 }, TestEnv.Query<string>(m["ALPHA"], "SELECT NotifyGUID FROM UP_OnLine_Notify ORDER BY NotifyDate"));
		}

		[Fact]
		public void GetNextNotifyAndSendNotifyWalkTheSameRows()
		{
			var m = new Manager(true).Restored();
			var walked = new List<string>();
			var rows = new Dictionary<string, DateTime>();
			var row = m.GetFirstNotify();
			// Seven steps over six rows, so the walk has to wrap from BETA's last row back to
			// ALPHA's first.
			for (int i = 0; i < 7; i++)
			{
				walked.Add(m.CurrentCompany + " " + row.NotifyGUID);
				// The dates are kept because SendNotify picks a row by company, GUID and date
				// together.
				rows[row.NotifyGUID] = row.NotifyDate;
				row = m.GetNextNotify(m.CurrentCompany, row.NotifyGUID, row.NotifyDate);
			}
			// all of ALPHA's rows, then BETA's, then round to ALPHA's first again
			Assert.Equal(new[] { "ALPHA " + A1, "ALPHA " + A2, "ALPHA " + A3, "ALPHA " + A4, "BETA " + B1, "BETA " + B2, "ALPHA " + A1 }, walked);

			string[] before = Directory.GetFiles(TestEnv.Mail, "*.eml");
			// A3 is sent directly by its key, out of walking order; only that row goes.
			Assert.True(m.SendNotify("ALPHA", A3, rows[A3]));
			// a type 5 notice without request: generic subject, the type 5 forward, no request section
			string mail = Assert.Single(NewMails(before, 1));
			Assert.Contains("Subject: " + string.Format(Texts.GetString("msNOTIFY"), "ALPHA") + "\r\n", mail);
			Assert.Contains("To: lbianchi@alpha.test, north@alpha.test, helpdesk@localhost\r\n", mail);
			// The part of mbREQUEST before its first colon must not appear anywhere in the mail.
			Assert.DoesNotContain(Texts.GetString("mbREQUEST").Split(':')[0], mail);
			Assert.Equal(new[] { A1, A2, A4 }, TestEnv.Query<string>(m["ALPHA"], "SELECT NotifyGUID FROM UP_OnLine_Notify ORDER BY NotifyDate"));
		}

		// The check of other services' mail (K2CheckServicesTask's K2MailTask) carries its body as it is, braces too
		[Fact]
		public void MailBodyWithBracesIsSent()
		{
			string[] before = Directory.GetFiles(TestEnv.Mail, "*.eml");
			// A manager without loaded companies is enough here; the body contains braces, which a
			// format string would reject, and must arrive verbatim.
			Assert.True(new DraleTia.K2MailTask(new Manager(false), "check", "{\"service\": \"UPRequestHandler\"}").SendEmail());
			Assert.Contains("{\"service\": \"UPRequestHandler\"}", Assert.Single(NewMails(before, 1)));
		}

		[Fact]
		public void SendNotifyOfAMissingRowLogsNotFound()
		{
			var m = new Manager(true);
			string[] before = Events();
			DateTime date = new DateTime(2020, 1, 2, 3, 4, 5);

			Assert.False(m.SendNotify("ALPHA", "no-such-notify", date));
			// Entry 795 must contain the notifyNotFound text formatted with the GUID, the date and
			// the company.
			Assert.Contains(string.Format(Texts.GetString("notifyNotFound"), "no-such-notify", date, "ALPHA"), Assert.Single(NewEvents(before, 795)));
		}

		// the keep hours unset, or set to what is no number of hours: 720 failed and 168 done hours
		[Theory]
		[InlineData(null, null)]
		[InlineData("-1", "thirty days")]
		public void RunDBMaintenanceDeletesOldDoneAndFailedRequests(string KeepDone, string KeepFailed)
		{
			var m = new Manager(true).Restored();
			string[] before = Events();
			// The whole file is written back afterwards, so both keep-hours settings return to
			// their earlier state whether they existed or not.
			byte[] saved = File.ReadAllBytes(m.PathConfig);
			if (KeepDone != null)
			{
				m.Set("DBMaintenanceKeepDoneHours", KeepDone);
				m.Set("DBMaintenanceKeepFailedHours", KeepFailed);
			}

			// the counts come from pool threads, zeros too (verbose)
			try
			{
				Assert.True(m.RunDBMaintenance());
			}
			finally
			{
				File.WriteAllBytes(m.PathConfig, saved);
			}
			// Four count entries are expected, one per kind and company, zero counts included.
			string[] counts = NewEvents(before, 274, 4);

			Assert.Equal(4, counts.Length);
			// For both data rows, ALPHA loses two failed and two done requests, BETA no failed and
			// one done.
			foreach (var c in new[] { Tuple.Create("mainFailedDeleted", "ALPHA", 2), Tuple.Create("mainDoneDeleted", "ALPHA", 2), Tuple.Create("mainFailedDeleted", "BETA", 0), Tuple.Create("mainDoneDeleted", "BETA", 1) })
				Assert.Single(counts, t => t.Contains(string.Format(Texts.GetString(c.Item1), c.Item2, c.Item3)));
			// Both data rows expect the same survivors, so unset and non-numeric keep hours must
			// behave alike.
			Assert.Equal(new[]
			{
				"a1000000-0000-0000-0000-000000002000", "a2000000-0000-0000-0000-000000000024", "a2000000-0000-0000-0000-000000000100",
				"a2000000-0000-0000-0000-000000000900", "a4000000-0000-0000-0000-000000000048", "a4000000-0000-0000-0000-000000000500",
			}, TestEnv.Query<string>(m["ALPHA"], "SELECT RequestGUID FROM UP_OnLine_Requests ORDER BY RequestGUID"));
			Assert.Equal(new[] { "b4000000-0000-0000-0000-000000000030" }, TestEnv.Query<string>(m["BETA"], "SELECT RequestGUID FROM UP_OnLine_Requests ORDER BY RequestGUID"));
		}

		/// <summary>
		/// On Unix, rename returns 0 on success and keeps backslashes as ordinary characters in
		/// file names.
		/// </summary>
		[DllImport("libc")]
		static extern int rename(string OldPath, string NewPath);

		static XElement Setting(XDocument Config, string Name)
		{
			// Single throws if the setting is missing or listed twice; the value element is
			// returned.
			return Config.Descendants("setting").Single(s => (string)s.Attribute("name") == Name).Element("value");
		}

		// As installed, the program is in <instance>\Standard\... and its settings file in
		// <instance>\Custom\Companies\AllCompanies\...: an old file left there as UPService.dll.uninstall is upgraded
		// with the program's file when the service is created. MONO_IOMAP would turn the '\' into folders, so the two
		// folders get those names literally (renamed by libc) and the program runs without it.
		[Fact]
		public void StartUpgradesAnOldSettingsFile()
		{
			// A unique folder keeps repeated or parallel runs apart.
			string dir = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
			string program = Path.Combine(dir, "program"), settings = Path.Combine(dir, "settings");
			// The backslashes belong to the folder names; only the slash after dir separates
			// folders.
			string installed = dir + "/I\\Standard\\UP", custom = dir + "/I\\Custom\\Companies\\AllCompanies\\UP";
			Directory.CreateDirectory(program);
			Directory.CreateDirectory(settings);
			// Copies the test's own binaries and configs so the program can run from the installed
			// folder.
			foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe") || f.EndsWith(".config")))
				File.Copy(f, Path.Combine(program, Path.GetFileName(f)));

			// release 6, without what 7 to 9 add, and a value of its own
			XDocument old = XDocument.Load(Path.Combine(program, "UPService.dll.config"));
			Setting(old, "rel").Value = "6";
			Setting(old, "NotifyTimerSeconds").Value = "45";
			Setting(old, "FirstRequestTimerSeconds").Parent.Remove();
			string[] added = { "up_online.services.newrequest", "up_online.services.enumjobs", "up_online.data.getsqldatabase" };
			old.Descendants("requests").Elements().Where(e => added.Contains(e.Name.LocalName)).Remove();
			old.Save(Path.Combine(settings, "UPService.dll.uninstall"));

			// Both renames must succeed before the program starts.
			Assert.Equal(0, rename(program, installed));
			Assert.Equal(0, rename(settings, custom));
			try
			{
				// Runs UPNotify.exe under mono and allows it 60 s to exit.
				var start = new ProcessStartInfo("mono", "\"" + installed + "/UPNotify.exe\"") { UseShellExecute = false };
				start.EnvironmentVariables.Remove("MONO_IOMAP");
				using (Process p = Process.Start(start))
					Assert.True(p.WaitForExit(60000));
			}
			finally
			{
				// Renamed back in finally so the settings folder can be checked and the temporary
				// folder deleted.
				rename(custom, settings);
				rename(installed, program);
			}

			// Only the upgraded config remains; the .uninstall file is gone.
			Assert.Equal(new[] { "UPService.dll.config" }, Directory.GetFiles(settings).Select(Path.GetFileName));
			XDocument upgraded = XDocument.Load(Path.Combine(settings, "UPService.dll.config"));
			Assert.Equal("9", Setting(upgraded, "rel").Value);
			// The removed setting comes back as 60, while NotifyTimerSeconds keeps the old file's
			// 45.
			Assert.Equal("60", Setting(upgraded, "FirstRequestTimerSeconds").Value);
			Assert.Equal("45", Setting(upgraded, "NotifyTimerSeconds").Value);
			// step 4 (before release 6) did not run
			Assert.Equal("M4GO", Setting(upgraded, "M4GOInstance").Value);
			// Each request element removed from the old file appears exactly once after the
			// upgrade.
			Assert.All(added, r => Assert.Single(upgraded.Descendants(r)));
			Directory.Delete(dir, true);
		}
	}
}
