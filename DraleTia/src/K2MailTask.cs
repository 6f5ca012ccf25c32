/*
 * Collects receivers and attachments for one email and sends it through either System.Net.Mail's
 * SmtpClient or AegisImplicitMail's MimeMailer, chosen in the constructor from the smtpUseAIM
 * setting. Each attachment is wrapped for the transport that flag selects and stored in the
 * matching array; each send method reads only its own array. SendEmail merges the configured
 * eMail, eMailCC and eMailBCC receivers into those added by the caller. If no To address remains,
 * it falls back to the sender. It reports success or failure through DraleTiaManager and disposes
 * the message and the client.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Xml;

namespace DraleTia
{    
    public class K2MailTask
    {
        /// <summary>
        /// Only the array matching m_UseAIMsmtp is ever filled. It stays null until the first
        /// attachment, and each later add grows it by exactly one element.
        /// </summary>
        private AegisImplicitMail.MimeAttachment[] m_AIMAttachments = null;
        private Attachment[] m_SMTPAttachments = null;
        /// <summary>
        /// Null until the first non-empty add. Duplicates are not filtered, so adding the same
        /// address twice lists it twice in the sent mail.
        /// </summary>
        private MailAddressCollection m_ReceiversTo = null;
        private MailAddressCollection m_ReceiversCC = null;
        private MailAddressCollection m_ReceiversBCC = null;
        /// <summary>
        /// Stays false when the setting is missing or not a boolean, because a failed TryParse
        /// yields false. True and False parse in any letter case, while a value such as yes selects
        /// SmtpClient.
        /// </summary>
        private bool m_UseAIMsmtp = false;

        private string m_LogSource = string.Empty;
        private string m_Log = string.Empty;
        private string m_WSFolder = string.Empty;
        private string m_CfgName = string.Empty;

        private string m_MailSubject = string.Empty;
        private string m_MailBody = string.Empty;


        /// <summary>
        /// With a null manager the log and config strings stay empty and SmtpClient is used;
        /// subject and body are stored either way.
        /// </summary>
        public K2MailTask(DraleTiaManager ServiceManager, string MailSubject, string MailBody)
        {
            if (ServiceManager != null)
            {
                m_LogSource = ServiceManager.LogSource;
                m_Log = ServiceManager.Log;
                m_WSFolder = ServiceManager.WSFolder;
                m_CfgName = ServiceManager.CfgName;
                Boolean.TryParse(ServiceManager.GetApplicationSetting("smtpUseAIM", false, "False"), out m_UseAIMsmtp);
            }
            m_MailSubject = MailSubject;
            m_MailBody = MailBody;
        }

        /// <summary>
        /// Same as the manager overload, but reads smtpUseAIM through the static
        /// GetApplicationSetting with the given folder and config name.
        /// </summary>
        public K2MailTask(string LogSource, string Log, string WSFolder, string CfgName, string MailSubject, string MailBody)
        {
            m_LogSource = LogSource;
            m_Log = Log;
            m_WSFolder = WSFolder;
            m_CfgName = CfgName;

            Boolean.TryParse(DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "smtpUseAIM", false, "False"), out m_UseAIMsmtp);

            m_MailSubject = MailSubject;
            m_MailBody = MailBody;
        }

        /// <summary>
        /// MailAddressCollection.Add splits a comma-separated string, so a string holding two
        /// addresses yields two entries. A malformed address throws FormatException to the caller,
        /// and blank input adds nothing.
        /// </summary>
        public void AddReceiversTo(string sMailReceiversTo)
        {
            if (!String.IsNullOrWhiteSpace(sMailReceiversTo))
            {
                var mailList = new MailAddressCollection();
                mailList.Add(sMailReceiversTo);
                AddReceiversTo(mailList);
            }
        }

        /// <summary>
        /// Copies each address into m_ReceiversTo, creating the list on first use, and ignores null
        /// or empty collections. Both send methods also call the string overload, so configured
        /// receivers are appended after those added earlier.
        /// </summary>
        public void AddReceiversTo(MailAddressCollection mailReceiversTo)
        {
            if ((mailReceiversTo != null) && (mailReceiversTo.Count > 0))
            {
                if (m_ReceiversTo == null)
                {
                    m_ReceiversTo = new MailAddressCollection();
                }

                foreach (var adress in mailReceiversTo)
                {
                    m_ReceiversTo.Add(adress);
                }
            }
        }

        /// <summary>
        /// Same splitting, blank-input and exception rules as AddReceiversTo, applied to the CC
        /// list.
        /// </summary>
        public void AddReceiversCC(string sMailReceiversCC)
        {
            if (!String.IsNullOrWhiteSpace(sMailReceiversCC))
            {
                var mailList = new MailAddressCollection();
                mailList.Add(sMailReceiversCC);
                AddReceiversCC(mailList);
            }
        }

        /// <summary>
        /// Copies into m_ReceiversCC, created on first use; nothing is deduplicated.
        /// </summary>
        public void AddReceiversCC(MailAddressCollection mailReceiversCC)
        {
            if ((mailReceiversCC != null) && (mailReceiversCC.Count > 0))
            {
                if (m_ReceiversCC == null)
                {
                    m_ReceiversCC = new MailAddressCollection();
                }

                foreach (var adress in mailReceiversCC)
                {
                    m_ReceiversCC.Add(adress);
                }
            }
        }

        /// <summary>
        /// Same splitting, blank-input and exception rules as AddReceiversTo, applied to the BCC
        /// list.
        /// </summary>
        public void AddReceiversBCC(string sMailReceiversBCC)
        {
            if (!String.IsNullOrWhiteSpace(sMailReceiversBCC))
            {
                var mailList = new MailAddressCollection();
                mailList.Add(sMailReceiversBCC);
                AddReceiversBCC(mailList);
            }
        }

        /// <summary>
        /// Copies into m_ReceiversBCC, created on first use; nothing is deduplicated.
        /// </summary>
        public void AddReceiversBCC(MailAddressCollection mailReceiversBCC)
        {
            if ((mailReceiversBCC != null) && (mailReceiversBCC.Count > 0))
            {
                if (m_ReceiversBCC == null)
                {
                    m_ReceiversBCC = new MailAddressCollection();
                }

                foreach (var adress in mailReceiversBCC)
                {
                    m_ReceiversBCC.Add(adress);
                }
            }
        }

        /// <summary>
        /// Does nothing for a blank path or a missing file. Errors while opening or wrapping the
        /// file are logged as MailFailed, and the attachment is skipped without telling the caller.
        /// </summary>
        public void AddAttachmentFromFile(string FilePath)
        {
            if (!String.IsNullOrWhiteSpace(FilePath) && File.Exists(FilePath))
                try
                {
                    // The stream stays open and belongs to the attachment. On the SmtpClient path
                    // it is closed when SendSMTPEmail disposes the MailMessage.
                    FileStream fileStream = File.OpenRead(FilePath);
                    if (m_UseAIMsmtp)
                    {
                        var attachment = new AegisImplicitMail.MimeAttachment(fileStream,
                                                                              System.IO.Path.GetFileName(FilePath),
                                                                              AegisImplicitMail.AttachmentLocation.InLine);
                        if (attachment != null)
                        {
                            if (m_AIMAttachments == null)
                            {
                                m_AIMAttachments = new AegisImplicitMail.MimeAttachment[1];
                            }
                            else
                            {
                                // Grows the array by one slot, copying the existing entries, and
                                // the new attachment then goes into the last slot.
                                Array.Resize<AegisImplicitMail.MimeAttachment>(ref m_AIMAttachments, m_AIMAttachments.Length + 1);
                            }
                            m_AIMAttachments[m_AIMAttachments.Length - 1] = attachment;
                        }
                    }
                    else
                    {
                        var attachment = new Attachment(fileStream, System.IO.Path.GetFileName(FilePath));
                        if (attachment != null)
                        {
                            if (m_SMTPAttachments == null)
                            {
                                m_SMTPAttachments = new Attachment[1];
                            }
                            else
                            {
                                Array.Resize<Attachment>(ref m_SMTPAttachments, m_SMTPAttachments.Length + 1);
                            }
                            m_SMTPAttachments[m_SMTPAttachments.Length - 1] = attachment;
                        }
                    }
                }
                catch (Exception e)
                {
                    XmlDocument xmlDocument = null;
                    DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.MailFailed);
                }
        }

        /// <summary>
        /// Downloads through WebClient.OpenRead and keeps the response stream open as the
        /// attachment content. Name is used as given, with no extension added. Download errors are
        /// logged as MailFailed and nothing is attached.
        /// </summary>
        public void AddAttachmentFromURL(string URL, string Name)
        {
            if (!String.IsNullOrWhiteSpace(URL))
                try
                {
                    Stream stream = new WebClient().OpenRead(URL);
                    if (m_UseAIMsmtp)
                    {
                        AegisImplicitMail.MimeAttachment attachment = new AegisImplicitMail.MimeAttachment(stream,
                                                                                                            Name,
                                                                                                            AegisImplicitMail.AttachmentLocation.InLine);
                        if (attachment != null)
                        {
                            if (m_AIMAttachments == null)
                            {
                                m_AIMAttachments = new AegisImplicitMail.MimeAttachment[1];
                            }
                            else
                            {
                                System.Array.Resize<AegisImplicitMail.MimeAttachment>(ref m_AIMAttachments, m_AIMAttachments.Length + 1);
                            }
                            m_AIMAttachments[m_AIMAttachments.Length - 1] = attachment;
                        }
                    }
                    else
                    {
                        var attachment = new Attachment(stream, Name);
                        if (attachment != null)
                        {
                            if (m_SMTPAttachments == null)
                            {
                                m_SMTPAttachments = new Attachment[1];
                            }
                            else
                            {
                                Array.Resize<Attachment>(ref m_SMTPAttachments, m_SMTPAttachments.Length + 1);
                            }
                            m_SMTPAttachments[m_SMTPAttachments.Length - 1] = attachment;
                        }
                    }
                }
                catch (Exception e)
                {
                    XmlDocument xmlDocument = null;
                    DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.MailFailed);
                }
        }

        /// <summary>
        /// Attaches Content as a plain-text file. An empty string is still attached; only null is
        /// ignored.
        /// </summary>
        public void AddAttachment(string Content, string Name)
        {
            if (Content != null)
            {
                ContentType contentType = new ContentType();
                contentType.MediaType = "text/plain";
                contentType.Name = Name;
                // Adds .txt only when Name has no extension, so report becomes report.txt, while
                // log.csv keeps its name and is still sent as text/plain.
                if (String.IsNullOrEmpty(System.IO.Path.GetExtension(Name)))
                {
                    contentType.Name += ".txt";
                }
                try
                {
                    if (m_UseAIMsmtp)
                    {
                        // The System.Net.Mail attachment here only turns the string into a stream
                        // and carries the final name; its ContentStream and Name are handed to the
                        // MimeAttachment.
                        Attachment attachment = Attachment.CreateAttachmentFromString(Content, contentType);
                        var mimeAttachment = new AegisImplicitMail.MimeAttachment(attachment.ContentStream, attachment.Name, AegisImplicitMail.AttachmentLocation.InLine);
                        if (mimeAttachment != null)
                        {
                            if (m_AIMAttachments == null)
                            {
                                m_AIMAttachments = new AegisImplicitMail.MimeAttachment[1];
                            }
                            else
                            {
                                Array.Resize<AegisImplicitMail.MimeAttachment>(ref m_AIMAttachments, m_AIMAttachments.Length + 1);
                            }
                            m_AIMAttachments[m_AIMAttachments.Length - 1] = mimeAttachment;
                        }
                    }
                    else
                    {
                        Attachment attachment = Attachment.CreateAttachmentFromString(Content, contentType);
                        if (attachment != null)
                        {
                            if (m_SMTPAttachments == null)
                            {
                                m_SMTPAttachments = new Attachment[1];
                            }
                            else
                            {
                                Array.Resize<Attachment>(ref m_SMTPAttachments, m_SMTPAttachments.Length + 1);
                            }
                            m_SMTPAttachments[m_SMTPAttachments.Length - 1] = attachment;
                        }
                    }
                }
                catch (Exception e)
                {
                    XmlDocument xmlDocument = null;
                    DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.MailFailed);
                }
            }
        }

        /// <summary>
        /// Attaches the node's OuterXml, meaning the node including its own tags, as text/xml. Name
        /// gets .xml when it has no extension, and a null node is ignored.
        /// </summary>
        public void AddAttachment(XmlNode xmlNode, string Name)
        {
            if (xmlNode != null)
            {
                var contentType = new ContentType();
                contentType.MediaType = MediaTypeNames.Text.Xml;
                contentType.Name = Name;
                if (String.IsNullOrEmpty(System.IO.Path.GetExtension(Name)))
                {
                    contentType.Name += ".xml";
                }
                try
                {
                    if (m_UseAIMsmtp)
                    {
                        Attachment attachment = Attachment.CreateAttachmentFromString(xmlNode.OuterXml, contentType);
                        var mimeAttachment = new AegisImplicitMail.MimeAttachment(attachment.ContentStream, attachment.Name, AegisImplicitMail.AttachmentLocation.InLine);
                        if (mimeAttachment != null)
                        {
                            if (m_AIMAttachments == null)
                            {
                                m_AIMAttachments = new AegisImplicitMail.MimeAttachment[1];
                            }
                            else
                            {
                                Array.Resize<AegisImplicitMail.MimeAttachment>(ref m_AIMAttachments, m_AIMAttachments.Length + 1);
                            }
                            m_AIMAttachments[m_AIMAttachments.Length - 1] = mimeAttachment;
                        }
                    }
                    else
                    {
                        Attachment attachment = Attachment.CreateAttachmentFromString(xmlNode.OuterXml, contentType);
                        if (attachment != null)
                        {
                            if (m_SMTPAttachments == null)
                            {
                                m_SMTPAttachments = new Attachment[1];
                            }
                            else
                            {
                                Array.Resize<Attachment>(ref m_SMTPAttachments, m_SMTPAttachments.Length + 1);
                            }
                            m_SMTPAttachments[m_SMTPAttachments.Length - 1] = attachment;
                        }
                    }
                }
                catch (Exception e)
                {
                    XmlDocument xmlDocument = null;
                    DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.MailFailed);
                }
            }
        }

        /// <summary>
        /// Builds a SmtpClient from GetSMTPSettings. If those settings select the AIM transport, it
        /// returns null along with a null sender, and SendSMTPEmail then fails inside its try and
        /// logs MailFailed. So smtpUseAIM and the SMTP settings must agree.
        /// </summary>
        private SmtpClient NewSmtpClient(out MailAddress Sender)
        {
            string host;
            int port;
            string user;
            string password;
            string senderAdress;
            string senderDisplayName;
            int timeout;
            bool sslEnable;
            bool isAIM;
            AegisImplicitMail.SslMode sslType;
            DraleTiaManager.GetSMTPSettings(m_WSFolder, m_CfgName, out isAIM, out host, out port, out user, out password, out timeout, out sslEnable, out sslType, out senderAdress, out senderDisplayName);

            if (!isAIM)
            {
                var smtpClient = new SmtpClient(host, port);

                if (!String.IsNullOrWhiteSpace(user))
                {
                    // Credentials are set only for a non-blank user; otherwise the client sends
                    // without them.
                    smtpClient.Credentials = new NetworkCredential(user, password);
                }
                smtpClient.EnableSsl = sslEnable;
                // SmtpClient.Timeout is measured in milliseconds.
                smtpClient.Timeout = timeout;

                if (!String.IsNullOrWhiteSpace(senderDisplayName))
                {
                    // The display name is encoded as UTF-8 in the From header; an invalid
                    // senderAdress throws FormatException here, inside the caller's try.
                    Sender = new MailAddress(senderAdress, senderDisplayName, System.Text.Encoding.UTF8);
                }
                else
                {
                    Sender = new MailAddress(senderAdress);
                }

                return smtpClient;
            }

            Sender = null;
            return null;
        }

        /// <summary>
        /// Counterpart of NewSmtpClient for MimeMailer: it returns a client only when the settings
        /// select AIM. User and password are set even when blank, with Base64 authentication and
        /// the configured SSL mode.
        /// </summary>
        private AegisImplicitMail.MimeMailer NewAIMSmtpClient(out MailAddress Sender)
        {
            string host;
            int port;
            string user;
            string password;
            string senderAdress;
            string senderDisplayName;
            int timeout;
            bool sslEnable;
            bool isAIM;
            AegisImplicitMail.SslMode sslType;
            DraleTiaManager.GetSMTPSettings(m_WSFolder, m_CfgName, out isAIM, out host, out port, out user, out password, out timeout, out sslEnable, out sslType, out senderAdress, out senderDisplayName);

            if (isAIM)
            {
                var smtpImplicitClient = new AegisImplicitMail.MimeMailer(host, port);
                smtpImplicitClient.User = user;
                smtpImplicitClient.Password = password;
                smtpImplicitClient.SslType = sslType;
                smtpImplicitClient.AuthenticationMode = AegisImplicitMail.AuthenticationType.Base64;
                smtpImplicitClient.Timeout = timeout;

                if (!String.IsNullOrWhiteSpace(senderDisplayName))
                {
                    // MimeMailAddress goes out through the MailAddress parameter, so SendAIMEmail
                    // can use the same value for From and for the fallback To.
                    Sender = new AegisImplicitMail.MimeMailAddress(senderAdress, senderDisplayName, System.Text.Encoding.UTF8);
                    return smtpImplicitClient;
                }
                
                Sender = new AegisImplicitMail.MimeMailAddress(senderAdress);
                return smtpImplicitClient;
            }

            Sender = null;
            return null;
        }

        /// <summary>
        /// Subclasses can override this to add body text. It runs after the no-receiver notice has
        /// been placed, so any added text follows that notice. A blank m_MailBody adds nothing.
        /// </summary>
        protected virtual void AppendBody(ref StringBuilder sbBody)
        {
            if (!String.IsNullOrWhiteSpace(m_MailBody))
            {
                sbBody.Append(m_MailBody);
            }
        }

        /// <summary>
        /// Returns true only when the chosen transport sent without an exception. Errors are logged
        /// rather than thrown, so false is the only failure signal the caller gets.
        /// </summary>
        public bool SendEmail()
        {
            if (m_UseAIMsmtp)
            {
                return SendAIMEmail();
            }

            return SendSMTPEmail();
        }

        /// <summary>
        /// The order of steps matters. Receivers are merged before From is set so the To count can
        /// be tested. The body is built after the optional notice, and attachments are added last
        /// before Send.
        /// </summary>
        protected bool SendSMTPEmail()
        {
            SmtpClient client = null;
            MailMessage email = null;
            try
            {
                client = NewSmtpClient(out MailAddress sender);

                // These settings are read on every send; an empty setting adds nothing, because
                // the string overloads skip blank input.
                string sReceiversTo = DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "eMail", false, "");
                string sReceiversCC = DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "eMailCC", false, "");
                string sReceiversBCC = DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "eMailBCC", false, "");

                email = new MailMessage();

                AddReceiversTo(sReceiversTo);
                if (m_ReceiversTo != null)
                {
                    foreach (MailAddress receiver in m_ReceiversTo)
                    {
                        email.To.Add(receiver);
                    }
                }

                AddReceiversCC(sReceiversCC);
                if (m_ReceiversCC != null)
                {
                    foreach (MailAddress receiver in m_ReceiversCC)
                    {
                        email.CC.Add(receiver);
                    }
                }

                AddReceiversBCC(sReceiversBCC);
                if (m_ReceiversBCC != null)
                {
                    foreach (MailAddress receiver in m_ReceiversBCC)
                    {
                        email.Bcc.Add(receiver);
                    }
                }

                email.From = sender;
                var sb = new StringBuilder(200);
                // Only To is counted, so a mail with only CC or BCC receivers also goes to the
                // sender and starts with the mbNOReceiver notice followed by a blank line.
                if (email.To.Count == 0)
                {
                    email.To.Add(sender);
                    sb.Append(Properties.Resources.ResourceManager.GetString("mbNOReceiver") + "\r\n\r\n");
                }

                AppendBody(ref sb);

                email.Body = sb.ToString();
                email.BodyEncoding = System.Text.Encoding.UTF8;
                email.Subject = m_MailSubject;
                email.SubjectEncoding = System.Text.Encoding.UTF8;

                if (m_SMTPAttachments != null)
                {
                    foreach (Attachment attachment in m_SMTPAttachments)
                    {
                        email.Attachments.Add(attachment);
                    }
                }

                client.Send(email);
                XmlDocument xmlDocument = null;
                // Logs subject and body as MailSent; the logged body includes the notice when one
                // was added.
                DraleTiaManager.ReportInformation(false, ref xmlDocument, m_LogSource, m_Log, email.Subject + "\r\n\r\n" + email.Body, (int)DraleTiaManager.K2LogOperation.MailSent);
                return true;
            }
            catch (Exception e)
            {
                XmlDocument xmlDocument = null;
                // Any failure ends here and is logged as MailFailed: settings, address parsing, a
                // null client or the server refusing the mail.
                DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.MailFailed);
            }
            finally
            {
                // Disposing the MailMessage also disposes its attachments and their streams, so
                // after this call the stored attachments hold closed streams.
                email?.Dispose();
                client?.Dispose();
            }

            return false;
        }


        /// <summary>
        /// Follows the same sequence as SendSMTPEmail, using MimeMailer, MimeMailMessage and
        /// m_AIMAttachments. A null client from NewAIMSmtpClient makes the send fail inside the
        /// try, where it is logged as MailFailed.
        /// </summary>
        protected bool SendAIMEmail()
        {
            AegisImplicitMail.MimeMailer client = null;
            AegisImplicitMail.MimeMailMessage email = null;
            try
            {
                client = NewAIMSmtpClient(out MailAddress sender);

                string sReceiversTo = DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "eMail", false, "");
                string sReceiversCC = DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "eMailCC", false, "");
                string sReceiversBCC = DraleTiaManager.GetApplicationSetting(m_WSFolder, m_CfgName, "eMailBCC", false, "");

                email = new AegisImplicitMail.MimeMailMessage();

                AddReceiversTo(sReceiversTo);
                if (m_ReceiversTo != null)
                {
                    foreach (MailAddress receiver in m_ReceiversTo)
                    {
                        email.To.Add(receiver);
                    }
                }

                AddReceiversCC(sReceiversCC);
                if (m_ReceiversCC != null)
                {
                    foreach (MailAddress receiver in m_ReceiversCC)
                    {
                        email.CC.Add(receiver);
                    }
                }

                AddReceiversBCC(sReceiversBCC);
                if (m_ReceiversBCC != null)
                {
                    foreach (MailAddress receiver in m_ReceiversBCC)
                    {
                        email.Bcc.Add(receiver);
                    }
                }

                email.From = sender;
                var sb = new StringBuilder(200);
                if (email.To.Count == 0)
                {
                    email.To.Add(sender);
                    sb.Append(Properties.Resources.ResourceManager.GetString("mbNOReceiver") + "\r\n\r\n");
                }

                AppendBody(ref sb);

                email.Body = sb.ToString();
                email.BodyEncoding = System.Text.Encoding.UTF8;
                email.Subject = m_MailSubject;
                email.SubjectEncoding = System.Text.Encoding.UTF8;

                if (m_AIMAttachments != null)
                {
                    foreach (AegisImplicitMail.MimeAttachment attachment in m_AIMAttachments)
                    {
                        email.Attachments.Add(attachment);
                    }
                }

                client.Send(email);

                XmlDocument xmlDocument = null;
                // Like the SmtpClient path, this logs subject and body, including any no-receiver
                // notice, before returning true.
                DraleTiaManager.ReportInformation(false, ref xmlDocument, m_LogSource, m_Log, email.Subject + "\r\n\r\n" + email.Body, (int)DraleTiaManager.K2LogOperation.MailSent);
                return true;
            }
            catch (Exception e)
            {
                XmlDocument xmlDocument = null;
                DraleTiaManager.ReportException(false, ref xmlDocument, m_LogSource, m_Log, e, (int)DraleTiaManager.K2LogError.MailFailed);
            }
            finally
            {
                email?.Dispose();
                client?.Dispose();
            }

            return false;
        }
    }
}
