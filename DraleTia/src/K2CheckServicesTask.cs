/*
 * Checks that configured Windows services are alive and mails an alert for each one that does not
 * answer. The constructor takes settings and the service list for this machine from a
 * DraleTiaManager. CheckServices sends custom command 128 to every due, running service and waits
 * 30 seconds. It then searches the event log for a ServiceWorking event from each service's
 * "_interop" provider written since the check minute. Both passes use the same CheckTime, and each
 * due service without such an event gets a mail sent on a background task.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Xml;

namespace DraleTia
{
    internal class K2CheckServicesTask
    {
        private K2CheckService[] m_Services = null;

        private string m_ServiceName = string.Empty;

        private string m_LogSource = string.Empty;
        private string m_Log = string.Empty;

        private string m_WSFolder = string.Empty;
        private string m_CfgName = string.Empty;

        /// <summary>
        /// With a null manager the strings stay empty and m_Services stays null, so HasServices
        /// returns false. CheckServices iterates m_Services without a null check, so HasServices
        /// should be true before it is called.
        /// </summary>
        public K2CheckServicesTask(DraleTiaManager ServiceManager)
        {
            if (ServiceManager != null)
            {
                m_ServiceName = ServiceManager.ServiceName;
                m_LogSource = ServiceManager.LogSource;
                m_Log = ServiceManager.Log;
                m_WSFolder = ServiceManager.WSFolder;
                m_CfgName = ServiceManager.CfgName;
                m_Services = ServiceManager.GetCheckServices(m_ServiceName, Environment.MachineName);
            }
        }

        public bool HasServices
        {
            get
            {
                return (m_Services != null) && (m_Services.Length > 0);
            }
        }

        public void CheckServices()
        {
            DateTime CheckTime = DateTime.Now;
            // Truncates to the whole minute, so 14:37:52.613 becomes 14:37:00.000. This value goes
            // to ToBeChecked in both loops and is the lower time bound of the event query.
            CheckTime = CheckTime.AddMilliseconds(-CheckTime.Millisecond);
            CheckTime = CheckTime.AddSeconds(-CheckTime.Second);

            foreach (K2CheckService service in m_Services)
            {
                if (service.ToBeChecked(CheckTime))
                {
                    ServiceController sc = null;
                    try
                    {
                        if (!String.IsNullOrWhiteSpace(service.m_Machine))
                        {
                            sc = new ServiceController(service.m_Name, service.m_Machine);
                        }
                        else
                        {
                            sc = new ServiceController(service.m_Name);
                        }
                        // Only running services get the command. A stopped service is skipped
                        // here, writes no event, and so gets the alert mail in the second loop.
                        if ((sc != null) && (sc.Status == ServiceControllerStatus.Running))
                        {
                            // Custom service commands must lie in 128 to 255. Errors such as a
                            // missing service are reported as CheckServiceWorkingFailed, and the
                            // loop continues with the next service.
                            sc.ExecuteCommand(128);
                        }
                    }
                    catch (Exception e)
                    {
                        XmlDocument xmlDocument = null;
                        DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.CheckServiceWorkingFailed);
                    }
                    finally
                    {
                        sc?.Dispose();
                    }
                }
            }

            // Blocks the calling thread for 30 seconds, so events written in that window after
            // CheckTime are found by the query.
            Thread.Sleep(30000);

            foreach (K2CheckService service in m_Services)
            {
                if (service.ToBeChecked(CheckTime))
                {
                    // The XPath filter requires three things: the provider name is the service
                    // name plus "_interop", the EventID is the ServiceWorking number, and
                    // TimeCreated is at or after CheckTime in UTC. For example, a local 14:37:00
                    // at UTC+2 gives a bound of 12:37:00.
                    string queryString = 
                        "*[System/Provider/@Name='" +  service.m_Name + "_interop'" +
                        " and System/EventID='" + ( (int)( DraleTiaManager.K2LogWarning.ServiceWorking)).ToString("d") +
                        "' and System/TimeCreated/@SystemTime>='" + CheckTime.ToUniversalTime().ToString( "s", System.Globalization.DateTimeFormatInfo.InvariantInfo).Trim( new char[]{'Z'}) +
                        "']";

                    var elq = new EventLogQuery(DraleTiaManager.m_Log, PathType.LogName, queryString);
                    elq.ReverseDirection = true;

                    EventLogReader elr = null;
                    try
                    {
                        elr = new EventLogReader(elq);
                    }
                    catch (Exception e)
                    {
                        XmlDocument xmlDocument = null;
                        DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.CheckServiceWorkingFailed);
                    }

                    // If creating the reader failed, elr is null and so is er, and the service is
                    // reported as not working.
                    EventRecord er = elr?.ReadEvent();
                    if (er == null)
                    {
                        StringBuilder MailSubject = new StringBuilder(200);
                        MailSubject.AppendFormat(Properties.Resources.ResourceManager.GetString("msSERVICENOTWORKING"), service.m_Name);

                        StringBuilder MailBody = new StringBuilder(200);
                        MailBody.AppendFormat(Properties.Resources.ResourceManager.GetString("moSERVICENOTWORKING"), service.m_Name, CheckTime.ToString(), m_ServiceName);

                        var mailTask = new K2MailTask(m_LogSource, m_Log, m_WSFolder, m_CfgName, MailSubject.ToString(), MailBody.ToString());

                        DraleTiaManager.GetCheckServicesMailAddresses(m_WSFolder, m_CfgName, out string sMailTo, out string sMailCc, out string sMailBcc);
                        mailTask.AddReceiversTo(sMailTo);
                        mailTask.AddReceiversCC(sMailCc);
                        mailTask.AddReceiversBCC(sMailBcc);

                        // Runs on an unawaited thread-pool task. SendEmail also adds the
                        // configured eMail receivers and logs its own success or failure.
                        System.Threading.Tasks.Task.Factory.StartNew(mailTask.SendEmail);
                    }
                    er?.Dispose();
                    elr?.Dispose();
                }
            }

        }

    }
}
