/*
 * Deletes old rows from the online requests table for one company. The constructor reads two
 * retention windows, in hours, from application settings and opens a table adapter on the
 * company's SQL connection. DBMaintenance then deletes failed rows using the failed window, and
 * after that done rows using the done window, logging each count. If setting up the adapter
 * throws, the adapter is left null and DBMaintenance does nothing.
 */
using System;
using System.Text;
using System.Data;

namespace UPNotify
{
    /// <summary>
    /// Manages UP Notify DB maintenance.
    /// </summary>
    class UPDBMaintenanceTask
    {
        /// <summary>
        /// Log source and log name copied from the manager and passed to every report call. They
        /// stay empty when no manager is given.
        /// </summary>
        private string m_LogSource = string.Empty;
        private string m_Log = string.Empty;
        /// <summary>
        /// Company code, used only to fill in the log messages.
        /// </summary>
        private string m_Company;
        /// <summary>
        /// When true, the counts are logged even when a delete removes no rows.
        /// </summary>
        private bool m_Verbose;

        /// <summary>
        /// Retention for done rows, in hours (168 hours is 7 days). The value stays at this default
        /// when no manager is given.
        /// </summary>
        private int m_KeepDoneHours = 168;
        /// <summary>
        /// Retention for failed rows, in hours (720 hours is 30 days).
        /// </summary>
        private int m_KeepFailedHours = 720;

        // Database connection
        private M4GOUPNotifyTableAdapters.UP_OnLine_RequestsTableAdapter m_daRequests;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="NotifyManager"></param>
        /// <param name="Company"></param>
        public UPDBMaintenanceTask(UPNotifyManager NotifyManager, UPService.MIVANOCompany Company)
        {
            // With a null manager, both log strings stay empty and both windows keep their field
            // defaults.
            if (NotifyManager != null)
            {
                m_LogSource = NotifyManager.LogSource;
                m_Log = NotifyManager.Log;
                m_Verbose = NotifyManager.Verbose;

                // A setting that is not an integer, or is negative, falls back to the 168 default.
                if (!int.TryParse(NotifyManager.GetApplicationSetting("DBMaintenanceKeepDoneHours", false, "168", null), out m_KeepDoneHours) || m_KeepDoneHours < 0)
                    m_KeepDoneHours = 168;

                // Same rule as the done window: an unparsable or negative value gives 720.
                if (!int.TryParse(NotifyManager.GetApplicationSetting("DBMaintenanceKeepFailedHours", false, "720", null), out m_KeepFailedHours) || m_KeepFailedHours < 0)
                    m_KeepFailedHours = 720;
            }

            // Setup errors are caught here, so the constructor does not throw from this block; the
            // adapter is nulled instead.
            try
            {
                // Database connection
                m_Company = Company.Company;
                m_daRequests = new M4GOUPNotifyTableAdapters.UP_OnLine_RequestsTableAdapter();
                // Each task gets its own connection from the company object.
                m_daRequests.Connection = Company.NewSqlConnection();
            }

            catch (Exception ex)
            {
                // No XML document is involved, so a null is passed for the by-reference document
                // parameter.
                System.Xml.XmlDocument dummy = null;
                DraleTia.DraleTiaManager.ReportException(false, ref dummy, m_LogSource, m_Log, ex, (int)UPService.UPServiceManager.UPLogError.DBMaintenanceFailed);

                // A null adapter marks the task as unusable, and DBMaintenance checks for it.
                m_daRequests = null;
            }
        }

        /// <summary>
        /// DB Maintenance for a company.
        /// </summary>
        public void DBMaintenance()
        {
            // Skips all work when construction failed.
            if (m_daRequests != null)
            {
                System.Xml.XmlDocument dummy = null;

                // One try block covers both deletes, so an exception in the failed-row delete also
                // skips the done-row delete.
                try
                {
                    // Holds the row count returned by each delete, reused for both deletes.
                    int deleted;

                    // Delete FAILED records older than the expiration date.
                    deleted = m_daRequests.DBMaintenance_DeleteFailed(m_KeepFailedHours);
                    
                    // For example, 0 rows deleted with verbose off logs nothing, while 3 rows
                    // deleted always logs.
                    if (m_Verbose || deleted > 0)
                    {
                        StringBuilder sbInfo = new StringBuilder(200);

                        // The resource string is a format that takes the company and the deleted
                        // count as its two arguments.
                        sbInfo.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("mainFailedDeleted"), m_Company, deleted);
                        DraleTia.DraleTiaManager.ReportInformation(false, ref dummy, m_LogSource, m_Log, sbInfo.ToString(), (int)UPService.UPServiceManager.UPLogOperation.DBMaintenance);
                    }

                    // Delete DONE records older than the expiration date.
                    deleted = m_daRequests.DBMaintenance_DeleteDone(m_KeepDoneHours);

                    if (m_Verbose || deleted > 0)
                    {
                        StringBuilder sbInfo = new StringBuilder(200);

                        sbInfo.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("mainDoneDeleted"), m_Company, deleted);
                        DraleTia.DraleTiaManager.ReportInformation(false, ref dummy, m_LogSource, m_Log, sbInfo.ToString(), (int)UPService.UPServiceManager.UPLogOperation.DBMaintenance);
                    }
                }

                catch (Exception ex)
                {
                    // The error is reported, not rethrown, so the caller continues after a failing
                    // company.
                    DraleTia.DraleTiaManager.ReportException(false, ref dummy, m_LogSource, m_Log, ex, (int)UPService.UPServiceManager.UPLogError.DBMaintenanceFailed);
                }
            }
        }
    }   // Class
}   // Namespace
