using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using DraleTia;
using UPNotify;
using UPService;
using Xunit;

namespace Tests
{
	// The UP_OnLineWS web service's jobs over HTTP (SOAP 1.1), against the web service that .ci/test starts
	// (fastcgi-mono-server4 behind nginx) on the sample databases of the SQL Server stand-in.
	public class WebServiceTests
	{
		const string Ns = "urn:UP_OnLineWS/";
		const string A1 = "a0000000-0000-0000-0000-000000000001", A2 = "a0000000-0000-0000-0000-000000000002";
		const string A4 = "a0000000-0000-0000-0000-000000000004";
		const string B1 = "b0000000-0000-0000-0000-000000000001", B2 = "b0000000-0000-0000-0000-000000000002";

		// Calls a web method with its arguments (name, value, ...) and gives the XmlDocument it answers.
		static XElement Call(string Asmx, string Method, params object[] Args)
		{
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ns = Ns;
			var call = new XElement(ns + Method);
			for (int i = 0; i < Args.Length; i += 2)
				call.Add(new XElement(ns + (string)Args[i], Args[i + 1] is DateTime ? XmlConvert.ToString((DateTime)Args[i + 1], XmlDateTimeSerializationMode.Unspecified) : Args[i + 1]));
			using (var web = new WebClient())
			{
				web.Headers["Content-Type"] = "text/xml; charset=utf-8";
				web.Headers["SOAPAction"] = "\"" + Ns + Method + "\"";
				string answer = web.UploadString("http://127.0.0.1:" + TestEnv.WebPort + "/UP_OnLineWS/" + Asmx, new XElement(soap + "Envelope", new XElement(soap + "Body", call)).ToString());
				return XDocument.Parse(answer).Descendants(ns + (Method + "Result")).Single().Elements().Single();
			}
		}

		// "name=value ..." of an element's attributes, the dates written as D
		static string Attributes(XElement Element)
		{
			return Regex.Replace(string.Join(" ", Element.Attributes().Select(a => a.Name + "=" + a.Value)), @"\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d", "D");
		}

		// The companies loaded as the notify service loads them, their notifies back to the sample's.
		static UPNotifyManager Restored()
		{
			var m = new UPNotifyManager("UPNotifyHandler", false, null);
			var bad = new ArrayList();
			m.LoadCompanies(ref bad);
			foreach (MIVANOCompany c in m.m_aCompanies)
				TestEnv.RestoreSample(c);
			return m;
		}

		[Fact]
		public void EnumNotifiesListsTheUsersNotifiesByCompany()
		{
			Restored();
			XElement company = Assert.Single(Call("Services.asmx", "EnumNotifies", "Company", "ALPHA", "User", "mrossi").Elements("Company"));

			Assert.Equal("name=ALPHA", Attributes(company));
			XElement[] notifies = company.Elements("Notify").ToArray();
			Assert.Equal(new[] { A1, A2, A4 }, notifies.Select(n => (string)n.Attribute("guid")));
			Assert.Equal("user=mrossi date=D guid=" + A1 + " type=3 emailto=mrossi@alpha.test", Attributes(notifies[0]));
			Assert.Equal("user=mrossi date=D guid=a1000000-0000-0000-0000-000000000001 runat=D description=Items import", Attributes(notifies[0].Element("Request")));
			Assert.Equal("old=True code=IMPITEMS step=2", Attributes(notifies[0].Element("Request").Element("Task")));
			Assert.Equal("date=D message=Import done with warnings record=120 recordKO=2 recordOK=118 log=IMPITEMS.log logWarnings=2 logMessages=5", Attributes(notifies[0].Element("Response")));
			// empty and zero values are left out: no address, a request without task, a response with counts only
			Assert.Equal("user=mrossi date=D guid=" + A4 + " type=3", Attributes(notifies[2]));
			Assert.Null(notifies[2].Element("Request").Element("Task"));
			Assert.Equal("date=D record=5 recordOK=5", Attributes(notifies[2].Element("Response")));

			// an empty Company looks in every company; a company without the user's notifies gives no element
			Assert.Equal(new[] { "ALPHA" }, Call("Services.asmx", "EnumNotifies", "Company", "", "User", "mrossi").Elements("Company").Select(c => (string)c.Attribute("name")));
			Assert.Equal(new[] { "BETA" }, Call("Services.asmx", "EnumNotifies", "Company", " ", "User", "gverdi").Elements("Company").Select(c => (string)c.Attribute("name")));
			Assert.Empty(Call("Services.asmx", "EnumNotifies", "Company", "BETA", "User", "mrossi").Elements("Company"));
		}

		[Fact]
		public void DeleteNotifyDeletesAnExistingRowOnly()
		{
			MIVANOCompany beta = Restored().m_aCompanies.Cast<MIVANOCompany>().Single(c => c.Company == "BETA");
			DateTime date = TestEnv.Query<DateTime>(beta, "SELECT NotifyDate FROM UP_OnLine_Notify WHERE NotifyGUID = '" + B1 + "'").Single();

			Assert.Equal("True", Call("Services.asmx", "DeleteNotify", "Company", "BETA", "User", "gverdi", "Date", date, "GUID", B1).Element("Deleted").Value);
			Assert.Equal("False", Call("Services.asmx", "DeleteNotify", "Company", "BETA", "User", "gverdi", "Date", date, "GUID", B1).Element("Deleted").Value);
			Assert.Equal(new object[] { B2 }, TestEnv.Query<object>(beta, "SELECT NotifyGUID FROM UP_OnLine_Notify"));
		}

		// Mono's ServiceController has no service manager on Linux: each answer carries its exception.
		[Theory]
		[InlineData("GetNotifyServiceStatus")]
		[InlineData("StartNotifyService")]
		[InlineData("StopNotifyService")]
		[InlineData("PauseNotifyService")]
		[InlineData("ContinueNotifyService")]
		public void NotifyServiceControlAnswersTheLoggedError(string Method)
		{
			XElement answer = (Method == "GetNotifyServiceStatus") ? Call("Services.asmx", Method) : Call("Services.asmx", Method, "WaitStatusMinutes", 1);

			Assert.Equal("", answer.Element("Status").Value);
			Assert.NotEmpty(answer.Element("Log").Elements());
			Assert.All(answer.Element("Log").Elements(), e =>
			{
				Assert.Equal("Error id=802", e.Name + " " + Attributes(e));
				Assert.StartsWith("System.NotImplementedException", e.Value);
			});
		}

		[Fact]
		public void GetSQLDatabaseAnswersTheCompanysDatabase()
		{
			Assert.Equal("UPAlpha", Call("Data.asmx", "GetSQLDatabase", "Company", "ALPHA").Element("SQLDatabase").Value);
			Assert.Null(Call("Data.asmx", "GetSQLDatabase", "Company", "NOSUCHCOMPANY").Element("SQLDatabase"));
		}

		// A rule in the web service's settings file, written with the code's own call, refuses the local caller
		// (nginx hands on 127.0.0.1): by its local flag (Request.IsLocal), or with no local flag by an IP filter
		// "address/mask" (Request.UserHostAddress). GetSQLDatabase then answers nothing but the error.
		[Theory]
		[InlineData(false, null)]
		[InlineData(null, "127.0.0.1/255.255.255.255")]
		public void CheckRequestsRuleRefusesTheCall(bool? Local, string Filter)
		{
			const string Method = "up_online.data.getsqldatabase";
			string config = Path.Combine(TestEnv.Root, "UPNotify/UP_OnLineWS/bin/UPService.dll.config");
			byte[] saved = File.ReadAllBytes(config);
			var m = new UPNotifyManager("UPNotifyHandler", false, null);
			K2CheckRequest[] rules = m.GetCheckRequests(null, config);
			K2CheckRequest rule = rules.Single(r => r.m_WebMethod == Method);
			rule.m_LocalAllowed = false;
			rule.m_LocalDisallowed = Local == false;
			if (Filter != null)
				rule.m_IPFilters = new[] { new K2CheckRequestIPFilter { m_IP = IPAddress.Parse(Filter.Split('/')[0]), m_Mask = IPAddress.Parse(Filter.Split('/')[1]), m_Disallowed = true } };
			XElement answer;
			try
			{
				m.SetCheckRequests(rules, config);
				answer = Call("Data.asmx", "GetSQLDatabase", "Company", "ALPHA");
			}
			finally
			{
				File.WriteAllBytes(config, saved);
			}

			Assert.Null(answer.Element("SQLDatabase"));
			XElement error = Assert.Single(answer.Element("Log").Elements());
			Assert.Equal("Error id=779", error.Name + " " + Attributes(error));
			Assert.Equal(string.Format(new ResourceManager("DraleTia.Properties.Resources", typeof(DraleTiaManager).Assembly).GetString("notAllowed"), Method, "127.0.0.1"), error.Value);
		}
	}
}
