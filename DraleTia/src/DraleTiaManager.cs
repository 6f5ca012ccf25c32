/*
 * Serves as an abstract base for Windows services and web-service operations that keep their
 * settings in an XML .config file, resolved by PathConfig and read or rewritten through LINQ to
 * XML. The constructor derives an operation name from the HTTP request, if there is one, and
 * checks it against the CheckRequests IP rules; outside web mode it can also restore a missing
 * config file from a .dll.uninstall copy. Two K2Timer instances drive periodic work: the service
 * timer calls the abstract ExecuteService, and the check timer starts a K2CheckServicesTask in the
 * background; while each tick runs, its flag is set. Reports go to the Windows event log, or, when
 * WSFolder is set, into an in-memory XML log that is appended to responses. The remaining methods
 * wrap SOAP clients for the login, TB and lock managers and keep their tokens in fields, so later
 * calls can reuse a session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using System.Data.SqlClient;
using System.Web;

using Microsoft.Win32;

namespace DraleTia
{
	/// <summary>
	/// Subclasses supply the timer setting names and defaults, the service work, LogSource and
	/// WSFolder. A non-blank WSFolder switches both the config path and all reporting to web mode.
	/// </summary>
	public abstract class DraleTiaManager
	{
		#region Data Members

		/// <summary>
		/// Event log name that Log returns unless overridden. It is public, static and writable, so
		/// a change applies to every instance at once.
		/// </summary>
		public static string m_Log = "Resource Kit services";

		/// <summary>
		/// Created on first use by AddWebLog with a &lt;Log&gt; root and one child element per
		/// message; AddWebLogToXml copies it into a response.
		/// </summary>
		protected XmlDocument m_WebLog; // if set the operation is a Web service operation
		/// <summary>
		/// In web mode, the dotted name built by the constructor; otherwise the Name argument as
		/// given. It is also the Windows service name that ServiceController looks up when pausing
		/// or checking status.
		/// </summary>
		protected string m_Name;
		/// <summary>
		/// Fresh GUID per instance. It is appended to ServiceName to form the locker id sent to the
		/// lock manager, so that locks held by this instance can be told apart from others.
		/// </summary>
		protected string m_ServiceGUID;

		/// <summary>
		/// Gates ReportInformation calls made with WhenVerbose, and the request dump in the
		/// constructor.
		/// </summary>
		private bool
			m_Verbose;

		/// <summary>
		/// Null when constructed outside an HTTP request. RequestAddress is then empty and every
		/// request counts as allowed.
		/// </summary>
		private HttpRequest m_Request;
		/// <summary>
		/// Computed once in the constructor; IsRequestAllowed(bool) only reads it and may report
		/// it.
		/// </summary>
		private bool m_RequestAllowed;

		/// <summary>
		/// Suffixes of the connectionStrings entry names. The full name is CfgName +
		/// ".Properties.Settings." + one of these, chosen by the SystemDB flag.
		/// </summary>
		private const string m_SystemDBConnection = "M4GOSystemConnectionString";
		private const string m_CompanyDBConnection = "M4GOCompanyConnectionString";

		#endregion
		#region Service Timer

		/// <summary>
		/// Created on the first StartServiceTimer and reused afterwards; each start only changes
		/// its interval.
		/// </summary>
		private K2Timer m_ServiceTimer;
		/// <summary>
		/// True while ServiceTimer_Tick runs, because the tick stops the timer with bSetOnTick.
		/// IsWaiting and IsWorking read it.
		/// </summary>
		private bool m_bOnServiceTick;
		/// <summary>
		/// Names of application settings that hold the timer interval in seconds for the first,
		/// normal and recovery runs, each paired with a string default. StartServiceTimer uses 30
		/// when the value does not parse or is below 1.
		/// </summary>
		protected abstract string FirstTimerSetting { get; }
		protected abstract string FirstTimerDefault { get; }
		protected abstract string NormalTimerSetting { get; }
		protected abstract string NormalTimerDefault { get; }
		/// <summary>
		/// After the first run, chooses the recovery interval over the normal one.
		/// </summary>
		protected abstract bool IsRecovering { get; }
		protected abstract string RecoverTimerSetting { get; }
		protected abstract string RecoverTimerDefault { get; }
		/// <summary>
		/// Text logged, only when verbose, at each service timer tick.
		/// </summary>
		protected abstract string TimerTick { get; }

		#endregion

		#region Check Other Services Timer

		/// <summary>
		/// Created on the first StartCheckServicesTimer and reused; its interval is in minutes.
		/// </summary>
		private K2Timer m_CheckServicesTimer;
		/// <summary>
		/// True while CheckOtherServicesTimer_Tick runs; IsWaiting and IsWorking read it.
		/// </summary>
		protected bool	m_bOnCehckServicesTick;
		/// <summary>
		/// Current login-manager session. DoLogin reuses the token while company and user match
		/// case-insensitively and the server still accepts the token; DoLogout clears all three.
		/// </summary>
		private string m_LMCompany;
		private string m_LMUser;
		private string m_LMToken;

		/// <summary>
		/// Current TB instance: its port, the date part it was created for, and its token.
		/// DoCreateTb reuses them while the date matches and the server still reports the instance
		/// loaded.
		/// </summary>
		private int m_TBPort;
		private DateTime m_TBDate;
		private string m_TBToken;

		#endregion
		#region Generic Service Functions

		/// <summary>
		/// Each category opens a range of 256 ids: events start at 1, operations at 257, warnings
		/// at 513, errors at 769. AddLog's category ID / 256 + 1 maps these ranges to 1, 2, 3 and
		/// 4, which are the values here.
		/// </summary>
		protected enum K2LogCategory
		{
			Event = 1,
			Operation,
			Warning,
			Error,
		}
		/// <summary>
		/// Event ids start at 1, so AddLog files them under category 1.
		/// </summary>
		public enum K2LogEvent
		{
			OnStart = 1,
			OnStop,
			OnPause,
			OnContinue,
			OnPowerEvent,
			OnShutdown,
			OnSessionChange,
			OnCustomCommand,

			OnCheckServicesTimerTick, // added for KServices
			OnLocalConfigTimerTick, // added for KServices
			OnTimerTick, // added for KServices

			/// <summary>
			/// Alias for the last member, marking the end of the event range.
			/// </summary>
			K2LastEvent = OnTimerTick,
		}
		/// <summary>
		/// Operation ids start at 257 (256 + 1), so AddLog files them under category 2.
		/// </summary>
		public enum K2LogOperation
		{
			ConfigurationUpdated = 257,
			PathConfig, // 258
			CurrentCulture, // 259
			LoggedIn, // 260
			LoggedOut, // 261
			TbCreated, // 262
			TbClosed, // 263
			MailSent, // 264

			cfgToBeCehckedFound, // 265 // added for KServices
			cfgCehcked, // 266 // added for KServices
			LicenseLoaded, // 267 // added for KServices

			K2LastOperation = LicenseLoaded,
		}
		/// <summary>
		/// Warning ids start at 513 (2 * 256 + 1), so AddLog files them under category 3.
		/// </summary>
		public enum K2LogWarning
		{
			ServiceTimer = 513,
			ObjectLocked,
			LoginManagerInvalidToken,
			TBServiesInvalidToken,
			noCfgFileFound, // 517 - added for KServices
			badCfgFilePath, // 518 - added for KServices
			invalidCfgFile, // 519 - added for KServices
			notToBeCheckedCfgFile, // 520 - added for KServices
			noHashCfgFile, // 521 - added for KServices
			invalidHashCfgFile, // 522 - added for KServices
			noIDsCfgFile, // 523 - added for KServices
			ServiceWorking, // 524 - added for KServices
			K2LastWarning = ServiceWorking,
		}
		/// <summary>
		/// Error ids start at 769 (3 * 256 + 1), so AddLog files them under category 4.
		/// </summary>
		public enum K2LogError
		{
			// 769
			BadConfiguration = 769,
			BadPathConfig, // 770
			LoginManagerFailed, // 771
			TbServicesFailed, // 772
			LockManagerFailed, // 773 
			MailFailed, // 774

			CheckServiceWorkingFailed, // 775 - added for KServices
			ServiceNotWorking, // 776 - added for KServices
			DecryptRequestFailed, // 777 - added for KServices
			InvalidLicenseFile, // 778 - added for KServices
			NoLicenseFile, // 779 - added for KServices
			InvalidConfiguration, // 780 - added for KServices
			UpdateUserInfoFailed, // 781 - added for KServices
			UpdateHostAddressesFailed, // 782 - added for KServices
			UpdateCompanyDatabasesFailed, // 783 - added for KServices
			UpdateConfigurationFailed, // 784 - added for KServices
			ConfigurationDisabled, // 785 - added for KServices
			TooManyHostAddresses, // 786 - added for KServices
			TooManyCompanyDatabases, // 787 - added for KServices
			VerifyHostAddressesFailed, // 788 - added for KServices
			VerifyCompanyDatabasesFailed, // 789 - added for KServices
			NoEscapeToken, // 790 - added for KServices
			LocalConfigCheckFailed, // 791 - added for KServices
			ConfigFailed, // 792 - added for KServices
			K2ServerLocalConfigFailed, // 793 - added for KServices
			K2ServerRemoteConfigFailed, // 794 - added for KServices
			K2LastError = K2ServerRemoteConfigFailed,
		}

		/// <summary>
		/// Receives the base-directory config and the .uninstall file. A true result makes the
		/// constructor move the .uninstall file into place; false makes it copy the base-directory
		/// config instead.
		/// </summary>
		protected abstract bool UpgradeConfigFile(string sNewConfig, string sOldConfig);
		/// <summary>
		/// Subclass part of IsWaiting; IsWaiting additionally requires that neither timer is
		/// mid-tick.
		/// </summary>
		protected abstract bool ServiceIsWaiting();
		/// <summary>
		/// Subclass part of IsWorking. It may append details to AuxInfo, which IsWorking clears
		/// before calling it.
		/// </summary>
		protected abstract bool ServiceIsWorking(ref StringBuilder AuxInfo);
		/// <summary>
		/// Runs on every service timer tick unless AutoPauseServiceOnExecute asks for a pause.
		/// </summary>
		protected abstract void ExecuteService();
		/// <summary>
		/// Returning true pauses the Windows service instead of running ExecuteService; Warning and
		/// LogWarning are then passed to PauseService.
		/// </summary>
		protected abstract bool AutoPauseServiceOnExecute(out string Warning, out int LogWarning);

		/// <summary>
		/// Event log source. Both it and Log must be non-blank for AddLog to write; otherwise
		/// reports fall back to a message box.
		/// </summary>
		public abstract string LogSource { get; }
		/// <summary>
		/// Non-blank means web mode. The config path is then resolved from this folder, the
		/// .uninstall restore step is skipped, and reports go to the XML web log.
		/// </summary>
		public abstract string WSFolder { get; }
		/// <summary>
		/// Falls back to ToString() when m_Name is blank.
		/// </summary>
		public string ServiceName { get { return (!string.IsNullOrWhiteSpace(m_Name)) ? m_Name : ToString(); } }
		public virtual string Log { get { return m_Log; } }
		/// <summary>
		/// Base of the config file name (CfgName + ".dll.config") and prefix of every
		/// &lt;CfgName&gt;.Properties.Settings section and connection entry name.
		/// </summary>
		public virtual string CfgName { get { return "DraleTia"; } }
		public bool Verbose { get{ return m_Verbose; } }

		/// <summary>
		/// Client address of the current request; empty outside a request.
		/// </summary>
		protected string RequestAddress { get { return (m_Request != null) ? m_Request.UserHostAddress : ""; } }
		/// <summary>
		/// Returns the result cached by the constructor. Only when the request is denied, a request
		/// exists and bReportError is set does it log an error naming the operation and the client
		/// address.
		/// </summary>
		public bool IsRequestAllowed(bool bReportError)
		{
			if (!m_RequestAllowed &&
				m_Request != null && bReportError)
			{
				System.Text.StringBuilder
					sb = new System.Text.StringBuilder(50);

				System.Net.IPAddress
					iIP;

				if (System.Net.IPAddress.TryParse(m_Request.UserHostAddress, out iIP))
				{
					iIP = ToIPV4(iIP);

					sb.AppendFormat(Properties.Resources.notAllowed, m_Name, iIP.ToString());
				}
				else
					sb.AppendFormat(Properties.Resources.notAllowed, m_Name, m_Request.UserHostAddress);

				ReportError(sb.ToString(), (int)K2LogError.NoLicenseFile);
			}

			return m_RequestAllowed;
		}
		/// <summary>
		/// Builds the operation name, checks request permission, and makes sure a config file is in
		/// place before anything reads it, because PathConfig is read right away and every setting
		/// getter opens that file.
		/// </summary>
		public DraleTiaManager(string Name, bool Verbose, HttpRequest Request)
		{
			m_Name = string.Empty;

			m_ServiceGUID = System.Guid.NewGuid().ToString();

			m_LMCompany = string.Empty;

			m_LMUser = string.Empty;
			m_LMToken = string.Empty;

			m_TBDate = DateTime.MinValue;
			m_TBToken = string.Empty;

			m_Request = Request;
			// Web case: the name comes from the request path plus the SOAPAction, then it is
			// checked against the CheckRequests rules.
			if (m_Request != null)
			{
				m_Name = m_Request.Path.ToLower();

				// The SOAPAction is lowercased, its quotes are trimmed, and its last segment,
				// including the leading '/', is appended; an action without '/' is appended whole.
				if (!string.IsNullOrWhiteSpace(m_Request.Headers["SOAPAction"]))
				{
					// 07/06/2011: auto-correcting IIS bug
					// request path when asmx is not included in the path (i.e.Loader SubmitToStoredTables)
					string
						Action = m_Request.Headers["SOAPAction"].ToLower().Trim(new char[] { '"' });

					if (Action.LastIndexOf('/') >= 0)
						m_Name += Action.Substring(Action.LastIndexOf('/'));
					else
						m_Name += Action;
				}

				// 07/06/2012: redundant information: AlrorelLoader.Submit to Submit  
				m_Name = m_Name.Replace(".asmx/", "/");

				string
					appPath = m_Request.ApplicationPath.ToLower();

				// A trailing slash is added so that stripping the prefix leaves no leading '/'; a
				// root path "/" is left as it is.
				if (!appPath.EndsWith("/"))
					appPath += "/";

				if (m_Name.Substring(0, appPath.Length) == appPath)
					m_Name = m_Name.Substring(appPath.Length);

				// Example: Name "Svc", ApplicationPath "/App", Path "/App/Loader.asmx", SOAPAction
				// "urn:x/Submit" gives "/app/loader.asmx/submit", then "/app/loader/submit", then
				// "loader/submit", and finally "svc.loader.submit".
				m_Name = Name.ToLower() + "." + m_Name.Replace('/', '.');

				// The dotted name is the web method key looked up in the CheckRequests setting.
				m_RequestAllowed = IsRequestAllowed(m_Name, m_Request.UserHostAddress, m_Request.IsLocal);
			}
			else
			{
				// No request (Windows service): always allowed, and Name is used unchanged.
				m_RequestAllowed = true;
				m_Name = Name;
			}

			m_Verbose = Verbose;

			string
				cfgFile = PathConfig;

			// Only outside web mode: if the config is missing but a sibling .dll.uninstall exists,
			// either the upgraded .uninstall file is moved into place or the base-directory config
			// is copied.
			if (string.IsNullOrWhiteSpace(WSFolder))
			{
				try
				{
					// 23/04/2012: if .config file does not exists but .uninstall version exists, install the stored one  
					if (!System.IO.File.Exists(cfgFile))
					{
						string
							newCfgFile = cfgFile.Replace(".dll.config", ".dll.uninstall");

						if (System.IO.File.Exists(newCfgFile))
						{
							// 26/05/2014: upgrade current version with the old one
							if (UpgradeConfigFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CfgName + ".dll.config"), newCfgFile))
								System.IO.File.Move(newCfgFile, cfgFile);
							else
							{
								// The copy needs the target folder. The move branch does not,
								// because the .uninstall file already sits in that folder (only
								// its extension differs).
								if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(cfgFile)))
									System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(cfgFile));

								System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CfgName + ".dll.config"), cfgFile);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Failures are logged, not thrown, so construction goes on with whatever file
					// exists.
					ReportException(ex, (int)K2LogError.BadPathConfig);
				}
			}

			System.Text.StringBuilder
				sb = new System.Text.StringBuilder(200);

			// The resolved path is always logged for services; in web mode it is logged only when
			// verbose, because the third argument is WhenVerbose.
			sb.AppendFormat(Properties.Resources.cfgFile, cfgFile);
			ReportInformation(sb.ToString(), (int)K2LogOperation.PathConfig, !string.IsNullOrWhiteSpace(WSFolder));

			// Verbose web requests get a dump of the request properties, logged under the
			// PathConfig id.
			if (m_Request != null && m_Verbose)
			{
				sb.Clear();
				sb.AppendLine("*** HTTP REQUEST (" + m_Name + ") ***");
				sb.AppendLine("Application Path: " + m_Request.ApplicationPath);
				sb.AppendLine("Path: " + m_Request.Path);

				if (!string.IsNullOrWhiteSpace(m_Request.Headers["SOAPAction"]))
					sb.AppendLine("SOAP Action: " + m_Request.Headers["SOAPAction"]);
				else
					sb.AppendLine("SOAP Action: ");

				sb.AppendLine("Http Method: " + m_Request.HttpMethod);
				sb.AppendLine("Request Type: " + m_Request.RequestType);
				sb.AppendLine("Url: " + m_Request.Url);
				sb.AppendLine("Url Referrer: " + m_Request.UrlReferrer);
				sb.AppendLine("Is Authenticated: " + m_Request.IsAuthenticated.ToString());
				sb.AppendLine("Is Local: " + m_Request.IsLocal.ToString());
				sb.AppendLine("Is Secure Connection: " + m_Request.IsSecureConnection.ToString());
				sb.AppendLine("User Host Address: " + m_Request.UserHostAddress);
				sb.AppendLine("User Host Name: " + m_Request.UserHostName);

				ReportInformation(sb.ToString(), (int)K2LogOperation.PathConfig, false);
			}
		}
		#endregion

		#region Configuration File Function

		public string PathConfig { get { return GetPathConfig(WSFolder, CfgName); } }

		/// <summary>
		/// Maps the running binary's folder to the shared config location by plain string
		/// replacement; a pattern that is absent leaves the path unchanged. Web example, base
		/// "C:\I\Standard\Apps\WS\" with WSFolder "WS":
		/// "C:\I\Standard\Apps\WS\bin\DraleTia.dll.config" becomes
		/// "C:\I\Custom\Companies\AllCompanies\Apps\Files\Others\AllUsers\DraleTia.dll.config".
		/// </summary>
		public static string GetPathConfig(string WSFolder, string CfgName)
		{
			if (!string.IsNullOrWhiteSpace(WSFolder))
			{
				// Web mode: the file is looked for under bin, then the "<WSFolder>\bin" tail is
				// replaced by Files\Others\AllUsers.
				return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin\\" + CfgName + ".dll.config").
					Replace(@"\Standard\", @"\Custom\Companies\AllCompanies\").
					Replace(@"\" + WSFolder + @"\bin\" + CfgName + ".dll.config", @"\Files\Others\AllUsers\" + CfgName + ".dll.config");
			}
			else
			{
				// Service mode: a config sitting directly in Files\Others is redirected into its
				// AllUsers subfolder.
				return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CfgName + ".dll.config").
					Replace(@"\Standard\", @"\Custom\Companies\AllCompanies\").
					Replace(@"\Files\Others\" + CfgName + ".dll.config", @"\Files\Others\AllUsers\" + CfgName + ".dll.config");
			}
		}
		#endregion
		#region SQL connection

		/// <summary>
		/// Prefers the four separate DB* attributes when all are non-blank. Otherwise it falls back
		/// to the entry's whole encrypted connectionString attribute, and returns null when neither
		/// yields a value.
		/// </summary>
		public SqlConnection NewSQLConnection(bool SystemDB)
		{
			string DBServer = GetSQLAttribute("DBServer", SystemDB, false);
			string DBName = GetSQLAttribute("DBName", SystemDB, false);
			string DBLogin = GetSQLAttribute("DBLogin", SystemDB, false);
			// Only the password attribute is stored encrypted.
			string DBPassyword = GetSQLAttribute("DBPassword", SystemDB, true);
			int DBTimeout = 0;

			// A missing, unparsable, zero or negative timeout becomes 30 seconds.
			if (!int.TryParse(GetSQLAttribute("DBTimeout", SystemDB, false), out DBTimeout) || DBTimeout <= 0)
				DBTimeout = 30;

			if (!string.IsNullOrWhiteSpace(DBServer) &&
				!string.IsNullOrWhiteSpace(DBName) &&
				!string.IsNullOrWhiteSpace(DBLogin) &&
				!string.IsNullOrWhiteSpace(DBPassyword))
			{
				// Assembled in SqlClient key=value form from the four attributes and the timeout.
				return new SqlConnection("Data Source=" + DBServer + ";" +
						"Initial Catalog=" + DBName + ";" +
						"Persist Security Info=True;" +
						"User ID=" + DBLogin + ";" +
						"Password=" + DBPassyword + ";" +
						"Connection Timeout=" + DBTimeout.ToString()
						);
			}

			string connectionString = string.Empty;

			// Opening the file is outside the try, so a missing config file propagates to the
			// caller. Only the lookup and the decryption are trapped.
			using (System.IO.Stream stream = System.IO.File.OpenRead(PathConfig))
			{
				XDocument xDoc = XDocument.Load(stream);

				try
				{
					// First throws when no entry has the name; the empty catch then leaves
					// connectionString empty and the method returns null.
					XElement element = xDoc.
							Element("configuration").
							Element("connectionStrings").
							Elements("add").
							First(a => a.Attribute("name").Value == CfgName + ".Properties.Settings." + ((SystemDB) ? m_SystemDBConnection : m_CompanyDBConnection));

					if (element.Attribute("connectionString") != null)
						connectionString = element.Attribute("connectionString").Value;

					connectionString = DecryptConfigValue(connectionString);
				}
				catch
				{
				}
			}

			if (!string.IsNullOrWhiteSpace(connectionString))
				return new System.Data.SqlClient.SqlConnection(connectionString);

			return null;
		}

		/// <summary>
		/// Reads one attribute of the system or company connection entry, from sUseConfigFile when
		/// it is given or from PathConfig otherwise. Lookup failures are swallowed and give an
		/// empty string.
		/// </summary>
		public string GetSQLAttribute(string Attribute, bool SystemDB, bool DoDecrypt, string sUseConfigFile = null)
		{
			string
				sAttr = string.Empty;

			using (System.IO.Stream stream = System.IO.File.OpenRead((string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile))
			{
				XDocument xDoc = XDocument.Load(stream);

				try
				{
					XElement element = xDoc.
							Element("configuration").
							Element("connectionStrings").
							Elements("add").
							First(a => a.Attribute("name").Value == CfgName + ".Properties.Settings." + ((SystemDB) ? m_SystemDBConnection : m_CompanyDBConnection));

					if (element.Attribute(Attribute) != null)
						sAttr = element.Attribute(Attribute).Value;

					// Decryption happens inside the try, so a value that cannot be decrypted also
					// ends as an empty result.
					if (DoDecrypt)
						sAttr = DecryptConfigValue(sAttr);
				}
				catch
				{
				}
			}
			return sAttr;
		}
		
		/// <summary>
		/// Loads the whole file, edits one attribute and saves it. Unlike the getter, a missing
		/// entry is not trapped: First throws to the caller.
		/// </summary>
		protected internal void SetSQLAttribute(string Attribute, string Value, bool SystemDB, bool DoEncrypt, string sUseConfigFile = null)
		{
			System.Xml.Linq.XDocument xDoc = null;
			string
				sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

			using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
				xDoc = System.Xml.Linq.XDocument.Load(stream);

			XElement element = xDoc.
					Element("configuration").
					Element("connectionStrings").
					Elements("add").
					First(a => a.Attribute("name").Value == CfgName + ".Properties.Settings." + ((SystemDB) ? m_SystemDBConnection : m_CompanyDBConnection));

			if (DoEncrypt)
				Value = EncryptConfigValue(Value);

			// The attribute is added when absent, so a fresh entry gains DB* attributes beside its
			// connectionString.
			if (element.Attribute(Attribute) == null)
				element.Add(new System.Xml.Linq.XAttribute(Attribute, Value));
			else
				element.Attribute(Attribute).Value = Value;

			// The read stream was closed when the using ended, so the same path can be rewritten
			// here.
			xDoc.Save(sPathConfig);
		}

		/// <summary>
		/// Returns every part but the password. The timeout defaults to 30 just as in
		/// NewSQLConnection, and each value rereads the file.
		/// </summary>
		public void GetSQLConnection(out string DBServer, out string DBName, out string DBLogin, out int DBTimeout, bool SystemDB, string sUseConfigFile = null)
		{
			DBServer = GetSQLAttribute("DBServer", SystemDB, false, sUseConfigFile);
			DBName = GetSQLAttribute("DBName", SystemDB, false, sUseConfigFile);
			DBLogin = GetSQLAttribute("DBLogin", SystemDB, false, sUseConfigFile);
			DBTimeout = 0;

			if (!int.TryParse(GetSQLAttribute("DBTimeout", SystemDB, false, sUseConfigFile), out DBTimeout) || DBTimeout <= 0)
				DBTimeout = 30;
		}
		/// <summary>
		/// Five separate load-and-save cycles, one per attribute; only the password is encrypted.
		/// </summary>
		public void SetSQLConnection(string DBServer, string DBName, string DBLogin, string DBPassword, int DBTimeout, bool SystemDB, string sUseConfigFile = null)
		{
			SetSQLAttribute("DBServer", DBServer, SystemDB, false, sUseConfigFile);
			SetSQLAttribute("DBName", DBName, SystemDB, false, sUseConfigFile);
			SetSQLAttribute("DBLogin", DBLogin, SystemDB, false, sUseConfigFile);
			SetSQLAttribute("DBPassword", DBPassword, SystemDB, true, sUseConfigFile);
			SetSQLAttribute("DBTimeout", DBTimeout.ToString(), SystemDB, false, sUseConfigFile);
		}
		#endregion

		#region SMTP functions

		/// <summary>
		/// Defaults apply only when a setting is absent. A present but unparsable value makes
		/// TryParse leave false, 0 or the enum's zero member; for example smtpPort "abc" gives Port
		/// 0, not 25.
		/// </summary>
		public void GetSMTPSettings(
			out bool useAIM,
			out string Host,
			out int Port,
			out string User,
			out string Password,
			out int Timeout,
			out bool SSL,
			out AegisImplicitMail.SslMode SSLMode,
			out string Sender,
			out string SenderDescription,
			string sUseConfigFile = null)
		{
			bool.TryParse(this.GetApplicationSetting("smtpUseAIM", false, "False", sUseConfigFile), out useAIM);

			Host = this.GetApplicationSetting("smtpHost", false, "", sUseConfigFile);

			int.TryParse(this.GetApplicationSetting("smtpPort", false, "25", sUseConfigFile), out Port);

			User = this.GetApplicationSetting("smtpUser", false, "", sUseConfigFile);
			Password = this.GetApplicationSetting("smtpPassword", true, "", sUseConfigFile);

			int.TryParse(this.GetApplicationSetting("smtpTimeout", false, "100000", sUseConfigFile), out Timeout);

			bool.TryParse(this.GetApplicationSetting("smtpSSL", false, "False", sUseConfigFile), out SSL);

			// The default passed is the name of SslMode.None, so an absent setting parses back to
			// None.
			Enum.TryParse<AegisImplicitMail.SslMode>(
				this.GetApplicationSetting("smtpSSLMode", false, AegisImplicitMail.SslMode.None.ToString(), sUseConfigFile),
				out SSLMode
				);

			Sender = this.GetApplicationSetting("smtpSender", false, "", sUseConfigFile);
			SenderDescription = this.GetApplicationSetting("smtpSenderDescription", false, "", sUseConfigFile);
		}

		/// <summary>
		/// Same reads as the instance overload, but for an explicit WSFolder and CfgName, so no
		/// manager instance is needed.
		/// </summary>
		public static void GetSMTPSettings(
			string WSFolder,
			string CfgName,

			out bool useAIM,
			out string Host,
			out int Port,
			out string User,
			out string Password,
			out int Timeout,
			out bool SSL,
			out AegisImplicitMail.SslMode SSLMode,
			out string Sender,
			out string SenderDescription,
			string sUseConfigFile = null)
		{
			bool.TryParse(GetApplicationSetting(WSFolder, CfgName, "smtpUseAIM", false, "False", sUseConfigFile), out useAIM);

			Host = GetApplicationSetting(WSFolder, CfgName, "smtpHost", false, "", sUseConfigFile);

			int.TryParse(GetApplicationSetting(WSFolder, CfgName, "smtpPort", false, "25", sUseConfigFile), out Port);

			User = GetApplicationSetting(WSFolder, CfgName, "smtpUser", false, "", sUseConfigFile);
			Password = GetApplicationSetting(WSFolder, CfgName, "smtpPassword", true, "", sUseConfigFile);

			int.TryParse(GetApplicationSetting(WSFolder, CfgName, "smtpTimeout", false, "100000", sUseConfigFile), out Timeout);

			bool.TryParse(GetApplicationSetting(WSFolder, CfgName, "smtpSSL", false, "False", sUseConfigFile), out SSL);

			Enum.TryParse<AegisImplicitMail.SslMode>(
				GetApplicationSetting(WSFolder, CfgName, "smtpSSLMode", false, AegisImplicitMail.SslMode.None.ToString(), sUseConfigFile),
				out SSLMode
				);

			Sender = GetApplicationSetting(WSFolder, CfgName, "smtpSender", false, "", sUseConfigFile);
			SenderDescription = GetApplicationSetting(WSFolder, CfgName, "smtpSenderDescription", false, "", sUseConfigFile);
		}

		/// <summary>
		/// Writes each value in its ToString form, which the getters parse back; only the password
		/// is encrypted. Each setting is a separate load and save of the file.
		/// </summary>
		public void SetSMTPSettings(
			bool useAIM,
			string Host,
			int Port,
			string User,
			string Password,
			int Timeout,
			bool SSL,
			AegisImplicitMail.SslMode SSLMode,
			string Sender,
			string SenderDescription,
			string sUseConfigFile = null)
		{
			this.SetApplicationSetting("smtpUseAIM", useAIM.ToString(), false, sUseConfigFile);
			this.SetApplicationSetting("smtpHost", Host, false, sUseConfigFile);
			this.SetApplicationSetting("smtpPort", Port.ToString(), false, sUseConfigFile);
			this.SetApplicationSetting("smtpUser", User, false, sUseConfigFile);
			this.SetApplicationSetting("smtpPassword", Password, true, sUseConfigFile);
			this.SetApplicationSetting("smtpTimeout", Timeout.ToString(), false, sUseConfigFile);
			this.SetApplicationSetting("smtpSSL", SSL.ToString(), false, sUseConfigFile);
			this.SetApplicationSetting("smtpSSLMode", SSLMode.ToString(), false, sUseConfigFile);
			this.SetApplicationSetting("smtpSender", Sender, false, sUseConfigFile);
			this.SetApplicationSetting("smtpSenderDescription", SenderDescription, false, sUseConfigFile);
		}
		#endregion
		#region Application Settings

		/// <summary>
		/// Instance shortcut that supplies this manager's WSFolder and CfgName.
		/// </summary>
		public string GetApplicationSetting(string Name, bool DoDecrypt, string DefaultValue, string sUseConfigFile = null)
		{
			return GetApplicationSetting(
				WSFolder,
				CfgName,
				Name,
				DoDecrypt,
				DefaultValue,
				sUseConfigFile
				);
		}

		public static string GetApplicationSetting(string WSFolder, string CfgName, string Name, bool DoDecrypt, string DefaultValue, string sUseConfigFile = null)
		{
			string
				sValue = string.Empty;

			using (System.IO.Stream stream = System.IO.File.OpenRead((string.IsNullOrWhiteSpace(sUseConfigFile)) ? GetPathConfig(WSFolder, CfgName) : sUseConfigFile))
			{
				XDocument xDoc = XDocument.Load(stream);

				XElement element = null;

				// A blank name skips the lookup and uses DefaultValue directly.
				if (!string.IsNullOrWhiteSpace(Name))
				{
					try
					{
						element = xDoc.
								Element("configuration").
								Element("applicationSettings").
								Element(CfgName + ".Properties.Settings").
								Elements("setting").
								First(a => a.Attribute("name").Value == Name);
					}
					catch (InvalidOperationException)
					{
						// do nothing but trap the InvalidOperation
					}
				}

				if (element != null)
					sValue = element.Element("value").Value;
				else
					sValue = DefaultValue;

				// The default is decrypted as well when DoDecrypt is set, so callers pass an
				// encrypted default or an empty one.
				if (DoDecrypt)
					sValue = DecryptConfigValue(sValue);

				// 02/10/2015: hard coded inference: DraleTia.dll.config holds the instance by default and the path is always: Companies\<Instance>
				if (string.IsNullOrWhiteSpace(sValue))
				{
					// The name comparison is case-insensitive. Example: base
					// "C:\Srv\Inst1\Standard\Applications\X\" is cut at the marker to
					// "C:\Srv\Inst1", and the text after the last '\' gives "Inst1".
					if (string.Compare(Name, "M4GOInstance", true) == 0)
					{
						string
							auxPath = AppDomain.CurrentDomain.BaseDirectory;

						int
							nLastSep = auxPath.IndexOf(@"\Standard\Applications\");

						// The check is > 0 rather than >= 0, because a marker at position 0 would
						// leave no folder name before it.
						if (nLastSep > 0)
						{
							auxPath = auxPath.Substring(0, nLastSep);

							nLastSep = auxPath.LastIndexOf('\\');
							if (nLastSep > 0)
								sValue = auxPath.Substring(nLastSep + 1);
						}
					}
				}
			}
			return sValue;
		}

		/// <summary>
		/// Blank names are ignored. It updates the value of an existing setting or appends a new
		/// String setting, and saves the file either way.
		/// </summary>
		protected void SetApplicationSetting(string Name, string Value, bool DoEncrypt, string sUseConfigFile = null)
		{
			if (!string.IsNullOrWhiteSpace(Name))
			{
				System.Xml.Linq.XDocument xDoc = null;
				string
					sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

				using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
					xDoc = System.Xml.Linq.XDocument.Load(stream);

				// Encryption happens before either branch, so new and updated settings are stored
				// the same way.
				if (DoEncrypt)
					Value = EncryptConfigValue(Value);

				try
				{
					xDoc.
						Element("configuration").
						Element("applicationSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == Name).
						Element("value").
						Value = Value;
				}
				catch (InvalidOperationException)
				{
					// Reached when First finds no match; the section element itself must already
					// exist.
					System.Xml.Linq.XElement appSettings = xDoc.
							Element("configuration").
							Element("applicationSettings").
							Element(CfgName + ".Properties.Settings");

					System.Xml.Linq.XElement setting = new System.Xml.Linq.XElement("setting");

					setting.Add(new System.Xml.Linq.XAttribute("name", Name));
					setting.Add(new System.Xml.Linq.XAttribute("serializeAs", "String"));
					setting.Add(new System.Xml.Linq.XElement("value", Value));

					appSettings.Add(setting);
				}

				xDoc.Save(sPathConfig);
			}
		}

		/// <summary>
		/// Removes the first setting with that name, if there is one; the file is rewritten even
		/// when nothing matched.
		/// </summary>
		protected void RemoveApplicationSetting(string Name, string sUseConfigFile = null)
		{
			if (!string.IsNullOrWhiteSpace(Name))
			{
				System.Xml.Linq.XDocument xDoc = null;
				string
					sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

				using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
					xDoc = System.Xml.Linq.XDocument.Load(stream);

				try
				{
					xDoc.
						Element("configuration").
						Element("applicationSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == Name).
						Remove();
				}
				catch (InvalidOperationException)
				{
				}

				xDoc.Save(sPathConfig);
			}
		}
		#endregion

		#region Check Other Services Functions
		/// <summary>
		/// The three recipient lists of the check-services mail, stored as plain settings and empty
		/// when absent.
		/// </summary>
		public void GetCheckServicesMailAddresses(out string MailTo, out string MailCC, out string MailBCC, string sUseConfigFile = null)
		{
			MailTo = this.GetApplicationSetting("CheckServiceseMail", false, "", sUseConfigFile);
			MailCC = this.GetApplicationSetting("CheckServiceseMailCC", false, "", sUseConfigFile);
			MailBCC = this.GetApplicationSetting("CheckServiceseMailBCC", false, "", sUseConfigFile);
		}

		/// <summary>
		/// Static form for callers that only know WSFolder and CfgName.
		/// </summary>
		public static void GetCheckServicesMailAddresses(
			string WSFolder,
			string CfgName,
			out string MailTo,
			out string MailCC,
			out string MailBCC,
			string sUseConfigFile = null
			)
		{
			MailTo = GetApplicationSetting(WSFolder, CfgName, "CheckServiceseMail", false, "", sUseConfigFile);
			MailCC = GetApplicationSetting(WSFolder, CfgName, "CheckServiceseMailCC", false, "", sUseConfigFile);
			MailBCC = GetApplicationSetting(WSFolder, CfgName, "CheckServiceseMailBCC", false, "", sUseConfigFile);
		}
        
		/// <summary>
		/// Each address is a separate load and save, unencrypted.
		/// </summary>
		public void SetCheckServicesMailAddresses(string MailTo, string MailCC, string MailBCC , string sUseConfigFile = null)

		{
			this.SetApplicationSetting("CheckServiceseMail", MailTo, false, sUseConfigFile);
			this.SetApplicationSetting("CheckServiceseMailCC", MailCC, false, sUseConfigFile);
			this.SetApplicationSetting("CheckServiceseMailBCC", MailBCC, false, sUseConfigFile);
		}

		/// <summary>
		/// Parses the CheckServices user setting, whose value holds &lt;services&gt;: each child
		/// element's name is a service, with an optional machine attribute and day children (All or
		/// a DayOfWeek name) that carry from and to times. Any exception is swallowed, so the
		/// result holds whatever was gathered before it, or null.
		/// </summary>
		public K2CheckService[] GetCheckServices(string CallingServiceName = null, string CallingMachineName = null, string sUseConfigFile = null)
		{
			K2CheckService[]
				Services = null;

			using (System.IO.Stream stream = System.IO.File.OpenRead((string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile))
			{
				XDocument xDoc = XDocument.Load(stream);

				try
				{
					XElement element = xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == "CheckServices");

					// The LINQ element is turned back into text and reloaded as an XmlDocument for
					// the XmlNode walk below.
					XmlDocument xCheckDoc = new XmlDocument();
					xCheckDoc.LoadXml(element.Element("value").Element("services").ToString());

					if (xCheckDoc != null)
					{
						foreach (XmlNode node in xCheckDoc.DocumentElement.ChildNodes)
						{
							string
								serviceName = node.Name,
								machineName = string.Empty;

							if (!string.IsNullOrWhiteSpace(serviceName))
							{
								if (node.Attributes != null && node.Attributes["machine"] != null)
									machineName = node.Attributes["machine"].Value;

								// With neither caller argument set, every service is chosen.
								// Otherwise an entry is skipped only when its name equals
								// CallingServiceName and it has no machine or a machine equal to
								// CallingMachineName. Example, caller ("Svc","M1"): Svc@M1 and a
								// bare Svc are skipped; Svc@M2 and Other are kept.
								bool
									bChoose = (CallingServiceName == null && CallingMachineName == null);

								if (!bChoose)
									bChoose = (serviceName != CallingServiceName);

								if (!bChoose && !string.IsNullOrWhiteSpace(machineName))
									bChoose = (CallingMachineName != machineName);

								if (bChoose)
								{
									// The array grows by one slot per entry, so the order follows
									// the config.
									if (Services == null)
										Services = new K2CheckService[1];
									else
										Array.Resize(ref Services, Services.Length + 1);

									int
										nIndex = Services.Length - 1;

									Services[nIndex] = new K2CheckService();
									Services[nIndex].m_Name = serviceName;
									Services[nIndex].m_Machine = machineName;

									if (node.ChildNodes != null && node.ChildNodes.Count > 0)
									{
										foreach (XmlNode dayNode in node.ChildNodes)
										{
											K2CheckServiceDay
												iDay = null;

											string
												dayName = dayNode.Name;

											// Repeated elements for the same day reuse one day
											// object and add time ranges to it.
											if (dayName == "All")
											{
												if (Services[nIndex].m_AllDays == null)
													Services[nIndex].m_AllDays = new K2CheckServiceDay();

												iDay = Services[nIndex].m_AllDays;
											}
											else
											{
												// Names are matched exactly and case-sensitively
												// against the DayOfWeek names; an unknown name
												// leaves iDay null and the element is ignored.
												for (DayOfWeek nZeroBasedDay = DayOfWeek.Sunday;
													(int)nZeroBasedDay <= (int)DayOfWeek.Saturday && iDay == null;
													nZeroBasedDay = (DayOfWeek)((int)nZeroBasedDay + 1))
												{
													if (nZeroBasedDay.ToString() == dayName)
													{
														if (Services[nIndex].m_Days[(int)nZeroBasedDay] == null)
															Services[nIndex].m_Days[(int)nZeroBasedDay] = new K2CheckServiceDay();

														iDay = Services[nIndex].m_Days[(int)nZeroBasedDay];
													}
												}
											}

											if (iDay != null && dayNode.Attributes != null)
											{
												// MinValue marks a bound as not given. A value that
												// is given but unparsable becomes zero, because
												// TryParse outputs its default.
												TimeSpan
													iFrom = TimeSpan.MinValue,
													iTo = TimeSpan.MinValue;

												if (dayNode.Attributes["from"] != null)
													TimeSpan.TryParse(dayNode.Attributes["from"].Value, out iFrom);

												if (dayNode.Attributes["to"] != null)
													TimeSpan.TryParse(dayNode.Attributes["to"].Value, out iTo);

												// A range is kept only if at least one bound was
												// given and from < to. A missing from stays at
												// MinValue and is below any to, while a missing to
												// (MinValue) is never above from, so that range is
												// dropped.
												if (iFrom != TimeSpan.MinValue || iTo != TimeSpan.MinValue)
												{
													if (iFrom < iTo)
													{
														// Ends of a full day or more are clamped. Example:
														// from 22:00 and to 1.00:00:00 is stored as 22:00 to
														// 23:59:59.
														if (iTo >= new TimeSpan(24, 0, 0))
															iTo = new TimeSpan(23, 59, 59);

														if (iDay.m_Times == null)
															iDay.m_Times = new K2CheckServiceTime[1];
														else
															Array.Resize(ref iDay.m_Times, iDay.m_Times.Length + 1);

														iDay.m_Times[(iDay.m_Times.Length - 1)] = new K2CheckServiceTime();

														iDay.m_Times[(iDay.m_Times.Length - 1)].m_FromTime = iFrom;
														iDay.m_Times[(iDay.m_Times.Length - 1)].m_ToTime = iTo;
													}
												}
											}
										} // foreach (XmlNode dayNode in node.ChildNodes)
									}
								} // if (bChoose)
							} // if (!string.IsNullOrWhiteSpace(serviceName))
						} // foreach (XmlNode node in xCheckDoc.DocumentElement.ChildNodes)
					} // if (xCheckDoc != null)
				}
				catch
				{
				}
			}
			return Services;
		}

		/// <summary>
		/// Writes one element per time range, or a single empty element when the day has no ranges,
		/// so a day with no times still round-trips as present.
		/// </summary>
		private void AddDay(K2CheckServiceDay Day, string DayName, XElement xSvc)
		{
			if (Day != null)
			{
				if (Day.m_Times == null)
				{
					XElement xDay = new XElement(DayName);

					xSvc.Add(xDay);
				}
				else
				{
					foreach (K2CheckServiceTime time in Day.m_Times)
					{
						XElement xDay = new XElement(DayName);
						xSvc.Add(xDay);

						xDay.Add(new XAttribute("from", time.m_FromTime.ToString()));
						xDay.Add(new XAttribute("to", time.m_ToTime.ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the whole &lt;value&gt;&lt;services&gt; tree from aSvc and swaps it into the
		/// CheckServices setting, creating the setting with serializeAs Xml when needed. A null
		/// array writes an empty &lt;services/&gt;. Service names become element names, so they
		/// must be valid XML names.
		/// </summary>
		public void SetCheckServices(K2CheckService[] aSvc, string sUseConfigFile = null)
		{
			XElement value = new XElement("value");

			XElement services = new XElement("services");
			value.Add(services);

			if (aSvc != null)
			{
				foreach (K2CheckService svc in aSvc)
				{
					XElement svcEl = new XElement(svc.m_Name);
					services.Add(svcEl);

					if (!string.IsNullOrWhiteSpace(svc.m_Machine))
						svcEl.Add(new XAttribute("machine", svc.m_Machine));

					AddDay(svc.m_AllDays, "All", svcEl);
					// All is written first, then Sunday to Saturday; GetCheckServices accepts the
					// days in any order.
					for (DayOfWeek day = DayOfWeek.Sunday; day <= DayOfWeek.Saturday; day = (DayOfWeek)((int)day + 1))
						AddDay(svc.m_Days[(int)day], day.ToString(), svcEl);
				}
			}

			XDocument xDoc = null;
			string
				sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

			using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
				xDoc = XDocument.Load(stream);

			// Any lookup failure leaves setting null and takes the create branch below.
			XElement setting = null;

			try
			{
				setting = xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == "CheckServices");
			}
			catch
			{
			}

			if (setting == null)
			{
				setting = xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings");

				XElement newSetting = new XElement("setting");
				newSetting.Add(new XAttribute("name", "CheckServices"));
				newSetting.Add(new XAttribute("serializeAs", "Xml"));

				newSetting.Add(value);

				setting.Add(newSetting);
			}
			else
			{
				// RemoveNodes drops the old value element but keeps the setting's name and
				// serializeAs attributes.
				setting.RemoveNodes();
				setting.Add(value);
			}

			xDoc.Save(sPathConfig);
		}

		/// <summary>
		/// Key of a stored password setting: "M4GO@user" or "SQL@host@user", then AlphaNum turns
		/// every non-alphanumeric character into '_'. Example: host "db-1", user "sa" gives
		/// "SQL_db_1_sa"; names that differ only in such characters share a key.
		/// </summary>
		private string GetUserKey(bool bM4GO, string Host, string User)
		{
			string
				sKey = string.Empty;

			if (bM4GO)
			{
				sKey = "M4GO@" + User;
			}
			else
			{
				sKey = "SQL@" + Host + "@" + User;
			}

			AlphaNum(ref sKey, '_');

			return sKey;
		}

		/// <summary>
		/// Returns the stored value still encrypted, as AddPasswordSettings wrote it, or null when
		/// no such setting exists or the file lacks the section. DoLogin expects this encrypted
		/// form and decrypts it itself.
		/// </summary>
		public string GetUserPassword(bool bM4GO, string Host, string User, string sUseConfigFile = null)
		{
			using (System.IO.Stream stream = System.IO.File.OpenRead((string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile))
			{
				XDocument xDoc = XDocument.Load(stream);
				string
					sKey = GetUserKey(bM4GO, Host, User);

				try
				{
  					return xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == sKey).
						Element("value").
						Value;
				}
				catch
				{
				}
			}
			return null;
		}

		/// <summary>
		/// Deletes every userSettings setting whose name starts with "M4GO_" or "SQL_", the prefix
		/// after AlphaNum, then saves the file even if nothing matched.
		/// </summary>
		public void RemovePasswordSettings(bool bM4GO, string sUseConfigFile = null)
		{
			System.Xml.Linq.XDocument xDoc = null;
			string
				sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

			using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
				xDoc = System.Xml.Linq.XDocument.Load(stream);

			string
				sPrefix = (bM4GO) ? "M4GO" : "SQL";

			sPrefix += "@";
			AlphaNum(ref sPrefix, '_');

			XElement element = xDoc.
							Element("configuration").
							Element("userSettings").
							Element(CfgName + ".Properties.Settings");

			if (element != null)
			{
				// Each pass restarts the enumeration after a removal, and the loop ends only after
				// a pass that removes nothing, so every match is gone at the end.
				bool test = false;
				// explicit loop to enumerate a list that may be modified in the process
				do
				{
					test = false;
					foreach (XElement svc in element.Elements("setting"))
					{
						if (svc.Attribute("name").Value.StartsWith(sPrefix))
						{
							svc.Remove();
							test = true;
						}
					}
				}
				while (test);
			}

			xDoc.Save(sPathConfig);
		}

		/// <summary>
		/// Always appends a new setting with the password encrypted. An existing setting with the
		/// same key is kept, and GetUserPassword then returns the first one in the file.
		/// </summary>
		public void AddPasswordSettings(bool bM4GO, string Host, string User, string Password, string sUseConfigFile = null)
		{
			System.Xml.Linq.XDocument xDoc = null;
			string
				sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

			using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
				xDoc = System.Xml.Linq.XDocument.Load(stream);

			XElement setting = xDoc.
					Element("configuration").
					Element("userSettings").
					Element(CfgName + ".Properties.Settings");

			XElement newSetting = new XElement("setting");

			string
				sKey = GetUserKey(bM4GO, Host, User);

			newSetting.Add(new XAttribute("name", sKey));
			newSetting.Add(new XAttribute("serializeAs", "String"));

			newSetting.Add(new XElement("value", EncryptConfigValue(Password)));

			setting.Add(newSetting);

			xDoc.Save(sPathConfig);
		}

		private System.Net.IPAddress ToIPV4(System.Net.IPAddress IP)
		{
			if (IP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
			{
				// converting IPV6 to IPV4
				if (IP.Equals(System.Net.IPAddress.IPv6Loopback))
					IP = System.Net.IPAddress.Loopback;
				else
					IP = IP.MapToIPv4();
			}

			return IP;
		}

		/// <summary>
		/// Exactly one CheckRequests entry for the method decides, through K2CheckRequest.Allowed.
		/// With no entry or several, only local requests pass. An unparsable client address reaches
		/// Allowed as null, because TryParse sets its output to null on failure.
		/// </summary>
		protected bool IsRequestAllowed(string WebMethod, string ClientAddress, bool bLocal)
		{
			K2CheckRequest[]
				reqs = GetCheckRequests(WebMethod);

			if (reqs != null && reqs.Length == 1)
			{
				System.Net.IPAddress
					iIP;

				if (System.Net.IPAddress.TryParse(ClientAddress, out iIP))
				{
					iIP = ToIPV4(iIP);
				}

				return reqs[0].Allowed(bLocal, iIP);
			}

			return bLocal;
		}

		/// <summary>
		/// Parses the CheckRequests user setting, whose value holds &lt;requests&gt;: each child
		/// element's name is a web method, with optional local and LAN attributes and &lt;IP
		/// address mask allow&gt; children. A null CallingWebMethod selects every entry; otherwise
		/// names must match exactly, case included. Exceptions are swallowed and partial results
		/// are returned.
		/// </summary>
		public K2CheckRequest[] GetCheckRequests(string CallingWebMethod = null, string sUseConfigFile = null)
		{
			K2CheckRequest[]
				Requests = null;

			using (System.IO.Stream stream = System.IO.File.OpenRead((string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile))
			{
				XDocument xDoc = XDocument.Load(stream);

				try
				{
					XElement element = xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == "CheckRequests");

					XmlDocument xCheckDoc = new XmlDocument();
					xCheckDoc.LoadXml(element.Element("value").Element("requests").ToString());

					if (xCheckDoc != null)
					{
						foreach (XmlNode node in xCheckDoc.DocumentElement.ChildNodes)
						{
							string
								sWebMethod = node.Name;

							if (!string.IsNullOrWhiteSpace(sWebMethod))
							{
								if (CallingWebMethod == null || sWebMethod == CallingWebMethod)
								{
									if (Requests == null)
										Requests = new K2CheckRequest[1];
									else
										Array.Resize(ref Requests, Requests.Length + 1);

									int
										nIndex = Requests.Length - 1;

									Requests[nIndex] = new K2CheckRequest();
									Requests[nIndex].m_WebMethod = sWebMethod;

									// Each attribute is three-way: absent leaves both flags false,
									// "true" sets the Allowed flag, and any other text, including
									// unparsable text, sets the Disallowed flag.
									bool bLocal = false;
									if (node.Attributes["local"] != null)
									{
										if (!bool.TryParse(node.Attributes["local"].Value, out bLocal))
											bLocal = false;

										if (bLocal)
										{
											Requests[nIndex].m_LocalAllowed = true;
											Requests[nIndex].m_LocalDisallowed = false;
										}
										else
										{
											Requests[nIndex].m_LocalAllowed = false;
											Requests[nIndex].m_LocalDisallowed = true;
										}
									}
									else
									{
										Requests[nIndex].m_LocalAllowed = false;
										Requests[nIndex].m_LocalDisallowed = false;
									}

									bool bLAN = false;
									if (node.Attributes["LAN"] != null)
									{
										if (!bool.TryParse(node.Attributes["LAN"].Value, out bLAN))
											bLAN = false;

										if (bLAN)
										{
											Requests[nIndex].m_LANAllowed = true;
											Requests[nIndex].m_LANDisallowed = false;
										}
										else
										{
											Requests[nIndex].m_LANAllowed = false;
											Requests[nIndex].m_LANDisallowed = true;
										}
									}
									else
									{
										Requests[nIndex].m_LANAllowed = false;
										Requests[nIndex].m_LANDisallowed = false;
									}

									// Children other than IP are ignored.
									if (node.ChildNodes != null && node.ChildNodes.Count > 0)
									{
										foreach (XmlNode ipNode in node.ChildNodes)
										{
											if (ipNode.Name == "IP")
											{
												if (Requests[nIndex].m_IPFilters == null)
													Requests[nIndex].m_IPFilters = new K2CheckRequestIPFilter[1];
												else
													Array.Resize(ref Requests[nIndex].m_IPFilters, Requests[nIndex].m_IPFilters.Length + 1);

												int
													ipIndex = Requests[nIndex].m_IPFilters.Length - 1;

												Requests[nIndex].m_IPFilters[ipIndex] = new K2CheckRequestIPFilter();

												// TryParse writes straight into the new filter. A
												// missing or unparsable address or mask drops the
												// slot just added, and an array left with no slot
												// becomes null, so invalid filters disappear.
												if (ipNode.Attributes["address"] == null || !System.Net.IPAddress.TryParse(ipNode.Attributes["address"].Value, out Requests[nIndex].m_IPFilters[ipIndex].m_IP))
												{
													if (ipIndex == 0)
														Requests[nIndex].m_IPFilters = null;
													else
														Array.Resize(ref Requests[nIndex].m_IPFilters, Requests[nIndex].m_IPFilters.Length - 1);
												}
												else if (ipNode.Attributes["mask"] == null || !System.Net.IPAddress.TryParse(ipNode.Attributes["mask"].Value, out Requests[nIndex].m_IPFilters[ipIndex].m_Mask))
												{
													if (ipIndex == 0)
														Requests[nIndex].m_IPFilters = null;
													else
														Array.Resize(ref Requests[nIndex].m_IPFilters, Requests[nIndex].m_IPFilters.Length - 1);
												}
												else
												{
													// Same three-way reading for allow: absent leaves
													// both flags false, so the filter neither allows nor
													// denies.
													bool bAllowed = false;
													if (ipNode.Attributes["allow"] != null)
													{
														if (!bool.TryParse(ipNode.Attributes["allow"].Value, out bAllowed))
															bAllowed = false;

														if (bAllowed)
														{
															Requests[nIndex].m_IPFilters[ipIndex].m_Allowed = true;
															Requests[nIndex].m_IPFilters[ipIndex].m_Disallowed = false;
														}
														else
														{
															Requests[nIndex].m_IPFilters[ipIndex].m_Allowed = false;
															Requests[nIndex].m_IPFilters[ipIndex].m_Disallowed = true;
														}
													}
													else
													{
														Requests[nIndex].m_IPFilters[ipIndex].m_Allowed = false;
														Requests[nIndex].m_IPFilters[ipIndex].m_Disallowed = false;
													}
												}
											}
										}
									}
								} // if (CallingWebMethod == null || sWebMethod == CallingWebMethod)
							} // if (!string.IsNullOrWhiteSpace(sWebMethod))
						} // foreach (XmlNode node in xCheckDoc.DocumentElement.ChildNodes)
					} // if (xCheckDoc != null)
				}
				catch
				{
				}
			}
			return Requests;
		}

		/// <summary>
		/// Only complete filters with an explicit allow or deny are written. A filter
		/// GetCheckRequests loaded without an allow attribute is therefore dropped on the next
		/// save.
		/// </summary>
		private void AddIP(K2CheckRequestIPFilter IPFilter, XElement xReq)
		{
			if (IPFilter != null &&
				IPFilter.m_IP != null &&
				IPFilter.m_Mask != null &&
				(IPFilter.m_Allowed || IPFilter.m_Disallowed)
				)
			{
				XElement xIP = new XElement("IP");
				xReq.Add(xIP);

				xIP.Add(new XAttribute("address", IPFilter.m_IP.ToString()));
				xIP.Add(new XAttribute("mask", IPFilter.m_Mask.ToString()));
				
				if (IPFilter.m_Allowed)
					xIP.Add(new XAttribute("allow", bool.TrueString));
				else if (IPFilter.m_Disallowed)
					xIP.Add(new XAttribute("allow", bool.FalseString));
			}
		}

		/// <summary>
		/// Rebuilds &lt;value&gt;&lt;requests&gt; from aReq and swaps it into the CheckRequests
		/// setting in the same way SetCheckServices does. Web method names become element names, so
		/// they must be valid XML names.
		/// </summary>
		public void SetCheckRequests(K2CheckRequest[] aReq, string sUseConfigFile = null)
		{
			XElement value = new XElement("value");

			XElement requests = new XElement("requests");
			value.Add(requests);

			if (aReq != null)
			{
				foreach (K2CheckRequest  req in aReq)
				{
					XElement reqEl = new XElement(req.m_WebMethod);
					requests.Add(reqEl);

					// Back to the three-way form: Allowed writes "True", Disallowed writes
					// "False", and neither writes no attribute.
					if (req.m_LocalAllowed)
						reqEl.Add(new XAttribute("local", bool.TrueString));
					else if (req.m_LocalDisallowed)
						reqEl.Add(new XAttribute("local", bool.FalseString));

					if (req.m_LANAllowed)
						reqEl.Add(new XAttribute("LAN", bool.TrueString));
					else if (req.m_LANDisallowed)
						reqEl.Add(new XAttribute("LAN", bool.FalseString));

					if (req.m_IPFilters != null)
					{
						foreach (K2CheckRequestIPFilter ipFilter in req.m_IPFilters)
							AddIP(ipFilter, reqEl);
					}
				}
			}

			XDocument xDoc = null;
			string
				sPathConfig = (string.IsNullOrWhiteSpace(sUseConfigFile)) ? PathConfig : sUseConfigFile;

			using (System.IO.Stream stream = System.IO.File.OpenRead(sPathConfig))
				xDoc = XDocument.Load(stream);

			XElement setting = null;

			try
			{
				setting = xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings").
						Elements("setting").
						First(a => a.Attribute("name").Value == "CheckRequests");
			}
			catch
			{
			}

			if (setting == null)
			{
				setting = xDoc.
						Element("configuration").
						Element("userSettings").
						Element(CfgName + ".Properties.Settings");

				XElement newSetting = new XElement("setting");
				newSetting.Add(new XAttribute("name", "CheckRequests"));
				newSetting.Add(new XAttribute("serializeAs", "Xml"));

				newSetting.Add(value);

				setting.Add(newSetting);
			}
			else
			{
				setting.RemoveNodes();
				setting.Add(value);
			}

			xDoc.Save(sPathConfig);
		}

		/// <summary>
		/// Concatenates the two arrays with aReq2 after aReq1, keeping duplicates. When one side is
		/// null or empty, the other is returned as it is.
		/// </summary>
		protected K2CheckRequest[] MergeCheckRequest(K2CheckRequest[] aReq1, K2CheckRequest[] aReq2)
		{
			if (aReq1 == null || aReq1.Length == 0)
				return aReq2;

			if (aReq2 == null || aReq2.Length == 0)
				return aReq1;

			Array.Resize(ref aReq1, aReq1.Length + aReq2.Length);
			Array.Copy(aReq2, 0, aReq1, aReq1.Length - aReq2.Length, aReq2.Length);

			return aReq1;
		}

		/// <summary>
		/// Keeps the entries whose web method differs case-insensitively from CallingWebMethod and
		/// returns null when none remain. aReq1 must not be null, because its Length is read.
		/// </summary>
		protected K2CheckRequest[] DeleteCheckRequest(K2CheckRequest[] aReq1, string CallingWebMethod)
		{
			K2CheckRequest[]
				aReq = null;

			for (int i = 0; i < aReq1.Length; i++)
			{
				if (string.Compare(aReq1[i].m_WebMethod, CallingWebMethod, true) != 0)
				{
					if (aReq == null)
						aReq = new K2CheckRequest[1];
					else
						Array.Resize(ref aReq, aReq.Length + 1);

					aReq[aReq.Length - 1] = aReq1[i];
				}
			}

			return aReq;
		}


		/// <summary>
		/// MinValue until the service timer has been created.
		/// </summary>
		public DateTime NextServiceTick { get { return (m_ServiceTimer != null) ? m_ServiceTimer.NextRun : DateTime.MinValue; } }
		public bool OnServiceTick { get { return m_bOnServiceTick; } }
		/// <summary>
		/// Stops any running timer, picks the interval in seconds from the first, recovery or
		/// normal setting, then restarts the shared timer and clears the on-tick flag. A missing
		/// setting uses the subclass default; a value that is unparsable or below 1 uses 30.
		/// Example: "0" gives 30 s, that is Interval 30000 ms.
		/// </summary>
		public void StartServiceTimer(bool bFirst)
		{
			StopServiceTimer(false);

			int
				interval;

			if (bFirst)
			{
				if (!int.TryParse(GetApplicationSetting(FirstTimerSetting, false, FirstTimerDefault), out interval) || interval < 1)
					interval = 30; // seconds
			}
			else if (IsRecovering)
			{
				if (!int.TryParse(GetApplicationSetting(RecoverTimerSetting, false, RecoverTimerDefault), out interval) || interval < 1)
					interval = 30; // seconds
			}
			else
			{
				if (!int.TryParse(GetApplicationSetting(NormalTimerSetting, false, NormalTimerDefault), out interval) || interval < 1)
					interval = 30; // seconds
			}

			// Created and hooked up once; the warning records the interval of this first start
			// only.
			if (m_ServiceTimer == null)
			{
				m_ServiceTimer = new K2Timer();
				m_ServiceTimer.Elapsed += new System.Timers.ElapsedEventHandler(ServiceTimer_Tick);

				System.Text.StringBuilder sb = new System.Text.StringBuilder(50);
				sb.AppendFormat(Properties.Resources.timerSeconds, interval);

				ReportWarning(sb.ToString(), (int)K2LogWarning.ServiceTimer);
			}

			if (m_ServiceTimer != null)
			{
				// K2Timer intervals are in milliseconds, hence the factor 1000.
				m_ServiceTimer.Interval = interval * 1000;
				m_ServiceTimer.Start();
			}
			m_bOnServiceTick = false;
		}

		/// <summary>
		/// Returns whether the timer was enabled. With bSetOnTick, a running timer also marks a
		/// tick as in progress; ServiceTimer_Tick uses this to flag itself.
		/// </summary>
		public bool StopServiceTimer(bool bSetOnTick)
		{
			bool
				bRunning = false;

			if (m_ServiceTimer != null)
			{
				bRunning = m_ServiceTimer.Enabled;

				if (bRunning && bSetOnTick)
					m_bOnServiceTick = true;

				m_ServiceTimer.Stop();
			}

			return bRunning;
		}
		
		/// <summary>
		/// True only when the subclass is waiting and neither timer is in the middle of a tick.
		/// </summary>
		internal bool IsWaiting()
		{
			if (!ServiceIsWaiting())
				return false;

			if (m_bOnCehckServicesTick)
				return false;

			if (OnServiceTick)
				return false;

			return true;
		}
		/// <summary>
		/// Clears AuxInfo, asks the subclass, then appends the state of the check timer and of the
		/// service timer. The service counts as not working when its timer neither is ticking nor
		/// has a next run.
		/// </summary>
		internal bool IsWorking(ref System.Text.StringBuilder AuxInfo)
		{
			AuxInfo.Clear();
			if (!ServiceIsWorking(ref AuxInfo))
				return false;

			DateTime NextTick;

			if (m_bOnCehckServicesTick)
				AuxInfo.AppendLine(Properties.Resources.onCheckServicesTick);
			else if ((NextTick = NextCheckServicesTick) != DateTime.MinValue)
			{
				AuxInfo.AppendFormat(Properties.Resources.nextCheckServicesTick, NextTick);
				AuxInfo.AppendLine();
			}

			// The check timer's state is informational only; the service timer alone can turn the
			// result false.
			if (OnServiceTick)
				AuxInfo.AppendLine(Properties.Resources.onServiceTick);
			else if ((NextTick = NextServiceTick) != DateTime.MinValue)
			{
				AuxInfo.AppendFormat(Properties.Resources.nextServiceTick, NextTick);
				AuxInfo.AppendLine();
			}
			else
			{
				AuxInfo.AppendLine(Properties.Resources.serviceNotWorking);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Skipped when m_Name is blank. It logs the reason when there is a text or a nonzero code,
		/// then asks the service control manager to pause the service named m_Name.
		/// </summary>
		protected void PauseService(string PauseReason, int PauseCode)
		{
			if (!string.IsNullOrWhiteSpace(m_Name))
			{
				if (!string.IsNullOrWhiteSpace(PauseReason) || PauseCode != 0)
					ReportWarning(PauseReason, PauseCode);

				using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(m_Name))
					if (sc != null)
						sc.Pause();
			}
		}

		/// <summary>
		/// Stops the timer at the start, so the next run is scheduled only after the work. It
		/// restarts with the normal or recovery interval only when the service is still Running, so
		/// a pause or stop during the work leaves it stopped.
		/// </summary>
		void ServiceTimer_Tick(object sender, EventArgs e)
		{
			StopServiceTimer(true);

			ReportInformation(TimerTick, (int)K2LogEvent.OnTimerTick, true); // added for KServices

			string
				PauseReason;
			int
				nLogPause;

			// An auto-pause skips ExecuteService and does not restart the timer; continuing the
			// service has to start it again.
			if (AutoPauseServiceOnExecute(out PauseReason, out nLogPause))
			{
				m_bOnServiceTick = false;
				PauseService(PauseReason, nLogPause);
			}
			else
			{
				ExecuteService();

				using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(m_Name))
					if (sc != null && sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
						StartServiceTimer(false);
			}

			m_bOnServiceTick = false;
		}
		#endregion

		#region Check Other Services Functions

		public DateTime NextCheckServicesTick { get { return (m_CheckServicesTimer != null) ? m_CheckServicesTimer.NextRun : DateTime.MinValue; } }
		/// <summary>
		/// Same pattern as StartServiceTimer, but in minutes with a default of 5. Example: "10"
		/// gives Interval 600000 ms; "0" or text gives 5 minutes.
		/// </summary>
		public void StartCheckServicesTimer()
		{
			StopCheckServicesTimer(false);

			int
				interval;

			if (!int.TryParse(GetApplicationSetting("CheckOtherServicesTimerMinutes", false, "5"), out interval) || interval < 1)
				interval = 5; // minutes

			if (m_CheckServicesTimer == null)
			{
				m_CheckServicesTimer = new K2Timer();
				m_CheckServicesTimer.Elapsed += new System.Timers.ElapsedEventHandler(CheckOtherServicesTimer_Tick);

				System.Text.StringBuilder sb = new System.Text.StringBuilder(50);
				sb.AppendFormat(Properties.Resources.timerMinutesCheckServices, interval);

				ReportWarning(sb.ToString(), (int)K2LogWarning.ServiceTimer);
			}

			if (m_CheckServicesTimer != null)
			{
				m_CheckServicesTimer.Interval = interval * 60000;
				m_CheckServicesTimer.Start();
			}
			m_bOnCehckServicesTick = false;
		}

		/// <summary>
		/// Returns whether the timer was enabled; with bSetOnTick, a running timer marks the check
		/// tick as in progress.
		/// </summary>
		public bool StopCheckServicesTimer(bool bSetOnTick)
		{
			bool
				bRunning = false;

			if (m_CheckServicesTimer != null)
			{
				bRunning = m_CheckServicesTimer.Enabled;

				if (bRunning && bSetOnTick)
					m_bOnCehckServicesTick = true;

				m_CheckServicesTimer.Stop();
			}

			return bRunning;
		}

		/// <summary>
		/// Builds a K2CheckServicesTask for this manager and, when it has services, starts
		/// CheckServices as a background task without waiting. It returns whether a check was
		/// started.
		/// </summary>
		public bool CheckOtherServices()
		{
			K2CheckServicesTask
				Task = new K2CheckServicesTask(this);

			if (Task.HasServices)
			{
				System.Threading.Tasks.Task.Factory.StartNew(Task.CheckServices);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Unlike the service timer, this one restarts only when there were services to check. With
		/// none configured it stays stopped until StartCheckServicesTimer runs again.
		/// </summary>
		private void CheckOtherServicesTimer_Tick(object sender, EventArgs e)
		{
			StopCheckServicesTimer(true);
			ReportInformation(Properties.Resources.checkServicesTick, (int)K2LogEvent.OnCheckServicesTimerTick, true);

			if (CheckOtherServices())
			{
				using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(m_Name))
					if (sc != null && sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
						StartCheckServicesTimer();
			}

			m_bOnCehckServicesTick = false;
		}

		#endregion

		#region Log functions

		/// <summary>
		/// Web mode appends to the XML log. Otherwise the message goes to the event log; when
		/// AddLog cannot write because source or log is blank, a message box is shown, and if that
		/// fails the message is thrown as an exception.
		/// </summary>
		public static void ReportInformation(bool Web, ref XmlDocument WebLog, string LogSource, string Log, string Message, int ID)
		{
			if (Web)
				AddWebLog(ref WebLog, Message, System.Diagnostics.EventLogEntryType.Information, ID);
			else if (!AddLog(LogSource, Log, Message, System.Diagnostics.EventLogEntryType.Information, ID))
			{
				try
				{
					System.Windows.Forms.MessageBox.Show(Message, "Information from " + LogSource);
				}
				catch
				{
					throw new Exception(Message);
				}
			}
		}

		/// <summary>
		/// WhenVerbose messages are dropped unless verbose. Web mode is decided by WSFolder, and
		/// the entry lands in this manager's m_WebLog.
		/// </summary>
		public void ReportInformation(string Message, int ID, bool WhenVerbose = false)
		{
			if (m_Verbose || !WhenVerbose)
				ReportInformation(!string.IsNullOrWhiteSpace(WSFolder), ref m_WebLog, LogSource, Log, Message, ID);
		}

		/// <summary>
		/// Same routing as ReportInformation, with no verbose gate.
		/// </summary>
		public void ReportWarning(string Message, int ID)
		{
			if (!string.IsNullOrWhiteSpace(WSFolder))
				AddWebLog(ref m_WebLog, Message, System.Diagnostics.EventLogEntryType.Warning, ID);
			else if(!AddLog(Message, System.Diagnostics.EventLogEntryType.Warning, ID))
			{
				try
				{
					System.Windows.Forms.MessageBox.Show(Message, "Warning from " + LogSource);
				}
				catch
				{
					throw new Exception(Message);
				}
			}
		}

		/// <summary>
		/// Error form of the static router: web log, then event log, then message box, and finally
		/// a thrown exception.
		/// </summary>
		public static void ReportError(bool Web, ref XmlDocument WebLog, string LogSource, string Log, string Message, int ID)
		{
			if (Web)
				AddWebLog(ref WebLog, Message, System.Diagnostics.EventLogEntryType.Error, ID);
			else if (!AddLog(LogSource, Log, Message, System.Diagnostics.EventLogEntryType.Error, ID))
			{
				try
				{
					System.Windows.Forms.MessageBox.Show(Message, "Error from " + LogSource);
				}
				catch
				{
					throw new Exception(Message);
				}
			}
		}

		/// <summary>
		/// Routes through the static overload with this manager's web mode, log, source and name.
		/// </summary>
		public void ReportError(string Message, int ID)
		{
			ReportError(!string.IsNullOrWhiteSpace(WSFolder), ref m_WebLog, LogSource, Log, Message, ID);
		}

		/// <summary>
		/// Appends name, namespace and fault flags, then recurses into SubCode, so a nested chain
		/// of codes is listed outermost first.
		/// </summary>
		protected void AddFaultCode(ref System.Text.StringBuilder sb, System.ServiceModel.FaultCode Code)
		{
			if (Code != null)
			{
				if (!string.IsNullOrWhiteSpace(Code.Name))
					sb.AppendLine("Fault Code Name: " + Code.Name);

				if (!string.IsNullOrWhiteSpace(Code.Namespace))
					sb.AppendLine("Fault Code Namespace: " + Code.Namespace);

				if (Code.IsPredefinedFault)
					sb.AppendLine("Fault Code Predefined");

				if (Code.IsSenderFault)
					sb.AppendLine("Fault Code Sender");

				if (Code.IsReceiverFault)
					sb.AppendLine("Fault Code Receiver");
				
				if (Code.SubCode != null)
					AddFaultCode(ref sb, Code.SubCode);
			}
		}

		/// <summary>
		/// Appends each Data entry as "key: value" between Begin and End markers; a null dictionary
		/// adds nothing.
		/// </summary>
		protected static void AddExceptionData(ref System.Text.StringBuilder sb, System.Collections.IDictionary Data)
		{
			if (Data != null)
			{
				sb.AppendLine("Data Begin");
				foreach (System.Collections.DictionaryEntry entry in Data)
					sb.AppendLine(entry.Key.ToString() + ": " + entry.Value.ToString());
				sb.AppendLine("Data End");
			}
		}

		/// <summary>
		/// One error entry per exception along the InnerException chain, outermost first; the
		/// recursion ends at a null inner exception.
		/// </summary>
		public static void ReportException(bool Web, ref XmlDocument WebLog, string LogSource, string Log, Exception Ex, int ID)
		{
			if (Ex != null)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(1000);

				sb.AppendLine(Ex.ToString());

				if (!string.IsNullOrWhiteSpace(Ex.Source))
					sb.AppendLine("Source: " + Ex.Source);

				if (!string.IsNullOrWhiteSpace(Ex.Message))
					sb.AppendLine("Message: " + Ex.Message);

				AddExceptionData(ref sb, Ex.Data);

				if (!string.IsNullOrWhiteSpace(Ex.StackTrace))
					sb.AppendLine("Stack: " + Ex.StackTrace);

				ReportError(Web, ref WebLog, LogSource, Log, sb.ToString(), ID);

				// Recursion on the inner exception gives it its own entry, under the same id.
				ReportException(Web, ref WebLog, LogSource, Log, Ex.InnerException, ID);
			}
		}

		/// <summary>
		/// Instance form: same text layout, routed through this manager's ReportError.
		/// </summary>
		public void ReportException(Exception Ex, int ID)
		{
			if (Ex != null)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(1000);

				sb.AppendLine(Ex.ToString());

				if (!string.IsNullOrWhiteSpace(Ex.Source))
					sb.AppendLine("Source: " + Ex.Source);

				if (!string.IsNullOrWhiteSpace(Ex.Message))
					sb.AppendLine("Message: " + Ex.Message);

				AddExceptionData(ref sb, Ex.Data);

				if (!string.IsNullOrWhiteSpace(Ex.StackTrace))
					sb.AppendLine("Stack: " + Ex.StackTrace);

				ReportError(sb.ToString(), ID);

				ReportException(Ex.InnerException, ID);
			}
		}

		/// <summary>
		/// Reports the aggregate itself, then each inner exception, then InnerException, which is
		/// the first inner exception and so appears twice. The inner items are typed Exception, so
		/// they go to the Exception overload even when they are aggregates themselves.
		/// </summary>
		public void ReportException(AggregateException Aggregate, int ID)
		{
			if (Aggregate != null)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(1000);

				sb.AppendLine(Aggregate.ToString());

				if (!string.IsNullOrWhiteSpace(Aggregate.Source))
					sb.AppendLine("Source: " + Aggregate.Source);

				if (!string.IsNullOrWhiteSpace(Aggregate.Message))
					sb.AppendLine("Message: " + Aggregate.Message);

				AddExceptionData(ref sb, Aggregate.Data);

				if (!string.IsNullOrWhiteSpace(Aggregate.StackTrace))
					sb.AppendLine("Stack: " + Aggregate.StackTrace);

				ReportError(sb.ToString(), ID);

				if (Aggregate.InnerExceptions != null)
				{
					foreach (Exception ex in Aggregate.InnerExceptions)
						ReportException(ex, ID);
				}

				ReportException(Aggregate.InnerException, ID);
			}
		}
		
		/// <summary>
		/// Writes with category ID / 256 + 1, which gives 1 to 4 for the four id ranges; for
		/// example 773 (LockManagerFailed) becomes 4. It returns false only when LogSource or Log
		/// is blank; WriteEntry failures propagate.
		/// </summary>
		private static bool AddLog(string LogSource, string Log, string Message, System.Diagnostics.EventLogEntryType Type, int ID)
		{
			if (!string.IsNullOrWhiteSpace(LogSource) && !string.IsNullOrWhiteSpace(Log))
			{
				System.Diagnostics.EventLog eLog = new System.Diagnostics.EventLog();

				eLog.Source = LogSource;
				eLog.Log = Log;

				if (eLog != null)
				{
					eLog.WriteEntry(Message, Type, ID, (short)(ID / 256 + 1));
					eLog.Dispose();
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Instance form using this manager's LogSource and Log.
		/// </summary>
		private bool AddLog(string Message, System.Diagnostics.EventLogEntryType Type, int ID)
		{
			if (!string.IsNullOrWhiteSpace(LogSource) && !string.IsNullOrWhiteSpace(Log))
			{
				System.Diagnostics.EventLog eLog = new System.Diagnostics.EventLog();

				eLog.Source = LogSource;
				eLog.Log = Log;

				if (eLog != null)
				{
					eLog.WriteEntry(Message, Type, ID, (short)(ID / 256 + 1));
					eLog.Dispose();
					return true;
				}
			}

			return false;
		}

        /// <summary>
        /// Creates the document with a &lt;Log&gt; root on first use, which is why WebLog is passed
        /// by ref. It then appends an element named after the entry type (Information, Warning or
        /// Error), holding the message as text and the id as an attribute.
        /// </summary>
        static private void AddWebLog(ref XmlDocument WebLog, string Message, System.Diagnostics.EventLogEntryType Type, int ID)
        {
            if (WebLog == null)
            {
                WebLog = new XmlDocument();
                WebLog.AppendChild(WebLog.CreateElement("Log"));
            }
            
            XmlElement Element = WebLog.CreateElement(Type.ToString());
            Element.InnerText = Message;

            XmlAttribute Attribute = WebLog.CreateAttribute("id");
            Attribute.InnerText = ID.ToString();
            Element.Attributes.Append(Attribute);

            WebLog.DocumentElement.AppendChild(Element);
        }

		/// <summary>
		/// Appends a copy of the whole &lt;Log&gt; element under the response's root element;
		/// nothing is added when no message was logged.
		/// </summary>
		protected void AddWebLogToXml(ref XmlDocument Xml)
		{
			if (m_WebLog != null)
			{
				XmlDocumentFragment f = Xml.CreateDocumentFragment();
				f.InnerXml = m_WebLog.DocumentElement.OuterXml;

				Xml.DocumentElement.AppendChild(f);
			}
		}

		#endregion

		#region Encryption functions

		/// <summary>
		/// With cRepl, every occurrence of the offending character is replaced at once and i stays
		/// valid, since the length is unchanged. Without it, the character at i is cut and i is
		/// stepped back so the shifted character is checked. Example: "a-b.c" gives "a_b_c" with
		/// '_', or "abc" without.
		/// </summary>
		public static void AlphaNum(ref string aString, char? cRepl = null)
		{
			for (int i = 0; i < aString.Length; i++)
			{
				if ((aString[i] < 'A' || aString[i] > 'Z') &&
					(aString[i] < 'a' || aString[i] > 'z') &&
					(aString[i] < '0' || aString[i] > '9')
					)
				{
					if (cRepl != null)
						aString = aString.Replace(aString[i], (char)cRepl);
					else
					{
						aString = aString.Substring(0, i) + aString.Substring(i + 1);
						i--;
					}
				}
			}
		}
		/// <summary>
		/// Thin wrapper over Crypt with a caller-chosen key.
		/// </summary>
		protected static string Encrypt(string plainText, string Key)
		{
			return Crypt.EncryptString(plainText, Key);
		}
		protected static string Decrypt(string cipherText, string Key)
		{
			return Crypt.DecryptString(cipherText, Key);
		}
		/// <summary>
		/// Concatenates only the element's direct text nodes, decrypts them with Key and parses the
		/// result as XML. It returns null when the decrypted text is not XML; errors from the
		/// decryption itself are not caught here.
		/// </summary>
		protected static XElement DecryptElement(XElement xElement, string Key)
		{
			string
				sCrypt = string.Empty;

			foreach (XNode node in xElement.Nodes())
			{
				if (node.NodeType == System.Xml.XmlNodeType.Text)
					sCrypt += node.ToString();
			}

			string
				sEl = Crypt.DecryptString(sCrypt, Key);

			try
			{
				return XElement.Parse(sEl);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Every encrypted config value (passwords, connection strings, SMTP password) uses this
		/// one fixed key, so any instance can decrypt what another wrote.
		/// </summary>
		protected static string EncryptConfigValue(string plainText)
		{
			return Crypt.EncryptString(plainText, "CONFIG-KEY-PLACEHOLDER-32-CHARS!");
		}

		/// <summary>
		/// Counterpart of EncryptConfigValue; it must use the same key for stored values to read
		/// back.
		/// </summary>
		protected static string DecryptConfigValue(string cipherText)
		{
			return Crypt.DecryptString(cipherText, "CONFIG-KEY-PLACEHOLDER-32-CHARS!");
		}

		#endregion

		#region M4GO functions

		/// <summary>
		/// A cancelled task logs a cancelled message. A faulted task logs its AggregateException
		/// through the aggregate overload, or a generic failure message when there is none. A task
		/// in any other state logs nothing.
		/// </summary>
		protected void ReportTaskNotCompleted(System.Threading.Tasks.Task aTask, string TaskName, int LogID)
		{
			if (aTask.IsCanceled)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(200);

				sb.AppendFormat(Properties.Resources.taskCancelled, TaskName);
				ReportError(sb.ToString(), LogID);
			}
			else if (aTask.IsFaulted)
			{
				if (aTask.Exception != null)
					ReportException(aTask.Exception, LogID);
				else
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder(200);

					sb.AppendFormat(Properties.Resources.taskFailed, TaskName);
					ReportError(sb.ToString(), LogID);
				}
			}
		}

		/// <summary>
		/// Token passed to TB creation and lock calls; it is empty until DoLogin succeeds.
		/// </summary>
		protected string LMToken { get { return m_LMToken; } }

		/// <summary>
		/// Builds a basic-HTTP SOAP client for
		/// &lt;M4GOHost&gt;/&lt;M4GOInstance&gt;/LoginManager/LoginManager.asmx, with a send
		/// timeout from LoginManagerTimeoutMinutes (default 5). With bCheckAlive it calls IsAlive;
		/// with CheckApp and CheckMod it calls IsActivated. A failed check logs an error and
		/// returns null, as does any exception.
		/// </summary>
		private M4GOLoginManager.AlrorelLoginManagerSoapClient GetLoginManager(bool bCheckAlive, string CheckApp = null, string CheckMod = null)
		{
			System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();

			binding.Name = "AlrorelLoginManagerSoap";
			binding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
			binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.None;

			int
				nHours = 0, nMinutes;

			if (!int.TryParse(GetApplicationSetting("LoginManagerTimeoutMinutes", false, "5"), out nMinutes) || nMinutes < 1)
				nMinutes = 5;

			// Minutes above 60 are split into hours: 90 gives 1 h 30 min. Exactly 60 stays 0 h 60
			// min, which TimeSpan normalizes to one hour.
			if (nMinutes > 60)
			{
				nHours = nMinutes / 60;
				nMinutes = nMinutes % 60;
			}

			binding.SendTimeout = new TimeSpan(nHours, nMinutes, 0);

			binding.MaxReceivedMessageSize = int.MaxValue;
			binding.BypassProxyOnLocal = true;

			System.Text.StringBuilder
				sb = new System.Text.StringBuilder(100);

			string
				sHost = GetApplicationSetting("M4GOHost", false, "localhost"),
				sInstance = GetApplicationSetting("M4GOInstance", false, "");

			// M4GOInstance falls back to the folder inferred in GetApplicationSetting when the
			// setting is blank.
			sb.AppendFormat(@"http://{0}/{1}/LoginManager/LoginManager.asmx", sHost, sInstance);

			try
			{
				System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(sb.ToString());

				M4GOLoginManager.AlrorelLoginManagerSoapClient
					client = new M4GOLoginManager.AlrorelLoginManagerSoapClient(binding, endpointAddress);

				if (client != null)
				{
					// IsActivated is checked only when the alive check was skipped or passed.
					if (bCheckAlive && !client.IsAlive())
					{
						System.Text.StringBuilder sbErr = new System.Text.StringBuilder(200);
						sbErr.AppendFormat(Properties.Resources.loginmanagerNotAlive, sb.ToString());

						ReportError(sbErr.ToString(), (int)K2LogError.LoginManagerFailed);
						client = null;
					}
					else if (!string.IsNullOrWhiteSpace(CheckApp) && !string.IsNullOrWhiteSpace(CheckMod) &&
						!client.IsActivated(CheckApp, CheckMod))
					{
						sb.Clear();
						sb.AppendFormat(Properties.Resources.moduleNotActive, CheckApp, CheckMod, sHost, sInstance);

						ReportError(sb.ToString(), (int)K2LogError.LoginManagerFailed);
						client = null;
					}
				}
				return client;
			}
			catch (System.ServiceModel.FaultException fex)
			{
				ReportException(fex, (int)K2LogError.LoginManagerFailed);
			}
			catch (AggregateException agex)
			{
				ReportException(agex, (int)K2LogError.LoginManagerFailed);
			}
			catch (Exception ex)
			{
				ReportException(ex, (int)K2LogError.LoginManagerFailed);
			}
			return null;
		}

		/// <summary>
		/// When the request is allowed, appends one &lt;User name&gt; per login-manager user under
		/// the response root, using the async or sync path as set by LoginManagerAsync (default
		/// True). The web log is appended in every case, so a denied request returns only the
		/// logged error.
		/// </summary>
		public void EnumUsers(ref XmlDocument xmlResponse)
		{
			if (IsRequestAllowed(true))
			{
				bool
					bAsync = false;

				// An unparsable LoginManagerAsync value leaves bAsync false and selects the sync
				// path.
				bool.TryParse(GetApplicationSetting("LoginManagerAsync", false, "True"), out bAsync);

				string[]
					aUsers = null;

				if (bAsync)
					aUsers = EnumUsersAsync();
				else
					aUsers = EnumUsersSync();

				// A null or empty list leaves the response without User elements.
				if (aUsers != null && aUsers.Length > 0)
				{
					foreach (string user in aUsers)
					{
						XmlElement element = xmlResponse.CreateElement("User");
						xmlResponse.DocumentElement.AppendChild(element);

						XmlAttribute nameAttribute = xmlResponse.CreateAttribute("name");
						element.Attributes.Append(nameAttribute);
						nameAttribute.Value = user;
					}
				}
			}
			// else just leave empty

			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Returns null when the client cannot be built or the call fails; the failure is already
		/// logged.
		/// </summary>
		private string[] EnumUsersSync()
		{
			M4GOLoginManager.AlrorelLoginManagerSoapClient
				client = GetLoginManager(true);

			if (client != null)
			{
				try
				{
					return client.EnumAllUsers();
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LoginManagerFailed);
				}
				catch (System.AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LoginManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LoginManagerFailed);
				}
			}
			return null;
		}
		private string[] EnumUsersAsync()
		{
			M4GOLoginManager.AlrorelLoginManagerSoapClient
				client = GetLoginManager(true);

			if (client != null)
			{
				try
				{
					// The async call is awaited at once with Wait, so both paths block the caller;
					// a fault surfaces as AggregateException and is caught below.
					System.Threading.Tasks.Task<string[]> task = client.EnumAllUsersAsync();
					task.Wait();

					if (task.IsCompleted)
						return task.Result;
					else
						ReportTaskNotCompleted(task, "EnumUsersAsync", (int)K2LogError.LoginManagerFailed);

				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LoginManagerFailed);
				}
				catch (System.AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LoginManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LoginManagerFailed);
				}
			}
			return null;
		}
		/// <summary>
		/// Reuses the session when a token exists for the same company and user and IsValidToken
		/// confirms it. Otherwise it logs out, then logs in with overWriteLogin set and stores the
		/// user, company and token returned. Password arrives encrypted and is decrypted here.
		/// Success needs error code 0 and a non-blank token.
		/// </summary>
		protected bool DoLogin(string Company, string User, string Password, string CheckApp = null, string CheckMod = null)
		{
			if (!string.IsNullOrWhiteSpace(m_LMToken))
			{
				// Both comparisons ignore case, so "ACME" and "acme" count as the same company.
				if (string.Compare(m_LMCompany, Company, true) != 0 ||
					string.Compare(m_LMUser, User, true ) != 0)
					DoLogout(true);
				else if (!GetLoginManager(false).IsValidToken(m_LMToken))
				{
					ReportWarning(Properties.Resources.lmInvalidToken, (int)K2LogWarning.LoginManagerInvalidToken);
					DoLogout(true);
				}
				else
					return true;
			}

			// Set before the call, so the sync LoginCompact can update them through ref
			// parameters.
			m_LMCompany = Company;
			m_LMUser = User;

			M4GOLoginManager.AlrorelLoginManagerSoapClient
				client = GetLoginManager(true, CheckApp, CheckMod);

			if (client != null)
			{
				int
					nError = 0;
				bool
					bAsync = false;

				bool.TryParse(GetApplicationSetting("LoginManagerAsync", false, "True"), out bAsync);

				try
				{
					if (bAsync)
					{
						M4GOLoginManager.LoginCompactRequest inValue = new M4GOLoginManager.LoginCompactRequest();

						inValue.userName = m_LMUser;
						inValue.companyName = m_LMCompany;
						inValue.password = DecryptConfigValue(Password);
						inValue.askingProcess = ServiceName;
						inValue.overWriteLogin = true;

						System.Threading.Tasks.Task<M4GOLoginManager.LoginCompactResponse>
							task = client.LoginCompactAsync(inValue);
						task.Wait();

						if (task.IsCompleted)
						{
							nError = task.Result.LoginCompactResult;
							m_LMUser = inValue.userName;
							m_LMCompany = inValue.companyName;
							m_LMToken = task.Result.authenticationToken;
						}
						else
							ReportTaskNotCompleted(task, "LoginCompactAsync", (int)K2LogError.LoginManagerFailed);
					}
					else
						nError = client.LoginCompact(ref m_LMUser, ref m_LMCompany, DecryptConfigValue(Password), ServiceName, true, out m_LMToken);
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LoginManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LoginManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LoginManagerFailed);
				}

				// Code 0 with a blank token still counts as failure and falls through to the error
				// report.
				if (nError == 0 && !string.IsNullOrWhiteSpace(m_LMToken))
				{
					ReportInformation(Properties.Resources.loggedIn, (int)K2LogOperation.LoggedIn, true);
					return true;
				}

				System.Text.StringBuilder sb = new System.Text.StringBuilder(200);

				// The message comes from a resource keyed by code: code 3 reads lmError_3. An
				// unknown code gives null text in the formatted message.
				string
					sError = Properties.Resources.ResourceManager.GetString("lmError_" + nError.ToString()),
					sMessageFormat = Properties.Resources.lmError;

				sb.AppendFormat(sMessageFormat, m_LMUser, client.Endpoint.Address.Uri.ToString(), nError, sError);
				ReportError(sb.ToString(), (int)K2LogError.LoginManagerFailed);
			}

			return false;
		}

		/// <summary>
		/// Without Force, the SingleJobLogin setting decides (default True; an unparsable value
		/// counts as false). When logging out, the server is called only if a token exists, and the
		/// local session fields are cleared even if that call fails.
		/// </summary>
		public void DoLogout(bool Force)
		{
			if (!Force)
				bool.TryParse(GetApplicationSetting("SingleJobLogin", false, "True"), out Force);

			if (Force)
			{
				if (!string.IsNullOrWhiteSpace(m_LMToken))
				{
					M4GOLoginManager.AlrorelLoginManagerSoapClient
						client = GetLoginManager(false);

					if (client != null)
					{
						bool bAsync = false;

						bool.TryParse(GetApplicationSetting("LoginManagerAsync", false, "True"), out bAsync);

						try
						{
							if (bAsync)
							{
								System.Threading.Tasks.Task task = client.LogOffAsync(m_LMToken);
								task.Wait();

								if (!task.IsCompleted)
									ReportTaskNotCompleted(task, "LogOffAsync", (int)K2LogError.LoginManagerFailed);
							}
							else
								client.LogOff(m_LMToken);
						}
						catch (System.ServiceModel.FaultException fex)
						{
							ReportException(fex, (int)K2LogError.LoginManagerFailed);
						}
						catch (AggregateException agex)
						{
							ReportException(agex, (int)K2LogError.LoginManagerFailed);
						}
						catch (Exception ex)
						{
							ReportException(ex, (int)K2LogError.LoginManagerFailed);
						}
					}
				}
				// Cleared unconditionally, so the next DoLogin always performs a fresh login.
				m_LMCompany = string.Empty;
				m_LMUser = string.Empty;
				m_LMToken = string.Empty;

				ReportInformation(Properties.Resources.loggedOut, (int)K2LogOperation.LoggedOut, true);
			}
		}

		protected string TBToken { get { return m_TBToken; } }
		protected int TBPort { get { return m_TBPort; } }

		/// <summary>
		/// Same construction as GetLoginManager, for TbServices/TbServices.asmx, with
		/// TBLoaderTimeoutMinutes defaulting to 20 minutes; only the alive check is available.
		/// </summary>
		private M4GOTbServices.TbServicesSoapClient GetTbServices(bool bCheckAlive)
		{
			System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();

			binding.Name = "TbServicesSoap";
			binding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
			binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.None;

			int
				nHours = 0, nMinutes;

			if (!int.TryParse(GetApplicationSetting("TBLoaderTimeoutMinutes", false, "20"), out nMinutes) || nMinutes < 1)
				nMinutes = 20;

			if (nMinutes > 60)
			{
				nHours = nMinutes / 60;
				nMinutes = nMinutes % 60;
			}

			binding.SendTimeout = new TimeSpan(nHours, nMinutes, 0);

			binding.MaxReceivedMessageSize = int.MaxValue;
			binding.BypassProxyOnLocal = true;

			System.Text.StringBuilder
				sb = new System.Text.StringBuilder(100);

			string
				sHost = GetApplicationSetting("M4GOHost", false, "localhost"),
				sInstance = GetApplicationSetting("M4GOInstance", false, "");

			sb.AppendFormat(@"http://{0}/{1}/TbServices/TbServices.asmx", sHost, sInstance);

			try
			{
				System.ServiceModel.EndpointAddress endpointAddress =
					new System.ServiceModel.EndpointAddress(sb.ToString());

				M4GOTbServices.TbServicesSoapClient
					client = new M4GOTbServices.TbServicesSoapClient(binding, endpointAddress);

				if (client != null && bCheckAlive && !client.IsAlive())
				{
					System.Text.StringBuilder sbErr = new System.Text.StringBuilder(200);
					sbErr.AppendFormat(Properties.Resources.tbservicesNotAlive, sb.ToString());

					ReportError(sbErr.ToString(), (int)K2LogError.TbServicesFailed);
					client = null;
				}
				
				return client;
			}
			catch (System.ServiceModel.FaultException fex)
			{
				ReportException(fex, (int)K2LogError.TbServicesFailed);
			}
			catch (AggregateException agex)
			{
				ReportException(agex, (int)K2LogError.TbServicesFailed);
			}
			catch (Exception ex)
			{
				ReportException(ex, (int)K2LogError.TbServicesFailed);
			}
			return null;
		}
		/// <summary>
		/// Reuses the TB while a token and a positive port exist, the date part matches, and
		/// IsTbLoaderInstantiated confirms it. Otherwise it closes the TB and creates a new one
		/// with m_LMToken, the token set by DoLogin, so login comes first.
		/// </summary>
		protected bool DoCreateTb(DateTime ApplicationDate)
		{
			if (!string.IsNullOrWhiteSpace(m_TBToken) && m_TBPort > 0)
			{
				// Only the date part counts: two calls on the same day with different times reuse
				// the same TB.
				if (ApplicationDate.Date != m_TBDate)
					DoCloseTb(true);
				else if (!GetTbServices(false).IsTbLoaderInstantiated(m_TBToken))
				{
					ReportWarning(Properties.Resources.tbInvalidToken, (int)K2LogWarning.TBServiesInvalidToken);
					DoCloseTb(true);
				}
				else
					return true;
			}
			
			// State is reset before creation, so a failed attempt leaves no stale token or port
			// behind.
			m_TBDate = ApplicationDate.Date;
			m_TBPort = 0;
			m_TBToken = string.Empty;

			M4GOTbServices.TbServicesSoapClient
				client = GetTbServices(true);

			if (client != null)
			{
				try
				{
					bool
						bAsync = false;

					bool.TryParse(GetApplicationSetting("TBLoaderAsync", false, "True"), out bAsync);

					if (bAsync)
					{
						System.Threading.Tasks.Task<M4GOTbServices.CreateTBResponse> task = client.CreateTBAsync(m_LMToken, m_TBDate, true);
						task.Wait();

						if (task.IsCompleted)
						{
							m_TBPort = task.Result.Body.CreateTBResult;
							m_TBToken = task.Result.Body.easyToken;
						}
						else
							ReportTaskNotCompleted(task, "CreateTBAsync", (int)K2LogError.TbServicesFailed);
					}
					else
						m_TBPort = client.CreateTB(m_LMToken, m_TBDate, true, out m_TBToken);
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.TbServicesFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.TbServicesFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.TbServicesFailed);
				}

				// Success needs a positive port and a token. Otherwise the port value doubles as
				// the error code for the tbError_<port> resource, for example tbError_0 when
				// nothing was returned.
				if (m_TBPort > 0 && !string.IsNullOrWhiteSpace(m_TBToken))
				{
					if (Verbose)
					{
						System.Text.StringBuilder sb = new System.Text.StringBuilder(200);

						sb.AppendFormat(Properties.Resources.tbCreated, m_TBPort);
						ReportInformation(sb.ToString(), (int)K2LogOperation.TbCreated, true);
					}
					return true;
				}

				System.Text.StringBuilder sbErr = new System.Text.StringBuilder(200);

				string
					sError = Properties.Resources.ResourceManager.GetString("tbError_" + m_TBPort.ToString()),
					sMessageFormat = Properties.Resources.tbError;

				sbErr.AppendFormat(sMessageFormat, client.Endpoint.Address.Uri.ToString(), m_TBPort, sError);
				ReportError(sbErr.ToString(), (int)K2LogError.TbServicesFailed);
			}
			return false;
		}

		/// <summary>
		/// Same Force and SingleJobLogin rule as DoLogout. Local TB state is cleared even when the
		/// close call fails or no client can be built.
		/// </summary>
		public void DoCloseTb(bool Force)
		{
			if (!Force)
				bool.TryParse(GetApplicationSetting("SingleJobLogin", false, "True"), out Force);

			if (Force)
			{
				if (!string.IsNullOrWhiteSpace(m_TBToken))
				{
					M4GOTbServices.TbServicesSoapClient
						client = GetTbServices(false);

					if (client != null)
					{
						try
						{
							bool
								bAsync = false;

							bool.TryParse(GetApplicationSetting("TBLoaderAsync", false, "True"), out bAsync);

							if (bAsync)
							{
								System.Threading.Tasks.Task<M4GOTbServices.CloseTBResponse> task = client.CloseTBAsync(m_TBToken);
								task.Wait();

								if (!task.IsCompleted)
									ReportTaskNotCompleted(task, "CloseTBAsync", (int)K2LogError.TbServicesFailed);
							}
							else
								client.CloseTB(m_TBToken);
						}
						catch (System.ServiceModel.FaultException fex)
						{
							ReportException(fex, (int)K2LogError.TbServicesFailed);
						}
						catch (AggregateException agex)
						{
							ReportException(agex, (int)K2LogError.TbServicesFailed);
						}
						catch (Exception ex)
						{
							ReportException(ex, (int)K2LogError.TbServicesFailed);
						}

					}
				}
				m_TBPort = 0;
				m_TBDate = DateTime.MinValue;
				m_TBToken = string.Empty;

				ReportInformation(Properties.Resources.tbClosed, (int)K2LogOperation.TbClosed, true);
			}
		}
		
		/// <summary>
		/// Same construction as GetLoginManager, for LockManager/LockManager.asmx, with
		/// LockManagerTimeoutMinutes defaulting to 5.
		/// </summary>
		private M4GOLockManager.AlrorelLockManagerSoapClient GetLockManager(bool bCheckAlive)
		{
			System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();

			binding.Name = "AlrorelLockManagerSoap";
			binding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
			binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.None;

			int
				nHours = 0, nMinutes;

			if (!int.TryParse(this.GetApplicationSetting("LockManagerTimeoutMinutes", false, "5"), out nMinutes) || nMinutes < 1)
				nMinutes = 5;

			if (nMinutes > 60)
			{
				nHours = nMinutes / 60;
				nMinutes = nMinutes % 60;
			}

			binding.SendTimeout = new TimeSpan(nHours, nMinutes, 0);

			binding.MaxReceivedMessageSize = int.MaxValue;
			binding.BypassProxyOnLocal = true;

			System.Text.StringBuilder sb = new System.Text.StringBuilder(100);

			string
				sHost = this.GetApplicationSetting("M4GOHost", false, "localhost"),
				sInstance = this.GetApplicationSetting("M4GOInstance", false, "");

			sb.AppendFormat(@"http://{0}/{1}/LockManager/LockManager.asmx", sHost, sInstance);

			try
			{
				System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(sb.ToString());

				M4GOLockManager.AlrorelLockManagerSoapClient
					client = new M4GOLockManager.AlrorelLockManagerSoapClient(binding, endpointAddress);

				if (client != null && bCheckAlive && !client.IsAlive())
				{
					System.Text.StringBuilder sbErr = new System.Text.StringBuilder(200);
					sbErr.AppendFormat(Properties.Resources.lockmanagerNotAlive, sb.ToString());
					ReportError(sbErr.ToString(), (int)K2LogError.LockManagerFailed);
					client = null;
				}
				return client;
			}
			catch (System.ServiceModel.FaultException fex)
			{
				ReportException(fex, (int)K2LogError.LockManagerFailed);
			}
			catch (System.AggregateException agex)
			{
				ReportException(agex, (int)K2LogError.LockManagerFailed);
			}
			catch (Exception ex)
			{
				ReportException(ex, (int)K2LogError.LockManagerFailed);
			}
			return null;
		}

		/// <summary>
		/// Returns true only when a new lock was taken. When the record is already locked, it
		/// returns false and sets MyLock to whether this instance's locker id holds it, logging a
		/// warning either way. LockManagerAsync selects the path.
		/// </summary>
		protected bool DoLock(string User, string DBName, string TableName, string LockKey, out bool MyLock)
		{
			bool
				bAsync = false;

			bool.TryParse(GetApplicationSetting("LockManagerAsync", false, "True"), out bAsync);

			if (bAsync)
				return DoLockAsync(User, DBName, TableName, LockKey, out MyLock);
			else
				return DoLockSync(User, DBName, TableName, LockKey, out MyLock);
		}

		/// <summary>
		/// Sync path: checks the current lock, then either locks the record or asks who owns it. A
		/// failed lock attempt is logged as an error and returns false.
		/// </summary>
		private bool DoLockSync(string User, string DBName, string TableName, string LockKey, out bool MyLock)
		{
			MyLock = false;

			M4GOLockManager.AlrorelLockManagerSoapClient
				client = GetLockManager(true);

			if (client != null)
			{
				// Locker id is ServiceName plus this instance's GUID; DoUnlock must send the same
				// id to release the lock.
				string
					sLocker = ServiceName + "(" + m_ServiceGUID + ")";

				try
				{
					if (!client.IsCurrentLocked(DBName, TableName, LockKey, ToString()))
					{
						System.Text.StringBuilder
							sbReason = new System.Text.StringBuilder(200);

						sbReason.AppendFormat(Properties.Resources.lockedObject, sLocker);
						bool
							bLocked = client.LockRecord(DBName, m_LMToken, User, TableName, LockKey, sLocker, sbReason.ToString());

						if (!bLocked)
						{
							System.Text.StringBuilder sbErr = new System.Text.StringBuilder(200);

							sbErr.AppendFormat(Properties.Resources.lockFailed, LockKey, DBName, client.Endpoint.Address.Uri.ToString());
							ReportError(sbErr.ToString(), (int)K2LogError.LockManagerFailed);
						}

						return bLocked;
					}
					else
					{
						// An existing lock always gives false, even when it is this instance's
						// own; MyLock is how callers tell the two cases apart.
						MyLock = client.IsMyLock(DBName, TableName, LockKey, sLocker);

						System.Text.StringBuilder
							sbWarning = new System.Text.StringBuilder(200);

						if (MyLock)
							sbWarning.AppendFormat(Properties.Resources.objectLockedByMe, LockKey, DBName, client.Endpoint.Address.Uri.ToString());
						else
							sbWarning.AppendFormat(Properties.Resources.objectLockedByOther, LockKey, DBName, client.Endpoint.Address.Uri.ToString());

						ReportWarning(sbWarning.ToString(), (int)K2LogWarning.ObjectLocked);
					}
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LockManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LockManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LockManagerFailed);
				}
			}
			return false;
		}
		/// <summary>
		/// Async path with the same outcomes as DoLockSync. Each step is waited on before the next
		/// one, and an incomplete step is reported and gives false.
		/// </summary>
		private bool DoLockAsync(string User, string DBName, string TableName, string LockKey, out bool MyLock)
		{
			MyLock = false;

			M4GOLockManager.AlrorelLockManagerSoapClient
				client = GetLockManager(true);

			if (client != null)
			{
				string
					sLocker = ServiceName + "(" + m_ServiceGUID + ")";

				try
				{
					System.Threading.Tasks.Task<M4GOLockManager.IsCurrentLockedResponse> task = client.IsCurrentLockedAsync(DBName, TableName, LockKey, ToString());
					task.Wait();

					if (task.IsCompleted)
					{
						if (!task.Result.Body.IsCurrentLockedResult)
						{
							System.Text.StringBuilder
								sbReason = new System.Text.StringBuilder(200);

							sbReason.AppendFormat(Properties.Resources.lockedObject, sLocker);

							System.Threading.Tasks.Task<M4GOLockManager.LockRecordResponse> taskLock = client.LockRecordAsync(DBName, m_LMToken, User, TableName, LockKey, sLocker, sbReason.ToString());
							taskLock.Wait();

							if (taskLock.IsCompleted)
							{
								if (!taskLock.Result.Body.LockRecordResult)
								{
									System.Text.StringBuilder sb = new System.Text.StringBuilder(200);

									sb.AppendFormat(Properties.Resources.lockFailed, LockKey, DBName, client.Endpoint.Address.Uri.ToString());
									ReportError(sb.ToString(), (int)K2LogError.LockManagerFailed);
								}
								return taskLock.Result.Body.LockRecordResult;
							}
							else
								ReportTaskNotCompleted(taskLock, "LockRecordAsync", (int)K2LogError.LockManagerFailed);
						}
						else
						{
							System.Threading.Tasks.Task<M4GOLockManager.IsMyLockResponse> taskLocked = client.IsMyLockAsync(DBName, TableName, LockKey, sLocker);
							taskLocked.Wait();

							if (taskLocked.IsCompleted)
							{
								MyLock = taskLocked.Result.Body.IsMyLockResult;

								System.Text.StringBuilder
									sbWarning = new System.Text.StringBuilder(200);

								if (MyLock)
									sbWarning.AppendFormat(Properties.Resources.objectLockedByMe, LockKey, DBName, client.Endpoint.Address.Uri.ToString());
								else
									sbWarning.AppendFormat(Properties.Resources.objectLockedByOther, LockKey, DBName, client.Endpoint.Address.Uri.ToString());

								ReportWarning(sbWarning.ToString(), (int)K2LogWarning.ObjectLocked);
							}
							else
								ReportTaskNotCompleted(taskLocked, "IsMyLockAsync", (int)K2LogError.LockManagerFailed);
						}
					}
					else
						ReportTaskNotCompleted(task, "IsCurrentLockedAsync", (int)K2LogError.LockManagerFailed);
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LockManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LockManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LockManagerFailed);
				}
			}
			return false;
		}

		/// <summary>
		/// Releases the lock with the same locker id used by DoLock; errors are logged, not
		/// returned.
		/// </summary>
		protected void DoUnlock(string DBName, string TableName, string LockKey)
		{
			bool
				bAsync = false;

			bool.TryParse(GetApplicationSetting("LockManagerAsync", false, "True"), out bAsync);

			if (bAsync)
				DoUnlockAsync(DBName, TableName, LockKey);
			else
				DoUnlockSync(DBName, TableName, LockKey);
		}

		/// <summary>
		/// The client is built without an alive check, so a dead server surfaces as a logged
		/// exception.
		/// </summary>
		private void DoUnlockSync(string DBName, string TableName, string LockKey)
		{
			M4GOLockManager.AlrorelLockManagerSoapClient
				client = GetLockManager(false);

			if (client != null)
			{
				string
					sLocker = ServiceName + "(" + m_ServiceGUID + ")";

				try
				{
					client.UnlockRecord(DBName, m_LMToken, TableName, LockKey, sLocker);
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LockManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LockManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LockManagerFailed);
				}
			}
		}

		/// <summary>
		/// Waits on the unlock task, so the call still blocks like the sync path.
		/// </summary>
		private void DoUnlockAsync(string DBName, string TableName, string LockKey)
		{
			M4GOLockManager.AlrorelLockManagerSoapClient
				client = GetLockManager(false);

			if (client != null)
			{
				string
					sLocker = ServiceName + "(" + m_ServiceGUID + ")";

				try
				{
					System.Threading.Tasks.Task<M4GOLockManager.UnlockRecordResponse> task = client.UnlockRecordAsync(DBName, m_LMToken, TableName, LockKey, sLocker);
					task.Wait();

					if (!task.IsCompleted)
						ReportTaskNotCompleted(task, "UnlockRecordAsync", (int)K2LogError.LockManagerFailed);
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LockManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LockManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LockManagerFailed);
				}
			}
		}

		/// <summary>
		/// Returns the lock manager's lock list parsed as an XmlDocument, or null on failure;
		/// LockManagerAsync selects the path.
		/// </summary>
		protected XmlDocument EnumLocks()
		{
			bool
				bAsync = false;

			bool.TryParse(GetApplicationSetting("LockManagerAsync", false, "True"), out bAsync);

			if (bAsync)
				return EnumLocksAsync();
			else
				return EnumLocksSync();
		}

		private XmlDocument EnumLocksSync()
		{
			M4GOLockManager.AlrorelLockManagerSoapClient
				client = GetLockManager(false);

			if (client != null)
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					// A blank or malformed result makes LoadXml throw; the exception is logged and
					// null is returned.
					doc.LoadXml(client.GetLockEntriesAtt());
					return doc;
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LockManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LockManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LockManagerFailed);
				}
			}
			return null;
		}

		private XmlDocument EnumLocksAsync()
		{
			M4GOLockManager.AlrorelLockManagerSoapClient
				client = GetLockManager(false);

			if (client != null)
			{
				try
				{
					System.Threading.Tasks.Task<M4GOLockManager.GetLockEntriesAttResponse> task = client.GetLockEntriesAttAsync();
					task.Wait();

					if (task.IsCompleted)
					{
						// Unlike the sync path, a blank result returns null quietly, without
						// logging.
						if (string.IsNullOrWhiteSpace(task.Result.Body.GetLockEntriesAttResult))
							return null;

						XmlDocument doc = new XmlDocument();
						doc.LoadXml(task.Result.Body.GetLockEntriesAttResult);
						return doc;
					}
					else
						ReportTaskNotCompleted(task, "GetLockEntriesAttAsync", (int)K2LogError.LockManagerFailed);
				}
				catch (System.ServiceModel.FaultException fex)
				{
					ReportException(fex, (int)K2LogError.LockManagerFailed);
				}
				catch (AggregateException agex)
				{
					ReportException(agex, (int)K2LogError.LockManagerFailed);
				}
				catch (Exception ex)
				{
					ReportException(ex, (int)K2LogError.LockManagerFailed);
				}
			}
			return null;
		}
		#endregion

	}
}
