/*
 * Sends one notification of company BETA through a UPNotifyManager with the AIM mail option
 * switched on, then checks the mail file that arrives. The company's sample rows are restored
 * first, and the notification date read from UP_OnLine_Notify is passed to SendNotify. The
 * settings file is saved as bytes and written back in finally, so other tests see it unchanged.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using UPNotify;
using Xunit;

namespace Tests
{
	// With smtpUseAIM True the notify service mails through AegisImplicitMail (stubs/AegisImplicitMail)
	// to the SMTP stand-in.
	public class NotifyAimTests
	{
		const string B1 = "b0000000-0000-0000-0000-000000000001";

		[Fact]
		public void NotifyMailedThroughAimReachesTheSmtpSink()
		{
			var m = new UPNotifyManager("UPNotifyHandler", false, null);
			var bad = new ArrayList();
			m.LoadCompanies(ref bad);
			UPService.MIVANOCompany beta = m.m_aCompanies.Cast<UPService.MIVANOCompany>().Single(c => c.Company == "BETA");
			TestEnv.RestoreSample(beta);
			DateTime date = TestEnv.Query<DateTime>(beta, "SELECT NotifyDate FROM UP_OnLine_Notify WHERE NotifyGUID = '" + B1 + "'").Single();

			// the settings as UPSvcConfig writes them, with AIM on
			string config = m.PathConfig;
			byte[] saved = File.ReadAllBytes(config);
			bool aim, ssl;
			string host, user, password, sender, description;
			int port, timeout;
			AegisImplicitMail.SslMode mode;
			// The current values are read back, so SetSMTPSettings below changes only the AIM
			// flag.
			m.GetSMTPSettings(out aim, out host, out port, out user, out password, out timeout, out ssl, out mode, out sender, out description);
			string[] before = Directory.GetFiles(TestEnv.Mail, "*.eml");
			try
			{
				m.SetSMTPSettings(true, host, port, user, password, timeout, ssl, mode, sender, description);
				Assert.True(m.SendNotify("BETA", B1, date));
			}
			finally
			{
				File.WriteAllBytes(config, saved);
			}

			// the AIM stand-in writes each address in <>, SmtpClient without
			string mail = null;
			// Polls up to 50 times, sleeping 100 ms after each miss, for a new .eml file that
			// contains the notification GUID. Files present before sending are excluded.
			for (int i = 0; i < 50 && mail == null; i++, Thread.Sleep(100))
				mail = Directory.GetFiles(TestEnv.Mail, "*.eml").Except(before).Select(File.ReadAllText).FirstOrDefault(t => t.Contains(B1));
			Assert.NotNull(mail);
			Assert.Contains("From: \"UP On-Line\" <upservice@localhost>\r\n", mail);
			Assert.Contains("To: <gverdi@beta.test>, <ops@beta.test>, <helpdesk@localhost>\r\n", mail);
			Assert.Contains("Nightly export to the warehouse", mail);
		}
	}
}
