// Stand-in for the ERP's web services (LoginManager, TbServices, LockManager), which can't be had here.
// It serves SOAP 1.1 over HTTP on 127.0.0.1 at http://<host>/<instance>/LoginManager/LoginManager.asmx,
// .../TbServices/TbServices.asmx and .../LockManager/LockManager.asmx, with the operations DraleTiaManager calls.
//
// Usage: ErpServices [--port N] [--login user:company:password]... [--logins file]
//   --port    port to listen on (default 8088)
//   --login   a user who may sign in to a company with a password (repeat for more)
//   --logins  a file of such entries, one "user:company:password" a line ('#' starts a comment)
//
// Each request is answered under the element name it came with: request element X in the SOAP body gives
// <XResponse><XResult>..</XResult>(out parameters)</XResponse> in the request's namespace. A Task-based
// operation arrives named after its method (IsAliveAsync), so a trailing "Async" is dropped to find the operation.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace ErpServices
{
	public static class Program
	{
		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

		public static int Main(string[] args)
		{
			int
				nPort = 8088;
			ErpState
				state = new ErpState();

			for (int i = 0; i < args.Length; i++)
			{
				string
					sValue = i + 1 < args.Length ? args[i + 1] : null;

				if (args[i] == "--port" && int.TryParse(sValue, out nPort))
					i++;
				else if (args[i] == "--login" && sValue != null && state.AddLogin(sValue))
					i++;
				else if (args[i] == "--logins" && sValue != null && File.Exists(sValue))
				{
					foreach (string line in File.ReadAllLines(sValue))
						if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#"))
							state.AddLogin(line.Trim());
					i++;
				}
				else
				{
					Console.Error.WriteLine("usage: ErpServices [--port N] [--login user:company:password]... [--logins file]");
					return 2;
				}
			}

			HttpListener
				listener = new HttpListener();

			listener.Prefixes.Add(string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", nPort));
			listener.Start();
			Console.WriteLine("ERP web services stand-in listening on http://127.0.0.1:{0}/ ({1} logins)", nPort, state.LoginCount);

			while (true)
			{
				HttpListenerContext
					context = listener.GetContext();

				ThreadPool.QueueUserWorkItem(_ => Serve(context, state));
			}
		}

		static void Serve(HttpListenerContext context, ErpState state)
		{
			try
			{
				string
					sPath = context.Request.Url.AbsolutePath,
					sService = null;

				foreach (string name in new[] { "LoginManager", "TbServices", "LockManager" })
					if (sPath.EndsWith("/" + name + "/" + name + ".asmx", StringComparison.OrdinalIgnoreCase))
						sService = name;

				if (sService == null || context.Request.HttpMethod != "POST")
				{
					Send(context, 404, "text/plain; charset=utf-8", "Not found: " + sPath);
					return;
				}

				XmlDocument
					request = new XmlDocument();

				using (Stream input = context.Request.InputStream)
					request.Load(input);

				XmlElement
					body = Children(request.DocumentElement).FirstOrDefault(e => e.LocalName == "Body"),
					call = body == null ? null : Children(body).FirstOrDefault();

				if (call == null)
				{
					SendFault(context, "soap:Client", "No operation in the SOAP body");
					return;
				}

				string
					sOperation = call.LocalName.EndsWith("Async", StringComparison.Ordinal) ? call.LocalName.Substring(0, call.LocalName.Length - 5) : call.LocalName;

				Reply
					reply;

				lock (state)
					reply = state.Answer(sService, sOperation, call);

				if (reply == null)
				{
					SendFault(context, "soap:Client", "Unknown operation " + sService + "." + sOperation);
					return;
				}

				Send(context, 200, "text/xml; charset=utf-8", Envelope(call.LocalName, call.NamespaceURI, reply));
			}
			catch (Exception ex)
			{
				try
				{
					SendFault(context, "soap:Server", ex.Message);
				}
				catch (Exception)
				{
				}
			}
		}

		static IEnumerable<XmlElement> Children(XmlNode node)
		{
			return node.ChildNodes.OfType<XmlElement>();
		}

		static string Envelope(string sName, string sNs, Reply reply)
		{
			StringBuilder
				sb = new StringBuilder(500);

			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteStartElement("soap", "Body", SoapNs);
				w.WriteStartElement(sName + "Response", sNs);

				if (reply.HasResult)
					WriteValue(w, sName + "Result", sNs, reply.Result);

				foreach (KeyValuePair<string, object> output in reply.Outputs)
					WriteValue(w, output.Key, sNs, output.Value);

				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			return sb.ToString();
		}

		static void WriteValue(XmlWriter w, string sName, string sNs, object value)
		{
			// A null value leaves the element out, which the client reads as null.
			if (value == null)
				return;

			w.WriteStartElement(sName, sNs);

			if (value is string[] items)
			{
				foreach (string item in items)
					w.WriteElementString("string", sNs, item);
			}
			else if (value is bool b)
				w.WriteString(b ? "true" : "false");
			else
				w.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));

			w.WriteEndElement();
		}

		static void SendFault(HttpListenerContext context, string sCode, string sMessage)
		{
			StringBuilder
				sb = new StringBuilder(300);

			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteStartElement("soap", "Body", SoapNs);
				w.WriteStartElement("soap", "Fault", SoapNs);
				w.WriteElementString("faultcode", sCode);
				w.WriteElementString("faultstring", sMessage);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			Send(context, 500, "text/xml; charset=utf-8", sb.ToString());
		}

		static void Send(HttpListenerContext context, int nStatus, string sContentType, string sText)
		{
			byte[]
				data = new UTF8Encoding(false).GetBytes(sText);

			context.Response.StatusCode = nStatus;
			context.Response.ContentType = sContentType;
			context.Response.ContentLength64 = data.Length;
			context.Response.OutputStream.Write(data, 0, data.Length);
			context.Response.Close();
		}
	}

	// What an operation answers: its result (unless it returns nothing) and its out parameters in order.
	public class Reply
	{
		public bool HasResult;
		public object Result;
		public List<KeyValuePair<string, object>> Outputs = new List<KeyValuePair<string, object>>();

		public static Reply Of(object result, params KeyValuePair<string, object>[] outputs)
		{
			Reply reply = new Reply { HasResult = true, Result = result };
			reply.Outputs.AddRange(outputs);
			return reply;
		}

		public static Reply Void()
		{
			return new Reply();
		}

		public static KeyValuePair<string, object> Out(string sName, object value)
		{
			return new KeyValuePair<string, object>(sName, value);
		}
	}

	// The state behind the three services: the logins it was given, the open sessions, TB instances and locks.
	public class ErpState
	{
		// LoginCompact's answers.
		public const int LoginOK = 0;
		public const int LoginUnknownUser = 1;
		public const int LoginWrongPassword = 2;
		public const int LoginUnknownCompany = 3;
		// CreateTB's answer for a login token that is not valid.
		public const int TbInvalidToken = -1;

		class Login
		{
			public string User, Company, Password;
		}

		class Lock
		{
			public string Database, Table, Key, Locker, User, Process;
			public DateTime Time;
		}

		readonly List<Login> m_Logins = new List<Login>();
		readonly Dictionary<string, Login> m_Sessions = new Dictionary<string, Login>();
		readonly Dictionary<string, int> m_TbInstances = new Dictionary<string, int>();
		readonly List<Lock> m_Locks = new List<Lock>();
		int m_LastTbPort = 10000;

		public int LoginCount { get { return m_Logins.Count; } }

		public bool AddLogin(string sEntry)
		{
			string[]
				parts = sEntry.Split(new[] { ':' }, 3);

			if (parts.Length != 3 || parts[0].Length == 0 || parts[1].Length == 0)
				return false;

			m_Logins.Add(new Login { User = parts[0], Company = parts[1], Password = parts[2] });
			return true;
		}

		static string Arg(XmlElement call, string sName)
		{
			XmlElement
				element = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == sName);

			return element == null ? null : element.InnerText;
		}

		static bool Same(string a, string b)
		{
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}

		// The answer of one operation, or null when the service has no such operation.
		public Reply Answer(string sService, string sOperation, XmlElement call)
		{
			if (sOperation == "IsAlive")
				return Reply.Of(true);

			switch (sService + "." + sOperation)
			{
				case "LoginManager.LoginCompact":
					return LoginCompact(Arg(call, "userName"), Arg(call, "companyName"), Arg(call, "password"));
				case "LoginManager.IsValidToken":
					return Reply.Of(Arg(call, "authenticationToken") != null && m_Sessions.ContainsKey(Arg(call, "authenticationToken")));
				case "LoginManager.LogOff":
					if (Arg(call, "authenticationToken") != null)
						m_Sessions.Remove(Arg(call, "authenticationToken"));
					return Reply.Void();
				case "LoginManager.EnumAllUsers":
					return Reply.Of(m_Logins.Select(l => l.User).Distinct(StringComparer.OrdinalIgnoreCase).ToArray());
				case "LoginManager.IsActivated":
					// The ERP's module licence check: this stand-in never reports a module as activated.
					return Reply.Of(false);

				case "TbServices.CreateTB":
					return CreateTB(Arg(call, "authenticationToken"));
				case "TbServices.IsTbLoaderInstantiated":
					return Reply.Of(Arg(call, "easyToken") != null && m_TbInstances.ContainsKey(Arg(call, "easyToken")));
				case "TbServices.CloseTB":
					if (Arg(call, "easyToken") != null)
						m_TbInstances.Remove(Arg(call, "easyToken"));
					return Reply.Void();

				case "LockManager.IsCurrentLocked":
					return Reply.Of(FindLock(call) != null);
				case "LockManager.IsMyLock":
					return Reply.Of(FindLock(call) != null && FindLock(call).Locker == Arg(call, "address"));
				case "LockManager.LockRecord":
					return LockRecord(call);
				case "LockManager.UnlockRecord":
					return UnlockRecord(call);
				case "LockManager.GetLockEntriesAtt":
					return Reply.Of(LockEntries());
			}
			return null;
		}

		Reply LoginCompact(string sUser, string sCompany, string sPassword)
		{
			List<Login>
				logins = m_Logins.Where(l => Same(l.User, sUser)).ToList();

			if (logins.Count == 0)
				return Reply.Of(LoginUnknownUser, Reply.Out("userName", sUser), Reply.Out("companyName", sCompany));

			Login
				login = logins.FirstOrDefault(l => Same(l.Company, sCompany));

			if (login == null)
				return Reply.Of(LoginUnknownCompany, Reply.Out("userName", sUser), Reply.Out("companyName", sCompany));

			if (login.Password != (sPassword ?? string.Empty))
				return Reply.Of(LoginWrongPassword, Reply.Out("userName", sUser), Reply.Out("companyName", sCompany));

			string
				sToken = Guid.NewGuid().ToString();

			m_Sessions[sToken] = login;
			return Reply.Of(LoginOK, Reply.Out("userName", login.User), Reply.Out("companyName", login.Company), Reply.Out("authenticationToken", sToken));
		}

		Reply CreateTB(string sLoginToken)
		{
			if (sLoginToken == null || !m_Sessions.ContainsKey(sLoginToken))
				return Reply.Of(TbInvalidToken);

			string
				sEasyToken = Guid.NewGuid().ToString();

			m_TbInstances[sEasyToken] = ++m_LastTbPort;
			return Reply.Of(m_LastTbPort, Reply.Out("easyToken", sEasyToken));
		}

		Lock FindLock(XmlElement call)
		{
			string
				sDatabase = Arg(call, "companyDBName"),
				sTable = Arg(call, "tableName"),
				sKey = Arg(call, "lockKey");

			return m_Locks.FirstOrDefault(l => Same(l.Database, sDatabase) && Same(l.Table, sTable) && l.Key == sKey);
		}

		Reply LockRecord(XmlElement call)
		{
			Lock
				current = FindLock(call);
			string
				sLocker = Arg(call, "address");

			if (current != null && current.Locker != sLocker)
				return Reply.Of(false);

			if (current == null)
			{
				current = new Lock { Database = Arg(call, "companyDBName"), Table = Arg(call, "tableName"), Key = Arg(call, "lockKey"), Locker = sLocker };
				m_Locks.Add(current);
			}
			current.User = Arg(call, "userName");
			current.Process = Arg(call, "processName");
			current.Time = DateTime.Now;
			return Reply.Of(true);
		}

		Reply UnlockRecord(XmlElement call)
		{
			Lock
				current = FindLock(call);

			if (current == null || current.Locker != Arg(call, "address"))
				return Reply.Of(false);

			m_Locks.Remove(current);
			return Reply.Of(true);
		}

		string LockEntries()
		{
			XmlDocument
				doc = new XmlDocument();
			XmlElement
				root = doc.CreateElement("Locks");

			doc.AppendChild(root);

			foreach (Lock l in m_Locks)
			{
				XmlElement
					element = doc.CreateElement("Lock");

				element.SetAttribute("database", l.Database ?? string.Empty);
				element.SetAttribute("table", l.Table ?? string.Empty);
				element.SetAttribute("key", l.Key ?? string.Empty);
				element.SetAttribute("locker", l.Locker ?? string.Empty);
				element.SetAttribute("user", l.User ?? string.Empty);
				element.SetAttribute("process", l.Process ?? string.Empty);
				element.SetAttribute("time", l.Time.ToString("s", CultureInfo.InvariantCulture));
				root.AppendChild(element);
			}
			return doc.OuterXml;
		}
	}
}
