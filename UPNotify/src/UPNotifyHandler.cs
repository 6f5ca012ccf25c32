using System;
using System.Collections;
using System.Diagnostics;
using System.ServiceProcess;
using System.Text;

using DraleTia;
using UPService;

namespace UPNotify
{
    /// <summary>
    /// Windows service UPNotifyHandler: runs the notify service manager
    /// </summary>
    public class UPNotifyHandler : ServiceBase
    {
        /// <summary>
        /// notify service manager
        /// </summary>
        protected UPNotifyManager m_Manager;

        /// <summary>
        /// Constructor
        /// </summary>
        public UPNotifyHandler()
        {
            ServiceName = "UPNotifyHandler";
            CanPauseAndContinue = true;

            m_Manager = new UPNotifyManager(ServiceName, true, null);
        }

        /// <summary>
        /// load the companies and arm the notify, maintenance and check services timers
        /// </summary>
        protected override void OnStart(string[] args)
        {
            ReportEvent(DraleTiaManager.K2LogEvent.OnStart);

            try
            {
                ArrayList aBadCompanies = new ArrayList();
                m_Manager.LoadCompanies(ref aBadCompanies);
            }
            catch (Exception e)
            {
                m_Manager.ReportException(e, (int)UPServiceManager.UPLogError.ServiceFailed);
            }

            StartTimers(true);
        }

        /// <summary>
        /// stop the timers
        /// </summary>
        protected override void OnPause()
        {
            ReportEvent(DraleTiaManager.K2LogEvent.OnPause);
            StopTimers();
        }

        /// <summary>
        /// arm the timers again
        /// </summary>
        protected override void OnContinue()
        {
            ReportEvent(DraleTiaManager.K2LogEvent.OnContinue);
            StartTimers(false);
        }

        /// <summary>
        /// stop the timers, close any TB and log out
        /// </summary>
        protected override void OnStop()
        {
            ReportEvent(DraleTiaManager.K2LogEvent.OnStop);
            StopTimers();

            m_Manager.DoCloseTb(true);
            m_Manager.DoLogout(true);
        }

        /// <summary>
        /// command 128 (sent by the check of other services): log the ServiceWorking entry the check looks for
        /// </summary>
        protected override void OnCustomCommand(int command)
        {
            ReportEvent(DraleTiaManager.K2LogEvent.OnCustomCommand, " " + command);

            if (command == 128)
            {
                StringBuilder AuxInfo = new StringBuilder(200);
                if (m_Manager.IsWorking(ref AuxInfo))
                {
                    EventLog eLog = new EventLog(DraleTiaManager.m_Log, ".", ServiceName + "_interop");
                    eLog.WriteEntry(AuxInfo.ToString(), EventLogEntryType.Warning, (int)DraleTiaManager.K2LogWarning.ServiceWorking);
                }
            }
        }

        private void ReportEvent(DraleTiaManager.K2LogEvent Event, string Info = "")
        {
            m_Manager.ReportInformation(ServiceName + " " + Event.ToString() + Info, (int)Event);
        }

        private void StartTimers(bool bFirst)
        {
            m_Manager.StartServiceTimer(bFirst);
            m_Manager.StartMaintenanceTimer();
            m_Manager.StartCheckServicesTimer();
        }

        private void StopTimers()
        {
            m_Manager.StopServiceTimer(false);
            m_Manager.StopMaintenanceTimer(false);
            m_Manager.StopCheckServicesTimer(false);
        }
    }
}
