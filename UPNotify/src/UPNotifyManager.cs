using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.ServiceProcess;
using System.Web.Mail;

using M4GOUPNotify;
using UPNotify.M4GOUPNotifyTableAdapters;
using UPService.M4GOUPServiceTableAdapters;
using UPService;
using DraleTia;
using UPNotify.Properties;


namespace UPNotify
{
    /// <summary>
    /// Service manager class
    /// </summary>
    public class UPNotifyManager : UPService.UPServiceManager
    {
        /// <summary>
        /// log source string for this service
        /// </summary>
        public static string m_LogSource = "SpeedUP notify service";

        #region "Service timers"

        /// <summary>
        /// maintenace timer to delete unparsed log records from database
        /// </summary>
        private K2Timer m_MaintenanceTimer;

        /// <summary>
        /// status flag to indicate if service is on maintenance tick - used when checking Service Status
        /// </summary>
        private bool m_bOnMaintenanceTick;

        /// <summary>
        /// <see cref="UPService.UPServiceManager.FirstTimerSetting"/>
        /// </summary>
        protected override string FirstTimerSetting
        {
            get
            {
                // The first and recover timers reuse the normal setting, so every notify tick uses
                // NotifyTimerSeconds, default 30.
                return NormalTimerSetting;
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.FirstTimerDefault"/>
        /// </summary>
        protected override string FirstTimerDefault
        {
            get
            {
                return NormalTimerDefault;
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.NormalTimerSetting"/>
        /// </summary>
        protected override string NormalTimerSetting
        {
            get
            {
                return "NotifyTimerSeconds";
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.NormalTimerDefault"/>
        /// </summary>
        protected override string NormalTimerDefault
        {
            get
            {
                return "30";
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.RecoverTimerSetting"/>
        /// </summary>
        protected override string RecoverTimerSetting
        {
            get
            {
                return NormalTimerSetting;
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.RecoverTimerDefault"/>
        /// </summary>
        protected override string RecoverTimerDefault
        {
            get
            {
                return NormalTimerDefault;
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.IsRecovering"/>
        /// </summary>
        protected override bool IsRecovering
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// timer tick reecord to log
        /// </summary>
        protected override string TimerTick
        {
            get
            {
                return UPNotify.Properties.Resources.ResourceManager.GetString("notifyTick");
            }
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.LogSource"/>
        /// </summary>
        public override string LogSource
        {
            get
            {
                return m_LogSource;
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Name">service name</param>
        /// <param name="Verbose">true for verbose service, false for silent service</param>
        /// <param name="Request">client request (to get client settings)</param>
        public UPNotifyManager(string Name, bool Verbose, HttpRequest Request) : base(Name, Verbose, Request)
        {
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.LoadCompanies(ref ArrayList)"/>
        /// </summary>
        public override void LoadCompanies(ref ArrayList aBadCompanies)
        {
            // Maintenance is paused while the company list is reloaded. It is restarted only if it
            // was running before and at least one company loaded. Passing false leaves
            // m_bOnMaintenanceTick unchanged, so notify ticks keep running.
            bool wasMaintenance = StopMaintenanceTimer(false);

            // The loop in GetFirstNotify ends only when the index returns to its start value, so
            // after the list is reloaded the start must lie in -1..Count-1. A start of -1 also
            // makes the next scan begin at the first company.
            m_CurrentCompany = -1;
            base.LoadCompanies(ref aBadCompanies, true, false);

            // if companies loaded successfully - start timer
            if (m_aCompanies.Count > 0 && wasMaintenance)
                StartMaintenanceTimer();
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.ServiceIsWaiting"/>
        /// </summary>
        protected override bool ServiceIsWaiting()
        {
            // ignore notify timer ticks during maintenance
            if (m_bOnMaintenanceTick)
                return false;

            return true;
        }

        /// <summary>
        /// <see cref="UPService.UPServiceManager.ServiceIsWorking(ref StringBuilder)"/>
        /// </summary>
        protected override bool ServiceIsWorking(ref StringBuilder AuxInfo)
        {
            // Always reports working; only the extra status text differs. The next-tick line is
            // left out while the maintenance timer has never been created, since the tick then
            // reads DateTime.MinValue.
            if (m_bOnMaintenanceTick)
            {
                AuxInfo.AppendLine(UPNotify.Properties.Resources.ResourceManager.GetString("onDBMaintenanceTick"));
            }
            else
            {
                DateTime dtNextMaintenance = NextMaintenanceTimerTick;
                if (dtNextMaintenance != DateTime.MinValue)
                {
                    AuxInfo.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("nextDBMaintenanceTick"), dtNextMaintenance);
                    AuxInfo.AppendLine();
                }
            }
            return true;
        }

        #region ExecuteService (send email notifications)

        /// <summary>
        /// <see cref="UPService.UPServiceManager.ExecuteService"/>
        /// </summary>
        protected override void ExecuteService()
        {
            try
            {
                // this function (timer tick) will send one email notification from one company and then it will
                // be called again with next company until it goes on current company and there is nothing to send
                SendFirstNotify();
            }
            catch (Exception e)
            {
                // Exceptions, including those from the send task, are logged under event 795 so
                // the tick itself does not throw.
                ReportException(e, (int)UPLogError.NotifyFailed);
            }
        }

        /// <summary>
        /// get first email notify from UP_OnLine_Notify table in super company
        /// </summary>
        /// <returns>UP Notify datarow</returns>
        public UP_OnLine_NotifyRow GetFirstNotify()
        {
            UP_OnLine_NotifyTableAdapter daUPNotify;
            return GetFirstNotify(out daUPNotify);
        }

        /// <summary>
        /// get first email notify from UP_OnLine_Notify table from available companies
        /// </summary>
        /// <param name="daUPNotify">returning M4GOUPNotify adapter</param>
        /// <returns>UPNotify</returns>
        internal UP_OnLine_NotifyRow GetFirstNotify(out UP_OnLine_NotifyTableAdapter daUPNotify)
        {
            daUPNotify = null;
            UP_OnLine_NotifyRow drRow = null;

            // get next notify from next company
            if (m_aCompanies.Count > 0)
            {
                // rewind to start and look for notifications in this company
                int CurrentCompany = m_CurrentCompany;
                // Round-robin scan. The index runs through -1, 0 .. Count-1 and wraps, and -1 is
                // an idle slot that queries nothing. The scan starts just after the current
                // company and stops on the first row found, or when the index comes back to its
                // start value, so the start company is queried last. With three companies and a
                // start of 1, the order is 2, -1, 0, 1.
                do
                {
                    // go to the next company (tick will be called later)
                    m_CurrentCompany++;
                    if (m_CurrentCompany >= m_aCompanies.Count)
                        m_CurrentCompany = -1;

                    if (m_CurrentCompany >= 0)
                    {
                        MIVANOCompany mc = (MIVANOCompany)m_aCompanies[m_CurrentCompany];

                        daUPNotify = new UP_OnLine_NotifyTableAdapter();
                        daUPNotify.Connection = mc.NewSqlConnection();

                        // get few the first notify
                        UP_OnLine_NotifyDataTable dtNotify = new UP_OnLine_NotifyDataTable();
                        daUPNotify.FirstNotify(dtNotify);

                        // check if there are some notifications
                        if (dtNotify.Count > 0)
                        {
                            drRow = dtNotify[0];
                            break;
                        }
                    }
                } while (drRow == null && m_CurrentCompany != CurrentCompany);
            }

            return drRow;
        }

        /// <summary>
        /// get next email notify from UP_OnLine_Notify table after given notify
        /// </summary>
        /// <param name="Company">current company to get next notify from (or all companies if empty)</param>
        /// <param name="GUID">notify GUID</param>
        /// <param name="Date">notify date/time</param>
        /// <returns>UPNotify</returns>
        public UP_OnLine_NotifyRow GetNextNotify(string Company, string GUID, DateTime Date)
        {
            // Only the current company is searched for the row after the given one. Another or
            // empty company, or no later row, falls back to GetFirstNotify, which moves on to the
            // next company.
            if (!string.IsNullOrWhiteSpace(Company) && base.CurrentCompany == Company)
            {
                UP_OnLine_NotifyTableAdapter daUPNotify = new UP_OnLine_NotifyTableAdapter();
                daUPNotify.Connection = ((MIVANOCompany)m_aCompanies[m_CurrentCompany]).NewSqlConnection();

                // get next the notify
                UP_OnLine_NotifyDataTable dtNotify = daUPNotify.GetNextNotify(Date, GUID);

                // check if there is some notification
                if (dtNotify != null && dtNotify.Count > 0)
                    return dtNotify[0];
            }

            // return null in case there are no more records to parse (get first one?)
            return GetFirstNotify();
        }

        /// <summary>
        /// get email notify from UP_OnLine_Notify table after given notify
        /// </summary>
        /// <param name="Company">current company</param>
        /// <param name="GUID">notify GUID</param>
        /// <param name="Date">notify date/time</param>
        /// <returns>success/fail</returns>
        public bool SendNotify(string Company, string GUID, DateTime Date)
        {
            // search for the company
            foreach (MIVANOCompany mc in m_aCompanies)
                if (mc.Company == Company)
                {
                    // Every company with a matching name is tried in list order, and the first one
                    // holding the record sends it. The result of that send is returned as is.
                    UP_OnLine_NotifyTableAdapter daUPNotify = new UP_OnLine_NotifyTableAdapter();
                    daUPNotify.Connection = mc.NewSqlConnection();

                    // get next the notify
                    UP_OnLine_NotifyDataTable dtNotify = daUPNotify.GetNotify(GUID, Date);

                    // check if there is some notification
                    if (dtNotify != null && dtNotify.Count > 0)
                    {
                        return SendNotify(mc.Company, daUPNotify, dtNotify[0]);
                    }
                }

            // notify not found
            StringBuilder sb = new StringBuilder(50);
            sb.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("notifyNotFound"), GUID, Date, Company);
            ReportError(sb.ToString(), (int)UPLogError.NotifyFailed);
            return false;
        }

        /// <summary>
        /// send first email notify from UP_OnLine_Notify table
        /// </summary>
        /// <returns>success/fail</returns>
        public bool SendFirstNotify()
        {
            UP_OnLine_NotifyTableAdapter daUPnotify = null;
            UP_OnLine_NotifyRow drUPnotify = GetFirstNotify(out daUPnotify);
            // CurrentCompany is read after GetFirstNotify has moved the index, so it names the
            // company the row came from.
            return SendNotify(CurrentCompany, daUPnotify, drUPnotify);
        }

        /// <summary>
        /// send email notify from UP_OnLine_Notify table (prepared)
        /// </summary>
        /// <param name="Company">notify company</param>
        /// <param name="daUPnotify">notify UP_OnLine_Notify connection</param>
        /// <param name="drUPnotify">notify UP_OnLine_Notify record</param>
        /// <returns>success/fail</returns>
        private bool SendNotify(string Company, UP_OnLine_NotifyTableAdapter daUPnotify, UP_OnLine_NotifyRow drUPnotify)
        {
            // any email notify to send ?
            if (daUPnotify != null && drUPnotify != null)
            {
                int nNotifyType = drUPnotify.IsNotifyTypeNull() ? 0 : drUPnotify.NotifyType;
                UPMailTask upmt = new UPMailTask(this, GetMailSubject(Company, nNotifyType, drUPnotify.NotifyUser, null, drUPnotify.RequestDescription), Company
                    , nNotifyType, drUPnotify.NotifyUser, drUPnotify.NotifyDate, drUPnotify.NotifyGUID);

                // SUCCESS or FAILURE tasks (not simple and/or good to maintain info about)
                if (!drUPnotify.IsNotifyTypeNull() && drUPnotify.NotifyType >= 3 && drUPnotify.NotifyType <= 5)
                {
                    // add custom recipients from notify
                    if (!drUPnotify.IsEMailToNull() && !string.IsNullOrWhiteSpace(drUPnotify.EMailTo))
                        upmt.AddReceiversTo(drUPnotify.EMailTo);
                    if (!drUPnotify.IsEMailCCNull() && !string.IsNullOrWhiteSpace(drUPnotify.EMailCC))
                        upmt.AddReceiversCC(drUPnotify.EMailCC);
                    if (!drUPnotify.IsEMailBCCNull() && !string.IsNullOrWhiteSpace(drUPnotify.EMailBCC))
                        upmt.AddReceiversBCC(drUPnotify.EMailBCC);

                    // get worker info from Workers table
                    RM_WorkersTableAdapter worAdapter = new RM_WorkersTableAdapter();
                    // The worker, forwarding and task lookups reuse the notify adapter's
                    // connection, so they read the same company database as the notify row.
                    worAdapter.Connection = daUPnotify.Connection;
                    M4GOUPService.RM_WorkersDataTable worRow = worAdapter.GetData(drUPnotify.NotifyUser);
                    // Forwarding needs exactly one worker row. Zero or several matches skip it and
                    // leave only the notify's own recipients.
                    if (worRow.Count == 1)
                    {
                        // do forwarding
                        K2_Parameters_UP_OnLineForwardTableAdapter fwdAdapter = new K2_Parameters_UP_OnLineForwardTableAdapter();
                        fwdAdapter.Connection = daUPnotify.Connection;
                        M4GOUPService.K2_Parameters_UP_OnLineForwardDataTable fwdRow = new M4GOUPService.K2_Parameters_UP_OnLineForwardDataTable();
                        fwdAdapter.FillForwards(fwdRow, worRow[0].Branch, worRow[0].WorkerID, drUPnotify.NotifyType);
                        foreach (M4GOUPService.K2_Parameters_UP_OnLineForwardRow fwd in fwdRow)
                        {
                            if (!fwd.IsEMailToNull() && !string.IsNullOrWhiteSpace(fwd.EMailTo))
                                upmt.AddReceiversTo(fwd.EMailTo);
                            if (!fwd.IsEMailCCNull() && !string.IsNullOrWhiteSpace(fwd.EMailCC))
                                upmt.AddReceiversCC(fwd.EMailCC);
                            if (!fwd.IsEMailBCCNull() && !string.IsNullOrWhiteSpace(fwd.EMailBCC))
                                upmt.AddReceiversBCC(fwd.EMailBCC);
                        }
                    }
                }

                // set requests
                upmt.SetRequest(drUPnotify.RequestUser, drUPnotify.RequestDate, drUPnotify.RequestDescription, drUPnotify.RequestRunAtDate, drUPnotify.RequestGUID);

                // set task info if this was automatic task
                if (!drUPnotify.IsTaskNull() && !string.IsNullOrWhiteSpace(drUPnotify.Task))
                {
                    string sTaskDescription = string.Empty;

                    // Only the exact string "1" selects the old-tasks table; null or any other
                    // value reads the new-tasks table. If no description is found, the task is
                    // sent with an empty one.
                    if (!drUPnotify.IsOldTaskNull() && drUPnotify.OldTask == "1")
                    {
                        // get old task description
                        UP_OnLine_OldTasksTableAdapter dblAdapter = new UP_OnLine_OldTasksTableAdapter();
                        dblAdapter.Connection = daUPnotify.Connection;
                        UP_OnLine_OldTasksDataTable dtblRow = dblAdapter.GetDescription(drUPnotify.Task);
                        if (dtblRow.Count > 0)
                            if (dtblRow[0] != null && !dtblRow[0].IsDescriptionNull() && !string.IsNullOrWhiteSpace(dtblRow[0].Description))
                                sTaskDescription = dtblRow[0].Description;
                    }
                    else
                    {
                        // get new task description
                        UP_NewTasksTableAdapter dtAdapter = new UP_NewTasksTableAdapter();
                        dtAdapter.Connection = daUPnotify.Connection;
                        UP_NewTasksDataTable dtRow = dtAdapter.GetDescription(drUPnotify.Task);
                        if (dtRow.Count > 0)
                            if (dtRow[0] != null && !dtRow[0].IsDescriptionNull() && !string.IsNullOrWhiteSpace(dtRow[0].Description))
                                sTaskDescription = dtRow[0].Description;
                    }

                    upmt.SetTask(drUPnotify.Task, sTaskDescription, drUPnotify.TaskStep);
                }

                // set response message info (if any)
                upmt.SetResponse(drUPnotify.ResponseDate, drUPnotify.ResponseRecordCount, drUPnotify.ResponseDoneRecord
                    , drUPnotify.ResponseBadRecord, drUPnotify.ResponseMessage);

                // set response log info (if any)
                upmt.SetResponseLog(drUPnotify.ResponseLogFile, drUPnotify.ResponseLogErrors, drUPnotify.ResponseLogWarnings
                    , drUPnotify.ResponseLogMessages);

                // prepare email task
                var task = Task<bool>.Factory.StartNew(upmt.SendEmail);
                // The send runs on a pool thread, but Wait blocks this thread until it ends, so
                // one tick sends at most one email. An exception thrown by SendEmail comes out of
                // Wait wrapped in an AggregateException.
                task.Wait();
                bool bSent = task.Result;

                // The row is deleted only after a successful send. On failure it stays in the
                // table and can be picked up again on a later tick.
                if (bSent)
                    daUPnotify.DeleteNotify(drUPnotify.NotifyUser, drUPnotify.NotifyDate, drUPnotify.NotifyGUID);

                // done
                return bSent;
            }

            return false;
        }

        /// <summary>
        /// delete UP_OnLine_Notify table records after sending mail
        /// </summary>
        /// <param name="Company">notify company</param>
        /// <param name="User">notifiy user</param>
        /// <param name="Date">notify date/time</param>
        /// <param name="GUID">notify unique identification</param>
        /// <returns>success/fail</returns>
        protected bool DeleteNotify(string Company, string User, DateTime Date, string GUID)
        {
            // search for the company
            foreach (MIVANOCompany mc in m_aCompanies)
                if (mc.Company == Company)
                {
                    UP_OnLine_NotifyTableAdapter daUPNotify = new UP_OnLine_NotifyTableAdapter();
                    daUPNotify.Connection = mc.NewSqlConnection();

                    // Success means exactly one row was deleted. An exception is logged under
                    // event 807, and the search goes on with the remaining companies, ending in
                    // false.
                    try
                    {
                        // delete notify
                        return daUPNotify.DeleteNotify(User, Date, GUID) == 1;
                    }
                    catch (Exception e)
                    {
                        ReportException(e, (int)UPLogError.DeleteNotifyFailed);
                    }
                }

            return false;
        }

        /// <summary>
        /// get UPNotify settings from ini file
        /// </summary>
        /// <param name="NotifyTimerSeconds">notify timer</param>
        /// <param name="eMail">notify email address</param>
        /// <param name="eMailCC">notify email address CC</param>
        /// <param name="eMailBCC">notify email address BCC</param>
        /// <param name="CheckOtherServicesTimerMinutes">check timer for other services</param>
        /// <param name="DBMaintenanceTimerMinutes">maintenance timer</param>
        /// <param name="DBMaintenanceKeepDoneHours">keep done hours</param>
        /// <param name="DBMaintenanceKeepFailedHours">keep failed hours</param>
        /// <param name="sUseConfigFile">configuration config file name (if not null - destroyed from iterate uri, if empty - static config will be used)</param>
        public void GetServiceSettings(out int NotifyTimerSeconds, out string eMail, out string eMailCC, out string eMailBCC, out int CheckOtherServicesTimerMinutes
            , out int DBMaintenanceTimerMinutes, out int DBMaintenanceKeepDoneHours, out int DBMaintenanceKeepFailedHours, string sUseConfigFile = null)
        {
            // int.TryParse sets the out value to 0 on a bad string, so an unparsable setting reads
            // back as 0 here, with no range check. Defaults are 30 seconds, 5 and 120 minutes, 168
            // hours (7 days) and 720 hours (30 days).
            int.TryParse(GetApplicationSetting(NormalTimerSetting, false, NormalTimerDefault, sUseConfigFile), out NotifyTimerSeconds);
            eMail = GetApplicationSetting("eMail", false, "", sUseConfigFile);
            eMailCC = GetApplicationSetting("eMailCC", false, "", sUseConfigFile);
            eMailBCC = GetApplicationSetting("eMailBCC", false, "", sUseConfigFile);
            int.TryParse(GetApplicationSetting("CheckOtherServicesTimerMinutes", false, "5", sUseConfigFile), out CheckOtherServicesTimerMinutes);
            int.TryParse(GetApplicationSetting("DBMaintenanceTimerMinutes", false, "120", sUseConfigFile), out DBMaintenanceTimerMinutes);
            int.TryParse(GetApplicationSetting("DBMaintenanceKeepDoneHours", false, "168", sUseConfigFile), out DBMaintenanceKeepDoneHours);
            int.TryParse(GetApplicationSetting("DBMaintenanceKeepFailedHours", false, "720", sUseConfigFile), out DBMaintenanceKeepFailedHours);
        }

        /// <summary>
        /// set UPService settings into ini file
        /// </summary>
        /// <param name="NotifyTimerSeconds">notify timer</param>
        /// <param name="eMail">notify email address</param>
        /// <param name="eMailCC">notify email address CC</param>
        /// <param name="eMailBCC">notify email address BCC</param>
        /// <param name="CheckOtherServicesTimerMinutes">check timer for other services</param>
        /// <param name="DBMaintenanceTimerMinutes">maintenance timer</param>
        /// <param name="DBMaintenanceKeepDoneHours">keep done hours</param>
        /// <param name="DBMaintenanceKeepFailedHours">keep failed hours</param>
        /// <param name="sUseConfigFile">configuration config file name (if not null - destroyed from iterate uri, if empty - static config will be used)</param>
        public void SetServiceSettings(int NotifyTimerSeconds, string eMail, string eMailCC, string eMailBCC, int CheckOtherServicesTimerMinutes
            , int DBMaintenanceTimerMinutes, int DBMaintenanceKeepDoneHours, int DBMaintenanceKeepFailedHours, string sUseConfigFile = null)
        {
            SetApplicationSetting(NormalTimerSetting, NotifyTimerSeconds.ToString(), false, sUseConfigFile);
            SetApplicationSetting("eMail", eMail, false, sUseConfigFile);
            SetApplicationSetting("eMailCC", eMailCC, false, sUseConfigFile);
            SetApplicationSetting("eMailBCC", eMailBCC, false, sUseConfigFile);
            SetApplicationSetting("CheckOtherServicesTimerMinutes", CheckOtherServicesTimerMinutes.ToString(), false, sUseConfigFile);
            SetApplicationSetting("DBMaintenanceTimerMinutes", DBMaintenanceTimerMinutes.ToString(), false, sUseConfigFile);
            SetApplicationSetting("DBMaintenanceKeepDoneHours", DBMaintenanceKeepDoneHours.ToString(), false, sUseConfigFile);
            SetApplicationSetting("DBMaintenanceKeepFailedHours", DBMaintenanceKeepFailedHours.ToString(), false, sUseConfigFile);
        }
        #endregion

        #region Maintenance

        /// <summary>
        /// returns next timer tick date/time (DateTime.MinValue if not set), set by timer.GetNextRun
        /// </summary>
        public DateTime NextMaintenanceTimerTick
        {
            get
            {
                return (m_MaintenanceTimer != null ? m_MaintenanceTimer.NextRun : DateTime.MinValue);
            }
        }
        
        public void StartMaintenanceTimer()
        {
            // stop timer
            StopMaintenanceTimer(false);

            int DBMaintenanceTimer;
            // An unparsable, zero or negative setting falls back to 120 minutes.
            if (!int.TryParse(GetApplicationSetting("DBMaintenanceTimerMinutes", false, "120"), out DBMaintenanceTimer) || DBMaintenanceTimer < 1)
                DBMaintenanceTimer = 120;

            // The Elapsed handler is attached and the interval logged only when the timer is first
            // created. Later restarts reuse the same timer, so the handler is never added twice.
            if (m_MaintenanceTimer == null)
            {
                m_MaintenanceTimer = new K2Timer();
                m_MaintenanceTimer.Elapsed += MaintenanceTimer_Tick;

                StringBuilder sbM = new StringBuilder(50);
                sbM.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("maintenanceTimerMinutes"), DBMaintenanceTimer);
                ReportWarning(sbM.ToString(), (int)K2LogWarning.ServiceTimer);
            }

            if (m_MaintenanceTimer != null)
            {
                // Converts minutes to milliseconds: 120 gives 120 * 1000 * 60 = 7,200,000 ms. The
                // product is an int, so it fits only up to 35791 minutes.
                m_MaintenanceTimer.Interval = DBMaintenanceTimer * 1000 * 60;   // minutes * 1000ms * 60s
                m_MaintenanceTimer.Start();
            }

            m_bOnMaintenanceTick = false;
        }

        public bool StopMaintenanceTimer(bool bSetOnTick)
        {
            bool wasEnabled = false;
            if (m_MaintenanceTimer != null)
            {
                wasEnabled = m_MaintenanceTimer.Enabled;

                // The on-tick flag is set only when the caller asks for it and the timer was
                // running. The return value tells LoadCompanies whether to restart the timer.
                if (bSetOnTick & wasEnabled)
                    m_bOnMaintenanceTick = true;

                m_MaintenanceTimer.Stop();
            }
            return wasEnabled;
        }

        /// <summary>
        /// call DBMaintenance in UPDBMaintenanceTask in thread pool
        /// </summary>
        /// <returns></returns>
        public bool RunDBMaintenance()
        {
            // Returns false and starts nothing when no companies are loaded. The tasks are not
            // awaited, so their exceptions do not reach this method.
            if (m_aCompanies.Count > 0)
            {
                foreach (MIVANOCompany mc in m_aCompanies)
                {
                    UPDBMaintenanceTask dbmt = new UPDBMaintenanceTask(this, mc);
                    Task.Factory.StartNew(dbmt.DBMaintenance);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// maintenance timer proc
        /// </summary>
        /// <param name="sender">timer</param>
        /// <param name="e">empty</param>
        private void MaintenanceTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so no second tick fires while this one is handled. The
            // flag set here makes ServiceIsWaiting report false in the meantime.
            StopMaintenanceTimer(true);
            ReportInformation(UPNotify.Properties.Resources.ResourceManager.GetString("maintenanceTick"), (int)UPLogEvent.OnDBMaintenanceTimerTick, true);
            // This only queues one task per company and returns without waiting, so the flag
            // covers the start of maintenance, not its work.
            RunDBMaintenance();

            // start timer for next round
            // The timer is restarted only while the Windows service reports Running, so a service
            // that is stopping or paused keeps it stopped.
            using (ServiceController sc = new ServiceController(m_Name))
                if (sc != null && sc.Status == ServiceControllerStatus.Running)
                    StartMaintenanceTimer();

            // Cleared here as well because StartMaintenanceTimer, which also clears it, is skipped
            // when the service is not running.
            m_bOnMaintenanceTick = false;
        }

        #endregion

        #region "UPNotify specific functions (mail notify)"

        /// <summary>
        /// get notification email message type description
        /// </summary>
        /// <param name="NotifyType">notify type</param>
        /// <returns>notification email message type description (unknown type if no description available)</returns>
        public static string GetNotifyDescription(int NotifyType)
        {
            // Only types 3 and 4 have texts; 5 and every other type return the unknown text.
            switch (NotifyType)
            {
                case 3:
                    return UPNotify.Properties.Resources.ResourceManager.GetString("ndSUCCESS");
                case 4:
                    return UPNotify.Properties.Resources.ResourceManager.GetString("ndFAILURE");
                default:
                    return UPNotify.Properties.Resources.ResourceManager.GetString("unknown");
            }
        }

        /// <summary>
        /// prepare mail subject
        /// </summary>
        /// <param name="Company">notify company</param>
        /// <param name="NotifyType">notify type</param>
        /// <param name="NotifyUser">notify user</param>
        /// <param name="LastAlive">user last alive date/time</param>
        /// <param name="RequestDescription">original request description</param>
        /// <returns></returns>
        private string GetMailSubject(string Company, int NotifyType, string NotifyUser, DateTime? LastAlive, string RequestDescription)
        {
            StringBuilder sb = new StringBuilder(200);

            // Types other than 3 and 4, including 5, get the generic subject carrying only the
            // company name.
            switch (NotifyType)
            {
                case 3:
                    sb.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("msSUCCESS"), Company, RequestDescription);
                    break;
                case 4:
                    sb.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("msFAILURE"), Company, RequestDescription);
                    break;
                default:

                    // Mr/Ms ... logged in ...
                    sb.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("msNOTIFY"), Company);
                    break;
            }

            return sb.ToString();
        }

        #endregion
    }
}
