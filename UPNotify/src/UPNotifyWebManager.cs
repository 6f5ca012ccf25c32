/*
 * A web service version of UPNotifyManager that answers web methods by writing into an XML
 * document. The constructor creates that document with a root element named after the manager.
 * EnumNotifies and DeleteNotify both check IsRequestAllowed first and append their results under
 * the root. Both finish with AddWebLogToXml, whether or not the request was allowed. EnumNotifies
 * visits each configured company that matches the filter and loads its notify rows for a user. It
 * writes Company, Notify, Request, Task and Response elements. An attribute is added only when its
 * column is not null and holds a non-empty or positive value. The timer and log properties return
 * fixed values because this manager is not driven by timers.
 */
using System;
using System.Xml;
using System.Text;
using System.Data.SqlClient;
using System.Web;
using System.Data;

namespace UPNotify
{
    /// <summary>
    /// Web service manager for web methods.
    /// </summary>
    public class UPNotifyWebManager : UPNotifyManager
    {
        /// <summary>
        /// UP Web service folder.
        /// </summary>
        public override string WSFolder
        {
            // A fixed folder name, the same for every instance.
            get { return "UP_OnLineWS"; }
        }

        /// <summary>
        /// UP Service log source.
        /// </summary>
        public override string LogSource
        {
            // Anything that copies LogSource or Log from this manager, such as the maintenance
            // task, receives empty strings.
            get { return ""; }
        }

        /// <summary>
        /// UP Service log.
        /// </summary>
        public override string Log
        {
            get { return ""; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Verbose"></param>
        /// <param name="Request"></param>
        public UPNotifyWebManager(string Name, bool Verbose, HttpRequest Request, out XmlDocument xmlResponse)
            : base(Name, Verbose, Request)
        {
            // An out parameter must be assigned before the constructor returns.
            xmlResponse = new XmlDocument();

            if (xmlResponse != null)
            {
                // Every later method appends under DocumentElement, so this root element must
                // exist before they run.
                xmlResponse.AppendChild(xmlResponse.CreateElement(this.m_Name));
            }
        }

        /// <summary>
        /// Logic for EnumNotifies.
        /// </summary>
        /// <param name="xmlResponse"></param>
        /// <param name="Company"></param>
        /// <param name="User"></param>
        public void EnumNotifies(ref XmlDocument xmlResponse, string Company, string User)
        {
            // When the request is refused, no data is added, but the web log is still appended
            // below.
            if (IsRequestAllowed(true))
            {
                // Company elements appear in the same order as m_aCompanies.
                foreach (UPService.MIVANOCompany c in m_aCompanies)
                {
                    // A null, empty or whitespace filter matches every company. Any other value
                    // must equal the company code exactly. For example, "" lists all companies,
                    // while "A" lists only company A.
                    if (c.Company == Company || string.IsNullOrWhiteSpace(Company))
                    {
                        // A new adapter and connection are created for each matching company, so
                        // each query runs against that company's own database.
                        M4GOUPNotifyTableAdapters.UP_OnLine_NotifyTableAdapter daNotify = new M4GOUPNotifyTableAdapters.UP_OnLine_NotifyTableAdapter();
                        daNotify.Connection = c.NewSqlConnection();

                        // A fresh table for each company keeps rows from different companies
                        // apart.
                        M4GOUPNotify.UP_OnLine_NotifyDataTable dtNotifies = new M4GOUPNotify.UP_OnLine_NotifyDataTable();
                        daNotify.Enum(dtNotifies, User);

                        // A company with no rows gets no element. An empty result is just the root
                        // plus the web log.
                        if (dtNotifies.Count > 0)
                        {
                            XmlElement eCompany = xmlResponse.CreateElement("Company");
                            xmlResponse.DocumentElement.AppendChild(eCompany);
                            XmlAttribute aName = xmlResponse.CreateAttribute("name");
                            aName.Value = c.Company;
                            eCompany.Attributes.Append(aName);

                            foreach (M4GOUPNotify.UP_OnLine_NotifyRow r in dtNotifies)
                            {
                                XmlElement eNotify = xmlResponse.CreateElement("Notify");
                                eCompany.AppendChild(eNotify);

                                XmlAttribute aUser = xmlResponse.CreateAttribute("user");
                                aUser.Value = r.NotifyUser;
                                eNotify.Attributes.Append(aUser);

                                // A date is written only when it is above MinValue and its year is
                                // 1900 or later. For example, 1899-12-30 is left out.
                                if (r.NotifyDate > DateTime.MinValue)
                                {
                                    if (r.NotifyDate.Year >= 1900)
                                    {
                                        XmlAttribute adate = xmlResponse.CreateAttribute("date");
                                        // The "s" format with invariant info gives sortable text
                                        // such as 2020-01-31T08:05:00, the same on any server
                                        // locale.
                                        adate.Value = r.NotifyDate.ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                        eNotify.Attributes.Append(adate);
                                    }
                                }

                                // The guid and type attributes are written for every notify row.
                                XmlAttribute aguid = xmlResponse.CreateAttribute("guid");
                                aguid.Value = r.NotifyGUID;
                                eNotify.Attributes.Append(aguid);

                                XmlAttribute atype = xmlResponse.CreateAttribute("type");
                                // Invariant formatting keeps the number text independent of the
                                // server culture.
                                atype.Value = r.NotifyType.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                eNotify.Attributes.Append(atype);

                                // Each nullable column is tested for DBNull before it is read,
                                // because reading a typed-dataset column that holds DBNull throws.
                                // An empty string also omits the attribute.
                                if (!r.IsEMailToNull() && !string.IsNullOrEmpty(r.EMailTo))
                                {
                                    XmlAttribute aEMailTo = xmlResponse.CreateAttribute("emailto");
                                    aEMailTo.Value = r.EMailTo;
                                    eNotify.Attributes.Append(aEMailTo);
                                }

                                if (!r.IsEMailCCNull() && !string.IsNullOrEmpty(r.EMailCC))
                                {
                                    XmlAttribute aEMailCC = xmlResponse.CreateAttribute("emailcc");
                                    aEMailCC.Value = r.EMailCC;
                                    eNotify.Attributes.Append(aEMailCC);
                                }

                                if (!r.IsEMailBCCNull() && !string.IsNullOrEmpty(r.EMailBCC))
                                {
                                    XmlAttribute aEMailBCC = xmlResponse.CreateAttribute("emailbcc");
                                    aEMailBCC.Value = r.EMailBCC;
                                    eNotify.Attributes.Append(aEMailBCC);
                                }

                                // A Request element appears only when the row has a request GUID.
                                // Task elements can exist only inside it.
                                if (!r.IsRequestGUIDNull() && !string.IsNullOrEmpty(r.RequestGUID))
                                {
                                    // Request: | User | Date | Description | RunAtDate | GUID |
                                    XmlElement eRequest = xmlResponse.CreateElement("Request");
                                    eNotify.AppendChild(eRequest);

                                    if (!r.IsRequestUserNull() && !string.IsNullOrEmpty(r.RequestUser))
                                    {
                                        XmlAttribute aRequestUser = xmlResponse.CreateAttribute("user");
                                        aRequestUser.Value = r.RequestUser;
                                        eRequest.Attributes.Append(aRequestUser);
                                    }

                                    // The request date follows the same rule as the notify date:
                                    // not null, above MinValue and year 1900 or later.
                                    if (!r.IsRequestDateNull() && r.RequestDate > DateTime.MinValue)
                                    {
                                        if (r.RequestDate.Year >= 1900)
                                        {
                                            XmlAttribute adate = xmlResponse.CreateAttribute("date");
                                            adate.Value = r.RequestDate.ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                            eRequest.Attributes.Append(adate);
                                        }
                                    }

                                    XmlAttribute aRequestguid = xmlResponse.CreateAttribute("guid");
                                    aRequestguid.Value = r.RequestGUID;
                                    eRequest.Attributes.Append(aRequestguid);

                                    // The run-at date is written as "runat" under the same date
                                    // rule.
                                    if (!r.IsRequestRunAtDateNull() && r.RequestRunAtDate > DateTime.MinValue)
                                    {
                                        if (r.RequestRunAtDate.Year >= 1900)
                                        {
                                            XmlAttribute aRunAtDate = xmlResponse.CreateAttribute("runat");
                                            aRunAtDate.Value = r.RequestRunAtDate.ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                            eRequest.Attributes.Append(aRunAtDate);
                                        }
                                    }

                                    if (!r.IsRequestDescriptionNull() && !string.IsNullOrEmpty(r.RequestDescription))
                                    {
                                        XmlAttribute adescription = xmlResponse.CreateAttribute("description");
                                        adescription.Value = r.RequestDescription;
                                        eRequest.Attributes.Append(adescription);
                                    }

                                    // The Task element is nested under Request, so a task on a row
                                    // without a request GUID is not emitted.
                                    if (!r.IsTaskNull() && !string.IsNullOrEmpty(r.Task))
                                    {
                                        // Task: Task | TaskStep
                                        XmlElement eTask = xmlResponse.CreateElement("Task");
                                        eRequest.AppendChild(eTask);

                                        // Only the text "1" produces old="True"; any other value,
                                        // or a null, leaves the attribute out.
                                        if (!r.IsOldTaskNull() && r.OldTask == "1")
                                        {
                                            XmlAttribute aOldTask = xmlResponse.CreateAttribute("old");
                                            aOldTask.Value = bool.TrueString;
                                            eTask.Attributes.Append(aOldTask);
                                        }

                                        XmlAttribute aTask = xmlResponse.CreateAttribute("code");
                                        aTask.Value = r.Task;
                                        eTask.Attributes.Append(aTask);

                                        // Step is written only when it is positive, so a step of 0
                                        // is omitted.
                                        if (!r.IsTaskStepNull() && r.TaskStep > 0)
                                        {
                                            XmlAttribute aTaskStep = xmlResponse.CreateAttribute("step");
                                            aTaskStep.Value = r.TaskStep.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eTask.Attributes.Append(aTaskStep);
                                        }
                                    }
                                }

                                // Response is a sibling of Request under Notify and does not
                                // depend on a request GUID, unlike in the mail body.
                                if (!r.IsResponseDateNull() && r.ResponseDate > DateTime.MinValue)
                                {
                                    // The Response element is created only when the date passes
                                    // the 1900 check, so a row without a valid date loses all its
                                    // response fields.
                                    if (r.ResponseDate.Year >= 1900)
                                    {
                                        // Response: Date | Message | Record | RecordOK | RecordKO | Log | LogErrors | LogWarnings | LogMessages
                                        XmlElement eResponse = xmlResponse.CreateElement("Response");
                                        eNotify.AppendChild(eResponse);

                                        XmlAttribute aResponseDate = xmlResponse.CreateAttribute("date");
                                        aResponseDate.Value = r.ResponseDate.ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                        eResponse.Attributes.Append(aResponseDate);

                                        if (!r.IsResponseMessageNull() && !string.IsNullOrEmpty(r.ResponseMessage))
                                        {
                                            XmlAttribute aResponseMessage = xmlResponse.CreateAttribute("message");
                                            aResponseMessage.Value = r.ResponseMessage;
                                            eResponse.Attributes.Append(aResponseMessage);
                                        }

                                        // Each count is written only when positive. The order is
                                        // record, recordKO, recordOK.
                                        if (!r.IsResponseRecordCountNull() && r.ResponseRecordCount > 0)
                                        {
                                            XmlAttribute aResponseRecords = xmlResponse.CreateAttribute("record");
                                            aResponseRecords.Value = r.ResponseRecordCount.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eResponse.Attributes.Append(aResponseRecords);
                                        }
                                        
                                        if (!r.IsResponseBadRecordNull() && r.ResponseBadRecord > 0)
                                        {
                                            XmlAttribute aResponseBadRecords = xmlResponse.CreateAttribute("recordKO");
                                            aResponseBadRecords.Value = r.ResponseBadRecord.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eResponse.Attributes.Append(aResponseBadRecords);
                                        }

                                        if (!r.IsResponseDoneRecordNull() && r.ResponseDoneRecord > 0)
                                        {
                                            XmlAttribute aResponseDoneRecords = xmlResponse.CreateAttribute("recordOK");
                                            aResponseDoneRecords.Value = r.ResponseDoneRecord.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eResponse.Attributes.Append(aResponseDoneRecords);
                                        }

                                        // The log file name and the three log counts are written
                                        // independently of each other. Counts can appear without a
                                        // "log" attribute.
                                        if (!r.IsResponseLogFileNull() && !string.IsNullOrEmpty(r.ResponseLogFile))
                                        {
                                            XmlAttribute aResponseLogFile = xmlResponse.CreateAttribute("log");
                                            aResponseLogFile.Value = r.ResponseLogFile;
                                            eResponse.Attributes.Append(aResponseLogFile);
                                        }

                                        if (!r.IsResponseLogErrorsNull() && r.ResponseLogErrors > 0)
                                        {
                                            XmlAttribute aResponseLogErrors = xmlResponse.CreateAttribute("logErrors");
                                            aResponseLogErrors.Value = r.ResponseLogErrors.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eResponse.Attributes.Append(aResponseLogErrors);
                                        }

                                        if (!r.IsResponseLogWarningsNull() && r.ResponseLogWarnings > 0)
                                        {
                                            XmlAttribute aResponseLogWarnings = xmlResponse.CreateAttribute("logWarnings");
                                            aResponseLogWarnings.Value = r.ResponseLogWarnings.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eResponse.Attributes.Append(aResponseLogWarnings);
                                        }

                                        if (!r.IsResponseLogMessagesNull() && r.ResponseLogMessages > 0)
                                        {
                                            XmlAttribute aResponseLogMessages = xmlResponse.CreateAttribute("logMessages");
                                            aResponseLogMessages.Value = r.ResponseLogMessages.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                            eResponse.Attributes.Append(aResponseLogMessages);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // One information entry is logged per allowed call, after all companies, even when
                // nothing was found.
                ReportInformation(UPNotify.Properties.Resources.ResourceManager.GetString("notifyEnum"), (int)UPLogOperation.NotifyEnum, true);
            }

            // This runs outside the permission check, so refused requests still return the web
            // log.
            AddWebLogToXml(ref xmlResponse);
        }

        /// <summary>
        /// Logic for DeleteNotify.
        /// </summary>
        /// <param name="xmlResponse"></param>
        /// <param name="Company"></param>
        /// <param name="User"></param>
        /// <param name="Date"></param>
        /// <param name="GUID"></param>
        public void DeleteNotify(ref XmlDocument xmlResponse, string Company, string User, DateTime Date, string GUID)
        {
            // The same permission check as EnumNotifies. A refused call adds no Deleted element.
            if (IsRequestAllowed(true))
            {
                XmlElement eDeleted = xmlResponse.CreateElement("Deleted");
                // The bool result of the overload is written as text, "True" or "False".
                eDeleted.InnerText = DeleteNotify(Company, User, Date, GUID).ToString();
                // The Deleted element goes directly under the root.
                xmlResponse.DocumentElement.AppendChild(eDeleted);
            }

            // The web log is appended whether the delete ran or not.
            AddWebLogToXml(ref xmlResponse);
        }

        // Not relevant
        protected override string FirstTimerSetting { get { return string.Empty; } }  
        /// <summary>
        /// These timer and recovery overrides return empty strings and false, because the web
        /// manager never schedules timed work.
        /// </summary>
        protected override string FirstTimerDefault { get { return string.Empty; } }
        protected override string NormalTimerSetting { get { return string.Empty; } }  
        protected override string NormalTimerDefault { get { return string.Empty; } }
        protected override string RecoverTimerSetting { get { return string.Empty; } }
        protected override string RecoverTimerDefault { get { return string.Empty; } }
        protected override bool IsRecovering { get { return false; } }
        protected override string TimerTick { get { return string.Empty; } }
   }    // Class
}     // Namespace
