/*
 * Collects the details of one notification and writes them into a mail body. It derives from
 * DraleTia.K2MailTask. The constructor sets the company and the notify fields. SetRequest,
 * SetTask, SetResponse and SetResponseLog fill the optional groups and must run before the body is
 * built. AppendBody writes the base content, then the company and notify blocks. It writes a
 * request block only when a request GUID is set, and nests the task and response details inside
 * that block. Fields left at their defaults (empty, zero or DateTime.MinValue) make the optional
 * lines drop out.
 */
using System.Text;
using System;

namespace UPNotify
{
    /// <summary>
    /// Manages the K2 send mail tasks.
    /// </summary>
    class UPMailTask : DraleTia.K2MailTask
    {
        /// <summary>
        /// Company and notify fields are always printed. A value left unset prints as its default.
        /// </summary>
        private string m_Company = string.Empty;
        private int m_NotifyType;
        private string m_NotifyUser = string.Empty;
        private DateTime m_NotifyDate = DateTime.MinValue;
        private string m_NotifyGUID = string.Empty;

        /// <summary>
        /// Request fields. m_RequestGUID alone decides whether the request block, and everything
        /// after it, is written.
        /// </summary>
        private string m_RequestUser = string.Empty;
        private DateTime m_RequestDate = DateTime.MinValue;
        private string m_RequestDescription = string.Empty;
        private DateTime m_RequestRunAtDate = DateTime.MinValue;
        private string m_RequestGUID = string.Empty;

        /// <summary>
        /// m_Task controls only the task line; the description and step are printed with it.
        /// </summary>
        private string m_Task = string.Empty;
        private string m_TaskDescription = string.Empty;
        private int m_TaskStep;

        /// <summary>
        /// Record counters. The records line appears only when at least one of the three is
        /// nonzero.
        /// </summary>
        private DateTime m_ResponseDate = DateTime.MinValue;
        private int m_ResponseRecordCount;
        private int m_ResponseDoneRecord;
        private int m_ResponseBadRecord;

        /// <summary>
        /// The response message and the log file each control their own line. The three log counts
        /// are printed only on the log file line.
        /// </summary>
        private string m_ResponseMessage = string.Empty;
        private string m_ResponseLogFile = string.Empty;
        private int m_ResponseLogErrors;
        private int m_ResponseLogWarnings;
        private int m_ResponseLogMessages;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="NotifyManager"></param>
        /// <param name="MailSubject"></param>
        /// <param name="Company"></param>
        /// <param name="NotifyType"></param>
        /// <param name="NotifyUser"></param>
        /// <param name="NotifyDate"></param>
        /// <param name="NotifyGUID"></param>
        public UPMailTask(UPNotifyManager NotifyManager, string MailSubject, 
            string Company, int NotifyType, string NotifyUser, DateTime NotifyDate, string NotifyGUID)
            : base(NotifyManager, MailSubject, "")
        {
            // SetNotify
            m_Company = Company;
            // The base receives the subject and an empty string. Request, task and response data
            // come only from the Set methods.
            m_NotifyType = NotifyType;
            m_NotifyUser = NotifyUser;
            m_NotifyDate = NotifyDate;
            m_NotifyGUID = NotifyGUID;
        }

        /// <summary>
        /// Each Set method just overwrites its fields. Calling one twice keeps the last values, and
        /// the calls can come in any order before the body is built.
        /// </summary>
        public void SetRequest(string RequestUser, DateTime RequestDate, string RequestDescription, DateTime RequestRunAtDate, string RequestGUID)
        {
            m_RequestUser = RequestUser;
            m_RequestDate = RequestDate;
            m_RequestDescription = RequestDescription;
            m_RequestRunAtDate = RequestRunAtDate;
            m_RequestGUID = RequestGUID;
        }

        /// <summary>
        /// Setting Task to a blank string keeps the task line out even when a description and step
        /// are given.
        /// </summary>
        public void SetTask(string Task, string TaskDescription, int TaskStep)
        {
            m_Task = Task;
            m_TaskDescription = TaskDescription;
            m_TaskStep = TaskStep;
        }

        /// <summary>
        /// Zero for all three counts suppresses the records line, even if a message is set.
        /// </summary>
        public void SetResponse(DateTime ResponseDate, int ResponseRecordCount, int ResponseDoneRecord, int ResponseBadRecord, string ResponseMessage)
        {
            m_ResponseDate = ResponseDate;
            m_ResponseRecordCount = ResponseRecordCount;
            m_ResponseDoneRecord = ResponseDoneRecord;
            m_ResponseBadRecord = ResponseBadRecord;
            m_ResponseMessage = ResponseMessage;
        }

        /// <summary>
        /// A blank log file drops the whole log line, including the error, warning and message
        /// counts.
        /// </summary>
        public void SetResponseLog(string ResponseLogFile, int ResponseLogErrors, int ResponseLogWarnings, int ResponseLogMessages)
        {
            m_ResponseLogFile = ResponseLogFile;
            m_ResponseLogErrors = ResponseLogErrors;
            m_ResponseLogWarnings = ResponseLogWarnings;
            m_ResponseLogMessages = ResponseLogMessages;
        }

        /// <summary>
        /// Appends message body.
        /// </summary>
        /// <param name="sbBody"></param>
        protected override void AppendBody(ref StringBuilder sbBody)
        {
            // The base content comes first. The company block and the notify block then follow
            // unconditionally, and the notify block includes the description looked up from the
            // type number.
            base.AppendBody(ref sbBody);

            // Company
            sbBody.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("mbCompany") + "\r\n\r\n", m_Company);

            // NOTIFY
            sbBody.AppendFormat(UPNotify.Properties.Resources.ResourceManager.GetString("mbNOTIFY") + "\r\n",
                m_NotifyType, UPNotifyManager.GetNotifyDescription(m_NotifyType), m_NotifyUser,
                m_NotifyDate, m_NotifyGUID);

            // Request
            if (!string.IsNullOrWhiteSpace(m_RequestGUID))
            {
                // The arguments are passed in the order description, run-at date, user, date,
                // GUID. The resource placeholders must match that order. Each block after the
                // first starts with a line break to leave a blank line.
                sbBody.AppendFormat("\r\n" + UPNotify.Properties.Resources.ResourceManager.GetString("mbREQUEST") + "\r\n",
                    m_RequestDescription, m_RequestRunAtDate,
                    m_RequestUser, m_RequestDate, m_RequestGUID);

                // Task
                if (!string.IsNullOrWhiteSpace(m_Task))
                {
                    // The task line sits inside the request block, so a task without a request
                    // GUID is never printed.
                    sbBody.AppendFormat("\r\n" + UPNotify.Properties.Resources.ResourceManager.GetString("mbTASK") + "\r\n",
                        m_TaskDescription, m_Task, m_TaskStep);
                }

                // Response
                sbBody.AppendFormat("\r\n" + UPNotify.Properties.Resources.ResourceManager.GetString("mbRESPONSE") + "\r\n", m_ResponseDate);

                // For example, counts of 0, 0, 0 omit the line, while 5, 4, 1 print it.
                if (m_ResponseRecordCount != 0 || m_ResponseDoneRecord != 0 || m_ResponseBadRecord != 0)
                {
                    // A leading tab indents the detail lines under the response header written
                    // just above.
                    sbBody.AppendFormat("\t" + UPNotify.Properties.Resources.ResourceManager.GetString("mbRESPONSERECORDS") + "\r\n",
                        m_ResponseRecordCount, m_ResponseDoneRecord, m_ResponseBadRecord);
                }

                // A whitespace-only message counts as blank and is skipped.
                if (!string.IsNullOrWhiteSpace(m_ResponseMessage))
                {
                    sbBody.AppendFormat("\t" + UPNotify.Properties.Resources.ResourceManager.GetString("mbRESPONSEMESSAGE") + "\r\n", m_ResponseMessage);
                }

                if (!string.IsNullOrWhiteSpace(m_ResponseLogFile))
                {
                    // The file name is followed by the error, warning and message counts, in that
                    // order.
                    sbBody.AppendFormat("\t" + UPNotify.Properties.Resources.ResourceManager.GetString("mbRESPONSELOG") + "\r\n",
                        m_ResponseLogFile, m_ResponseLogErrors, m_ResponseLogWarnings, m_ResponseLogMessages);
                }
            }
        }
    }   // Class
}   // Namespace
