using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using UPNotify;
using UPService;
using Xunit;

namespace Tests
{
	// UPSvcConfig's main window driven as its user drives it (needs DISPLAY): a button opens its dialog, the steps
	// fill the dialog and press OK, then UPService.dll.config beside the tests (restored after each test) or the
	// databases show what was saved.
	public class UPSvcConfigTests : IDisposable
	{
		static readonly string Cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UPService.dll.config");
		static readonly ResourceManager Texts = new ResourceManager("UPSvcConfig.Properties.Resources", typeof(UPSvcConfig.UPSvcConfig).Assembly);
		static readonly string Allow = Texts.GetString("rAllow"), Block = Texts.GetString("rBlock");

		readonly string Saved = File.ReadAllText(Cfg);
		readonly UPSvcConfig.UPSvcConfig Main;

		public UPSvcConfigTests()
		{
			Main = new UPSvcConfig.UPSvcConfig();
			Main.Show();
		}

		public void Dispose()
		{
			Main.Dispose();
			File.WriteAllText(Cfg, Saved);
		}

		static T Find<T>(Control Parent, string Name) where T : Control
		{
			return (T)Parent.Controls.Find(Name, true)[0];
		}

		static void Set(Control Parent, string Name, string Text) { Find<Control>(Parent, Name).Text = Text; }
		static void Pick(Control Parent, string Name, string Item) { Find<ComboBox>(Parent, Name).SelectedItem = Item; }

		// Presses a button (on its tab page, as a user sees it).
		static void Press(Control Parent, string Name)
		{
			Button b = Find<Button>(Parent, Name);
			for (Control c = b; c != null; c = c.Parent)
				if (c is TabPage)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			b.PerformClick();
		}

		static Action<Form> Answer(DialogResult Result, string Caption = "")
		{
			return f => { Assert.Equal(Caption, f.Text); f.DialogResult = Result; };
		}

		// Runs Act; each step then runs on the next modal form that comes up (a dialog, a message box, a dialog of
		// a dialog). A form no step expects, or a failed step, closes the forms so that the test ends.
		static void Drive(Action Act, params Action<Form>[] Steps)
		{
			int next = 0;
			Form last = null;
			Exception error = null;

			using (var t = new System.Windows.Forms.Timer { Interval = 50 })
			{
				t.Tick += (s, e) =>
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
					if (top == null || top == last)
						return;
					last = top;
					if (error != null || next == Steps.Length)
					{
						error = error ?? new Exception("unexpected form: " + top.GetType().Name + " " + top.Text);
						top.BeginInvoke((Action)(() => top.DialogResult = DialogResult.Cancel));
						return;
					}
					Action<Form> step = Steps[next++];
					top.BeginInvoke((Action)(() =>
					{
						try { step(top); }
						catch (Exception ex) { error = ex; top.DialogResult = DialogResult.Cancel; }
					}));
				};
				t.Start();
				Act();
			}

			if (error != null)
				throw error;
			Assert.Equal(Steps.Length, next);
		}

		void Click(string Button, params Action<Form>[] Steps) { Drive(() => Press(Main, Button), Steps); }

		static XElement Settings(string Section)
		{
			return XDocument.Load(Cfg).Root.Element(Section).Element("UPService.Properties.Settings");
		}

		static string Setting(string Name)
		{
			return Settings("applicationSettings").Elements("setting").Single(s => s.Attribute("name").Value == Name).Element("value").Value;
		}

		static XElement UserSetting(string Name)
		{
			return Settings("userSettings").Elements("setting").Single(s => s.Attribute("name").Value == Name).Element("value");
		}

		class Manager : UPNotifyManager
		{
			public ArrayList Bad = new ArrayList();

			public Manager() : base("UPSvcConfig", false, null) { LoadCompanies(ref Bad); }

			public static string Decrypt(string Value) { return DecryptConfigValue(Value); }

			// The rows of the first column of Sql in a loaded company's database.
			public List<string> Query(string Company, string Sql)
			{
				var list = new List<string>();
				using (SqlConnection con = m_aCompanies.Cast<MIVANOCompany>().Single(c => c.Company == Company).NewSqlConnection())
				using (SqlCommand cmd = new SqlCommand(Sql, con))
				{
					con.Open();
					using (SqlDataReader r = cmd.ExecuteReader())
						while (r.Read())
							list.Add(r.GetValue(0).ToString());
				}
				return list;
			}
		}

		static string Password(string Login)
		{
			return Manager.Decrypt(Settings("userSettings").Elements("setting").Single(s => s.Attribute("name").Value.EndsWith("_" + Login)).Element("value").Value);
		}

		// The dialog shows the system database of the settings file; OK writes it back, the password encrypted.
		[Fact]
		public void SystemDatabase()
		{
			Click("btnM4GODB", dlg =>
			{
				Assert.Equal(XDocument.Parse(Saved).Root.Element("connectionStrings").Element("add").Attribute("DBServer").Value, Find<TextBox>(dlg, "txtServer").Text);
				Set(dlg, "txtServer", "10.0.0.5,1433");
				Set(dlg, "txtDatabase", "SYSDB");
				Set(dlg, "txtLogin", "sysadm");
				Set(dlg, "txtPassword", "s3cret");
				Set(dlg, "txtConfirmPassword", "s3cret");
				Set(dlg, "txtTimeOut", "45");
				Press(dlg, "btnOK");
			});

			XElement cs = XDocument.Load(Cfg).Root.Element("connectionStrings").Element("add");
			Assert.Equal(new[] { "10.0.0.5,1433", "SYSDB", "sysadm", "45" }, new[] { "DBServer", "DBName", "DBLogin", "DBTimeout" }.Select(a => cs.Attribute(a).Value));
			Assert.NotEqual("s3cret", cs.Attribute("DBPassword").Value);
			Assert.Equal("s3cret", new UPSvcConfig.UPSvcConfigManager(false).GetSQLAttribute("DBPassword", true, true));
		}

		// The notify, SMTP and check-service mail fields are saved on demand; closing with unsaved changes asks.
		[Fact]
		public void NotifySettings()
		{
			Assert.Equal(Setting("smtpHost"), Find<TextBox>(Main, "txtSmtpHost").Text);
			Set(Main, "txtNotifyTimer", "15");
			Set(Main, "txtSmtpHost", "mail.local");
			Set(Main, "txtCheckServicesMailTo", "ops@local");

			Drive(Main.Close, Answer(DialogResult.No, Texts.GetString("checkSaved_title")));
			Assert.True(Main.Visible);
			Assert.Equal("30", Setting("NotifyTimerSeconds"));

			Click("btnSave");
			Assert.Equal(new[] { "15", "mail.local", "ops@local" }, new[] { "NotifyTimerSeconds", "smtpHost", "CheckServiceseMail" }.Select(Setting));

			Drive(Main.Close);
			Assert.False(Main.Visible);
		}

		// The request service settings are read from and written back to the application settings of their names.
		[Fact]
		public void RequestServiceSettings()
		{
			Click("btnRequestService", dlg =>
			{
				Assert.Equal(Setting("M4GOHost"), Find<TextBox>(dlg, "txtM4GOHost").Text);
				Set(dlg, "txtM4GOHost", "10.1.1.1:81");
				Set(dlg, "txtRequestTimer", "45");
				Find<CheckBox>(dlg, "chkTBLoaderAsync").Checked = false;
				Find<CheckBox>(dlg, "chkStopServiceOnFaultException").Checked = true;
				Press(dlg, "btnOK");
			});

			Assert.Equal(new[] { "10.1.1.1:81", "45", "False", "True", "60" },
				new[] { "M4GOHost", "RequestTimerSeconds", "TBLoaderAsync", "StopServiceOnFaultException", "FirstRequestTimerSeconds" }.Select(Setting));
		}

		// A checked service added and one edited through ServiceCheck, saved with SetCheckServices.
		[Fact]
		public void CheckedServices()
		{
			Click("btnServiceAdd", dlg =>
			{
				Pick(dlg, "cbServices", "UPRequestHandler");
				Set(dlg, "txtMachine", "SRV2");
				Pick(dlg, "cbDay", "Monday");
				Set(dlg, "txtFrom", "08:00");
				Set(dlg, "txtTo", "18:00");
				Press(dlg, "btnOK");
			});
			Find<ListView>(Main, "lvServices").Items[0].Selected = true;
			Click("btnServiceEdit", dlg =>
			{
				Assert.Equal("All", Find<ComboBox>(dlg, "cbDay").SelectedItem);
				Pick(dlg, "cbDay", "Sunday");
				Set(dlg, "txtFrom", "01:00");
				Set(dlg, "txtTo", "02:30");
				Press(dlg, "btnOK");
			});
			Click("btnServicesSave");

			XElement services = UserSetting("CheckServices").Element("services");
			Assert.Equal(new[] { "UPNotifyHandler", "UPRequestHandler" }, services.Elements().Select(e => e.Name.LocalName));
			Assert.Equal("<Sunday from=\"01:00:00\" to=\"02:30:00\" />", services.Element("UPNotifyHandler").Elements().Single().ToString());
			Assert.Equal("<UPRequestHandler machine=\"SRV2\">" + Environment.NewLine + "  <Monday from=\"08:00:00\" to=\"18:00:00\" />" + Environment.NewLine + "</UPRequestHandler>",
				services.Element("UPRequestHandler").ToString());
		}

		// A web method added through WebMethod with two IP filters (IPFilter refuses a bad mask first); the rights
		// and the ordered filters are saved with SetCheckRequests.
		[Fact]
		public void WebMethods()
		{
			Set(Main, "txtNewMethod", "up_online.services.test");
			Click("btnMethodAdd",
				wm => { Pick(wm, "cbLocal", Block); Pick(wm, "cbLAN", Allow); Press(wm, "btnFilterAdd"); },
				ip => { Set(ip, "txtIP", "10.0.0.1"); Set(ip, "txtMask", "255.255.255.x"); Pick(ip, "cbAccess", Block); Press(ip, "btnOK"); },
				Answer(DialogResult.OK),
				ip => { Set(ip, "txtMask", "255.255.255.255"); Press(ip, "btnOK"); },
				wm => Press(wm, "btnFilterAdd"),
				ip => { Set(ip, "txtIP", "10.0.0.0"); Set(ip, "txtMask", "255.0.0.0"); Press(ip, "btnOK"); },
				wm => Press(wm, "btnOK"));
			Click("btnMethodsSave", Answer(DialogResult.OK, Texts.GetString("methodSaved_title")));

			XElement requests = UserSetting("CheckRequests").Element("requests");
			Assert.Equal(24, requests.Elements().Count());
			Assert.Equal("<up_online.services.test local=\"False\" LAN=\"True\">" + Environment.NewLine +
				"  <IP address=\"10.0.0.1\" mask=\"255.255.255.255\" allow=\"False\" />" + Environment.NewLine +
				"  <IP address=\"10.0.0.0\" mask=\"255.0.0.0\" allow=\"True\" />" + Environment.NewLine +
				"</up_online.services.test>", requests.Elements().Last().ToString());
		}

		// The owners of the loaded companies, good and bad; an owner checked without a password is refused, with
		// one typed twice it is stored; OK rewrites the SQL@ password settings.
		[Fact]
		public void OwnerPasswords()
		{
			string alpha = Password("up_alpha");
			Func<Form, CheckedListBox> owners = dlg => Find<CheckedListBox>(dlg, "clbDBOwners");
			Func<Form, int> nopwd = dlg => owners(dlg).Items.Cast<string>().ToList().FindIndex(o => o.EndsWith(" - up_nopwd"));

			Click("btnSQLPasswords",
				dlg =>
				{
					Assert.Equal(6, owners(dlg).Items.Count);
					Assert.Equal(4, owners(dlg).CheckedItems.Count);
					owners(dlg).SelectedIndex = nopwd(dlg);
					owners(dlg).SetItemChecked(nopwd(dlg), true);
				},
				Answer(DialogResult.OK),
				dlg =>
				{
					Assert.False(owners(dlg).GetItemChecked(nopwd(dlg)));
					Set(dlg, "txtPassword", "nopwd-pw");
					Set(dlg, "txtxConfirmPassword", "nopwd-pw");
					owners(dlg).SetItemChecked(nopwd(dlg), true);
					Press(dlg, "btnPasswordOK");
				});

			Assert.Equal("nopwd-pw", Password("up_nopwd"));
			Assert.Equal(alpha, Password("up_alpha"));
			Assert.Equal(5, Settings("userSettings").Elements("setting").Count(s => s.Attribute("name").Value.StartsWith("SQL_")));
		}

		// The pending notifications of the companies walked into the list; the selected one sent (and gone from its
		// table); the database maintenance run after maintRun.
		[Fact]
		public void PendingNotifications()
		{
			var m = new Manager();
			foreach (MIVANOCompany c in m.m_aCompanies)
				TestEnv.RestoreSample(c);

			Click("btnNotifiesRefresh");
			ListView lv = Find<ListView>(Main, "lvNotifies");
			string[] listed = lv.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[5].Text).ToArray();
			Assert.Equal(m.Query("ALPHA", "SELECT NotifyGUID FROM UP_OnLine_Notify ORDER BY NotifyDate").Select(g => "ALPHA " + g)
				.Concat(m.Query("BETA", "SELECT NotifyGUID FROM UP_OnLine_Notify ORDER BY NotifyDate").Select(g => "BETA " + g)), listed);

			string[] mails = Directory.GetFiles(TestEnv.Mail);
			lv.Items[1].Selected = true;
			Click("btnNotifySend", Answer(DialogResult.OK, Texts.GetString("notifySent_title")));
			Assert.Equal(listed.Where((n, i) => i != 1), lv.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[5].Text));
			Assert.DoesNotContain(listed[1].Substring(6), m.Query("ALPHA", "SELECT NotifyGUID FROM UP_OnLine_Notify"));
			for (int i = 0; i < 50 && !Directory.GetFiles(TestEnv.Mail).Except(mails).Any(); i++)
				Thread.Sleep(100);
			Assert.Single(Directory.GetFiles(TestEnv.Mail).Except(mails));

			// the maintenance logs its failed and done counts of each company (274) from pool threads
			string log = Path.Combine(TestEnv.EventLog, "SpeedUP On-Line services");
			Func<string[]> counts = () => Directory.GetFiles(log, "*.log").Where(f => File.ReadAllText(f).Contains("InstanceID: 274\n")).ToArray();
			Func<int> requests = () => m.Query("ALPHA", "SELECT COUNT(*) FROM UP_OnLine_Requests").Concat(m.Query("BETA", "SELECT COUNT(*) FROM UP_OnLine_Requests")).Sum(int.Parse);
			string[] logged = counts();
			int before = requests();
			Click("btnDBMaintenance", Answer(DialogResult.Yes, Texts.GetString("maintRun_title")));
			for (int i = 0; i < 100 && counts().Except(logged).Count() < 4; i++)
				Thread.Sleep(100);
			Assert.Equal(4, counts().Except(logged).Count());
			Assert.True(requests() < before);
		}

		// Bad data keeps a dialog open (its message shown); cancelling then leaves the settings file as it was.
		[Theory]
		[InlineData("btnM4GODB", "txtTimeOut", "0")]
		[InlineData("btnRequestService", "txtRequestTimer", "abc")]
		[InlineData("btnServiceAdd", "txtTo", "00:00:00")]
		[InlineData("btnMethodAdd", "txtMethod", " ")]
		public void BadDataKeepsDialogOpen(string Button, string Field, string Value)
		{
			Click(Button,
				dlg =>
				{
					if (dlg is UPSvcConfig.M4GODB)
					{
						Set(dlg, "txtPassword", "pw");
						Set(dlg, "txtConfirmPassword", "pw");
					}
					Set(dlg, Field, Value);
					Press(dlg, "btnOK");
				},
				Answer(DialogResult.OK),
				dlg => { Assert.True(dlg.Visible); Press(dlg, "btnKO"); });

			Click("btnServicesSave");
			Click("btnMethodsSave", Answer(DialogResult.OK, Texts.GetString("methodSaved_title")));
			Assert.Equal(XDocument.Parse(Saved).ToString(), XDocument.Load(Cfg).ToString());
		}
	}
}
