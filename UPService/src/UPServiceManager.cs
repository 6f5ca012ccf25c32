/*
 * Keeps a list of company database settings and builds it from provider, company and login tables.
 * It also exposes Windows service control and status as XML responses, upgrades a config file one
 * release step at a time, and builds a SOAP client for the online components endpoint. The
 * protected LoadCompanies stops the service timer, rebuilds m_aCompanies and the bad-company list,
 * and restarts the timer only if it had been enabled and at least one company loaded.
 * AutoPauseServiceOnExecute reads that list's count. StartService, StopService, PauseService and
 * ContinueService each act only in a fitting service state, log failures, and end by calling
 * GetServiceStatus to write the Status element and the web log. The fault overload of
 * ReportException logs fault details and then may pause or stop the service named m_Name.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceProcess;
using DraleTia;

namespace UPService
{
    /// <summary>
    /// Concrete subclasses must implement the public LoadCompanies; the protected overload below
    /// does the actual loading and takes the notify and request flags.
    /// </summary>
    public abstract class UPServiceManager : DraleTiaManager
    {
        #region Log Enums

        /// <summary>
        /// Each value is cast to int and passed as the log ID to ReportException, so renumbering a
        /// member changes the ID written to the log.
        /// </summary>
        public enum UPLogError : int
        {
            NotifyFailed = 795,
            DBMaintenanceFailed = 796,
            RequestFailed = 797,
            JobNotFound = 798,
            UPOnLineComponentsFailed = 799,
            UpdateRequestFailed = 800,
            StartTaskFailed = 801,
            ServiceFailed = 802,
            RetryRequestFailed = 803,
            ScheduleTaskFailed = 804,
            GetRequestLogFailed = 805,
            DeleteRequestFailed = 806,
            DeleteNotifyFailed = 807,
        }

        public enum UPLogEvent : int
        {
            OnDBMaintenanceTimerTick = 12,
        }

        public enum UPLogOperation : int
        {
            RequestLocked = 268,
            RequestExecuted = 269,
            UpdateRequest = 270,
            TaskStarted = 271,
            ViewQueried = 272,
            FunctionQueried = 273,
            DBMaintenance = 274,
            NotifyEnum = 275,
            RequestEnum = 276,
            TaskEnum = 277,
            JobEnum = 278,
        }

        /// <summary>
        /// NoCompany is the warning that AutoPauseServiceOnExecute returns when no company is
        /// loaded.
        /// </summary>
        public enum UPLogWarning : int
        {
            NoCompany = 525,
            NotHandledRequest = 526,
        }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Static, so the value returned by Log is shared by every instance, and assigning it
        /// changes all of them.
        /// </summary>
        public static string m_Log = "SpeedUP On-Line services";

        /// <summary>
        /// Holds only MIVANOCompany objects whose UpdateParameters call succeeded. CurrentCompany
        /// casts its elements to MIVANOCompany, so adding any other type would make that cast
        /// throw.
        /// </summary>
        public ArrayList m_aCompanies = new ArrayList();
        /// <summary>
        /// Index into m_aCompanies, where -1 means no company is selected.
        /// </summary>
        protected int m_CurrentCompany = -1;

        public UPServiceManager(string Name, bool Verbose, HttpRequest Request) : base(Name, Verbose, Request)
        {
		}

        #endregion

        #region Public Properties

        public override string CfgName
        {
            get { return "UPService"; }
        }

        public override string WSFolder
        {
            get { return ""; }
        }

        public override string Log
        {
            get { return m_Log; }
        }

        /// <summary>
        /// Returns an empty string for any index outside the list. For example, a stale index of 2
        /// after LoadCompanies clears the list gives "" rather than throwing.
        /// </summary>
        public string CurrentCompany
        {
            get
            {
                if (m_CurrentCompany >= 0 && m_CurrentCompany < m_aCompanies.Count)
                {
                    MIVANOCompany C = (MIVANOCompany)m_aCompanies[m_CurrentCompany];
                    return C.Company;
                }

                return "";
            }
        }

        #endregion

        #region Public Operations

        public abstract void LoadCompanies(ref ArrayList aBadCompanies);

        public void ResetCurrentCompany()
        {
            m_CurrentCompany = -1;
        }

        /// <summary>
        /// Looks up the database name for Company and appends it as a SQLDatabase element, but only
        /// when the name is not blank. Any exception is logged under ServiceFailed and leaves the
        /// response without that element.
        /// </summary>
        public void GetSQLDatabase(ref XmlDocument xmlResponse, string Company)
        {
            if (IsRequestAllowed(true))
            {
                try
                {
					System.Data.SqlClient.SqlConnection Con = NewSQLConnection(true);
					M4GOsysDBTableAdapters.MSD_CompaniesTableAdapter Adapter = new M4GOsysDBTableAdapters.MSD_CompaniesTableAdapter();
					Adapter.Connection = Con;
					string sDB = Adapter.GetDB(Company).ToString();
					if (!string.IsNullOrWhiteSpace(sDB))
					{
						XmlElement xmlE = xmlResponse.CreateElement("SQLDatabase");
						xmlResponse.DocumentElement.AppendChild(xmlE);
						xmlE.InnerText = sDB;
					}
				}
				catch (Exception ex)
				{
                    ReportException(ex, (int)UPLogError.ServiceFailed);
				}
			}

            // Runs outside the IsRequestAllowed check, so the response carries the web log even
            // when the request was refused or failed.
            AddWebLogToXml(ref xmlResponse);
        }

        #endregion

        #region Protected Operations

        protected void LoadCompanies(ref ArrayList aBadCompanies, bool bNotify, bool bRequest)
        {
            // The previous enabled state is kept so that the timer is restarted at the end only if
            // it was running. The timer stays stopped while the lists are empty and being rebuilt.
            bool bTimerEnabled = StopServiceTimer(true);
            aBadCompanies.Clear();
            m_aCompanies.Clear();
            var sbLog = new StringBuilder(500);
            sbLog.Append(Properties.Resources.svcConfig + "\r\n");

            M4GOsysDBTableAdapters.MSD_ProvidersTableAdapter ProvidersAdapter = new M4GOsysDBTableAdapters.MSD_ProvidersTableAdapter();
            ProvidersAdapter.Connection = NewSQLConnection(true);

            // Only the first provider row returned for the configured provider name is used;
            // "SQLOLEDB" is the default when the setting is absent. If no row comes back, no
            // company is loaded, only the header is logged, and the timer is not restarted.
            M4GOsysDB.MSD_ProvidersDataTable Providers = ProvidersAdapter.GetData(GetApplicationSetting("M4GOsqlProvider", false, "SQLOLEDB"));
            if (Providers.Count > 0)
            {
                M4GOsysDBTableAdapters.MSD_CompaniesTableAdapter CompaniesAdapter = new M4GOsysDBTableAdapters.MSD_CompaniesTableAdapter();
                CompaniesAdapter.Connection = ProvidersAdapter.Connection;
                M4GOsysDB.MSD_CompaniesDataTable Companies = new M4GOsysDB.MSD_CompaniesDataTable();
                M4GOsysDBTableAdapters.MSD_LoginsTableAdapter LoginsAdapter = new M4GOsysDBTableAdapters.MSD_LoginsTableAdapter();
                LoginsAdapter.Connection = ProvidersAdapter.Connection;
                CompaniesAdapter.Fill(Companies, Providers[0].ProviderId);

                foreach (M4GOsysDB.MSD_CompaniesRow Row in Companies)
                {
                    M4GOsysDB.MSD_LoginsDataTable LoginData = LoginsAdapter.GetData(Row.CompanyDBOwner);
                    // The login is taken from the first row, or left empty when there is none. The
                    // connection timeout is copied from the shared provider connection, which
                    // every adapter here reuses.
                    var M = new MIVANOCompany(Row.Company, Row.CompanyDBServer, Row.CompanyDBName, LoginData.Count > 0 ? LoginData[0].Login : string.Empty, ProvidersAdapter.Connection.ConnectionTimeout);
                    // Exactly one login row is required. For example, an owner with two logins, or
                    // with none, gets noDBOwnerLogin and is never tried.
                    if (LoginData.Count== 1)
                    {
                        string Password = GetUserPassword(false, M.DBServer, M.DBLogin);
                        if (!string.IsNullOrWhiteSpace(Password))
                        {
                            // The stored password is decrypted before UpdateParameters uses it. A
                            // blank result sets noDBServerLoginPassword instead.
                            M.DBPassword = DraleTiaManager.DecryptConfigValue(Password);
                            string sLogin = M.DBLogin;
                            // Only a true result adds the company to m_aCompanies. On a false
                            // result the company goes to aBadCompanies only if its ErrorCode is no
                            // longer none afterwards.
                            if (M.UpdateParameters(ProvidersAdapter.Connection, ref sLogin, bNotify, bRequest))
                            {
                                m_aCompanies.Add(M);
                                if (sbLog != null) sbLog.AppendFormat(Properties.Resources.cfgOKCompany + "\r\n", M.Description);
                            }
                        }
                        else
                            M.ErrorCode = MIVANOCompany.Errors.noDBServerLoginPassword;
                    }
                    else
                        M.ErrorCode = MIVANOCompany.Errors.noDBOwnerLogin;

                    if (M.ErrorCode != MIVANOCompany.Errors.none)
                    {
                        aBadCompanies.Add(M);
                        if (sbLog != null) sbLog.AppendFormat(Properties.Resources.cfgKOCompany + "\r\n", M.Description);
                    }
                }
            }

            // The configuration summary is logged on every call, including when no provider row
            // was found.
            ReportInformation(sbLog.ToString(), (int)K2LogOperation.ConfigurationUpdated, false);

            // With zero companies the timer stays stopped even if it had been enabled, so a later
            // reload that finds companies is needed to restart it.
            if (m_aCompanies.Count > 0 && bTimerEnabled)
                StartServiceTimer(true);
        }

        /// <summary>
        /// Asks for a pause (true) with the NoCompany warning only when no company is loaded;
        /// otherwise returns false with an empty warning and a zero ID.
        /// </summary>
        protected override bool AutoPauseServiceOnExecute(out string Warning, out int LogWarning)
        {
            if (m_aCompanies.Count > 0)
            {
                Warning = string.Empty;
                LogWarning = 0;
                return false;
            }

            Warning = Properties.Resources.noCompany;
            LogWarning = (int)UPLogWarning.NoCompany;
            return true;
        }

        /// <summary>
        /// Writes the status name as text and its numeric value as the code attribute, formatted
        /// with the invariant culture. For example, a running service gives "Running" with code
        /// "4", and a paused one gives "Paused" with code "7".
        /// </summary>
        public void GetServiceStatus(ref XmlDocument xmlResponse, string ServiceName)
        {
            if (IsRequestAllowed(true))
            {
                try
                {
                    // An unknown service name surfaces as an exception when Status is read. That
                    // exception is logged and no Status element is added.
                    using (ServiceController SC = new ServiceController(ServiceName))
                        if (SC != null)
                        {
                            XmlElement xmlE = xmlResponse.CreateElement("Status");
                            xmlResponse.DocumentElement.AppendChild(xmlE);
                            xmlE.InnerText = SC.Status.ToString();

                            XmlAttribute xmlA = xmlResponse.CreateAttribute("code");
                            xmlE.Attributes.Append(xmlA);
                            xmlA.Value = ((int)SC.Status).ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        }
                }
                catch (Exception ex)
                {
                    ReportException(ex, (int)UPLogError.ServiceFailed);
                }
            }

            AddWebLogToXml(ref xmlResponse);
        }

        /// <summary>
        /// Acts only on a Stopped service; in any other state it just reports the status. With
        /// WaitStatusMinutes of 0 or less it does not wait, so the reported status may still be
        /// StartPending. If the wait times out, it throws and the failure is logged.
        /// </summary>
        public void StartService(ref XmlDocument xmlResponse, string ServiceName, int WaitStatusMinutes)
        {
            if (IsRequestAllowed(true))
            {
                try
                {
                    using (ServiceController SC = new ServiceController(ServiceName))
                        if (SC != null && SC.Status == ServiceControllerStatus.Stopped)
                        {
                            SC.Start();
                            if (WaitStatusMinutes > 0)
                                SC.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, WaitStatusMinutes, 0));
                        }
                }
                catch (Exception ex)
                {
                    ReportException(ex, (int)UPLogError.ServiceFailed);
                }
            }

            // GetServiceStatus checks IsRequestAllowed again and appends the web log, so this
            // method adds no log of its own.
            GetServiceStatus(ref xmlResponse, ServiceName);
        }

        /// <summary>
        /// Sends Stop for any state other than Stopped, including the pending states.
        /// </summary>
        public void StopService(ref XmlDocument xmlResponse, string ServiceName, int WaitStatusMinutes)
        {
            if (IsRequestAllowed(true))
            {
                try
                {
                    using (ServiceController SC = new ServiceController(ServiceName))
                        if (SC != null && SC.Status != ServiceControllerStatus.Stopped)
                        {
                            SC.Stop();
                            if (WaitStatusMinutes > 0)
                                SC.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, WaitStatusMinutes, 0));
                        }
                }
                catch (Exception ex)
                {
                    ReportException(ex, (int)UPLogError.ServiceFailed);
                }
            }

            GetServiceStatus(ref xmlResponse, ServiceName);
        }

        /// <summary>
        /// Pauses only a Running service that reports it can pause; otherwise it only reports the
        /// status.
        /// </summary>
        public void PauseService(ref XmlDocument xmlResponse, string ServiceName, int WaitStatusMinutes)
        {
            if (IsRequestAllowed(true))
            {
                try
                {
                    using (ServiceController SC = new ServiceController(ServiceName))
                        if (SC != null && SC.Status == ServiceControllerStatus.Running && SC.CanPauseAndContinue)
                        {
                            SC.Pause();
                            if (WaitStatusMinutes > 0)
                                SC.WaitForStatus(ServiceControllerStatus.Paused, new TimeSpan(0, WaitStatusMinutes, 0));
                        }
                }
                catch (Exception ex)
                {
                    ReportException(ex, (int)UPLogError.ServiceFailed);
                }
            }

            GetServiceStatus(ref xmlResponse, ServiceName);
        }

        /// <summary>
        /// Resumes only a Paused service that supports pause and continue.
        /// </summary>
        public void ContinueService(ref XmlDocument xmlResponse, string ServiceName, int WaitStatusMinutes)
        {
            if (IsRequestAllowed(true))
            {
                try
                {
                    using (ServiceController SC = new ServiceController(ServiceName))
                        if (SC != null && SC.Status == ServiceControllerStatus.Paused && SC.CanPauseAndContinue)
                        {
                            SC.Continue();
                            if (WaitStatusMinutes > 0)
                                SC.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, WaitStatusMinutes, 0));
                        }
                }
                catch (Exception ex)
                {
                    ReportException(ex, (int)UPLogError.ServiceFailed);
                }
            }

            GetServiceStatus(ref xmlResponse, ServiceName);
        }

        /// <summary>
        /// Applies the upgrade steps from the old file's rel + 1 up to the new file's rel, in
        /// order, writing into the old file. For example, old 3 and new 6 run steps 4, 5 and 6. A
        /// rel that is missing or not a number counts as 0, so every step from 1 runs.
        /// </summary>
        protected override bool UpgradeConfigFile(string sNewConfig, string sOldConfig)
        {
            if (!int.TryParse(GetApplicationSetting("rel", false, "", sOldConfig), out int Rel))
				Rel = 0;

			if (!int.TryParse(GetApplicationSetting("rel", false, "", sNewConfig), out int RelNew))
				RelNew = 0;

            for (int i = Rel + 1; i <= RelNew; i++)
            {
                if (i == 1)
                {
                    // Unlike the later steps, step 1 starts from null rather than from the old
                    // file's check requests. What it writes is therefore built only from entries
                    // read out of the new file.
                    K2CheckRequest[] aReqs = null;
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.data.queryview", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.data.queryfunction", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.getnotifyservicestatus", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.startnotifyservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.stopnotifyservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.pausenotifyservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.continuenotifyservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.enumnotifies", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.getrequestservicestatus", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.startrequestservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.stoprequestservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.pauserequestservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.continuerequestservice", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.enumrequests", sNewConfig));
                    SetCheckRequests(aReqs, sOldConfig);
                }
                else if (i == 2)
                {
                    // This step and the later check-request steps read the old file's current
                    // list, including whatever earlier steps in this loop wrote, and merge the new
                    // entries into it. That is why the steps must run in ascending order.
                    K2CheckRequest[] aReqs = GetCheckRequests(null, sOldConfig);
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.deletenotify", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.retryrequest", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.scheduletask", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.getrequestlog", sNewConfig));
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.deleterequest", sNewConfig));
                    SetCheckRequests(aReqs, sOldConfig);
                }
                else if (i == 3)
                {
                    K2CheckRequest[] aReqs = GetCheckRequests(null, sOldConfig);
                    aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.enumtasks", sNewConfig));
                    SetCheckRequests(aReqs, sOldConfig);
                }
                else if (i == 4)
                {
                    SetApplicationSetting("M4GOInstance", "", false, sOldConfig);
                }
                else if (i == 5)
				{
					// These are the defaults that the fault overload of ReportException reads:
					// pause the service on a fault, and do not stop it.
					SetApplicationSetting("PauseServiceOnFaultException", "True", false, sOldConfig);
					SetApplicationSetting("StopServiceOnFaultException", "False", false, sOldConfig);
				}
				else if (i == 6)
				{
					SetApplicationSetting("SingleJobLogin", "True", false, sOldConfig);
				}
				else if (i == 7)
				{
					SetApplicationSetting("FirstRequestTimerSeconds", "60", false, sOldConfig);
				}
				else if (i == 8)
				{
					K2CheckRequest[] aReqs = GetCheckRequests(null, sOldConfig);
					aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.newrequest", sNewConfig));
					aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.services.enumjobs", sNewConfig));
					SetCheckRequests(aReqs, sOldConfig);
				}
				else if (i == 9)
				{
					K2CheckRequest[] aReqs = GetCheckRequests(null, sOldConfig);
					aReqs = MergeCheckRequest(aReqs, GetCheckRequests("up_online.data.getsqldatabase", sNewConfig));
					SetCheckRequests(aReqs, sOldConfig);
				}
			}

            // The rel value is written even when no step ran, so the old file always ends with the
            // new file's number.
            SetApplicationSetting("rel", RelNew.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), false, sOldConfig);
            return true;
        }

        /// <summary>
        /// Builds a multi-line report from the fault's text, code, action, reason, source, message,
        /// detail, data and stack, skipping blank parts. It logs the report under ID, then passes
        /// the inner exception to the general ReportException overload. Finally it stops or pauses
        /// the service named m_Name, and stop wins when both settings are true.
        /// </summary>
        public void ReportException(FaultException<UPOnLineComponents.TBSoapFault> TBFault, int ID)
        {
			bool bPause = true;
			bool bStop = false;

			if (!bool.TryParse(GetApplicationSetting("StopServiceOnFaultException", false, "False"), out bStop))
				bStop = false;

			// bool.TryParse sets its out value to false when parsing fails. This reassignment is
			// what restores the pause default of true for a value that is not a bool.
			if (!bool.TryParse(GetApplicationSetting("PauseServiceOnFaultException", false, "True"), out bPause))
				bPause = true;

			var sError = new StringBuilder(1000);
			sError.AppendLine(TBFault.ToString());
			AddFaultCode(ref sError, TBFault.Code);

			if (!string.IsNullOrWhiteSpace(TBFault.Action))
				sError.AppendLine("Action: " + TBFault.Action);

			if (TBFault.Reason != null && !string.IsNullOrWhiteSpace(TBFault.Reason.ToString()))
				sError.AppendLine("Reason: " + TBFault.Reason.ToString());

			if (!string.IsNullOrWhiteSpace(TBFault.Source))
				sError.AppendLine("Source: " + TBFault.Source);

			if (!string.IsNullOrWhiteSpace(TBFault.Message))
				sError.AppendLine("Message: " + TBFault.Message);

			if (TBFault.Detail != null)
			{
				if (!string.IsNullOrWhiteSpace(TBFault.Detail.Message))
					sError.AppendLine("Detail: " + TBFault.Detail.Message);

				if (TBFault.Detail.ExtensionData != null)
					sError.AppendLine("Extension Data: " + TBFault.Detail.ExtensionData.ToString());
			}

			AddExceptionData(ref sError, TBFault.Data);

			if (!string.IsNullOrWhiteSpace(TBFault.StackTrace))
				sError.AppendLine("Stack: " + TBFault.StackTrace);

			ReportError(sError.ToString(), ID);
			ReportException(TBFault.InnerException, ID);

			// The service control call is made without waiting for the new status.
			if ((bPause || bStop) && m_Name != null)
			{
				ServiceController SC = new ServiceController(m_Name);
				if (SC != null)
				{
					if (bStop)
						SC.Stop();
					else
						SC.Pause();
				}
			}
		}

		/// <summary>
		/// Creates a BasicHttpBinding with no security and a maximum received message size of
		/// Int32.MaxValue. The send timeout comes from UPOnLineTimeoutMinutes, where a value that
		/// is not a number, or is below 1, becomes 10. Returns null after logging if the client
		/// cannot be built, so callers must check for null.
		/// </summary>
		protected UPOnLineComponents.UP_OnLineComponentsClient GetUPOnLineComponents()
			{
			var WSBinding = new BasicHttpBinding();
			{
				WSBinding.Name = "UP_OnLineComponentsSoap";
				WSBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
				WSBinding.Security.Mode = BasicHttpSecurityMode.None;

				// Hours
				int Hours = 0;

				// Minutes
				if (!int.TryParse(GetApplicationSetting("UPOnLineTimeoutMinutes", false, "10"), out int Minutes) || Minutes < 1)
					Minutes = 10;

				// Splits large values into hours and minutes. For example, 150 becomes 2 hours 30
				// minutes, while exactly 60 stays as 0 hours 60 minutes, which TimeSpan also
				// accepts.
				if (Minutes > 60)
					{
					Hours = Minutes / 60;
					Minutes %= 60;
					}

				WSBinding.SendTimeout = new TimeSpan(Hours, Minutes, 0);
				WSBinding.MaxReceivedMessageSize = Int32.MaxValue;
				WSBinding.BypassProxyOnLocal = true;
				}

			string sM4GOHost = GetApplicationSetting("M4GOHost", false, "localhost");

			var UPServiceSB = new StringBuilder(100);
			// The endpoint URL combines the M4GOHost setting, which defaults to localhost, with
			// TBPort.
			UPServiceSB.AppendFormat("http://{0}:{1}/UPie.UP_OnLine.Components/UP_OnLineComponents", sM4GOHost, TBPort);

			// Any failure here comes from building the endpoint or the client, for example a host
			// value that does not form a valid URI. The generic FaultException catch has to come
			// before the plain FaultException catch, because it derives from it.
			try
				{
				var UPServiceEndPoint = new EndpointAddress(UPServiceSB.ToString());
				return new UPOnLineComponents.UP_OnLineComponentsClient(WSBinding, UPServiceEndPoint);
				}
			catch (FaultException<UPOnLineComponents.TBSoapFault> TBFault)
				{
				ReportException(TBFault, (int)UPLogError.UPOnLineComponentsFailed);
				}
			catch (FaultException FltEx)
				{
				ReportException(FltEx, (int)UPLogError.UPOnLineComponentsFailed);
				}
			catch (AggregateException AggEx)
				{
				ReportException(AggEx, (int)UPLogError.UPOnLineComponentsFailed);
				}
			catch (Exception Ex)
				{
				ReportException(Ex, (int)UPLogError.UPOnLineComponentsFailed);
				}

			return null;
		}

        #endregion
    }
}
