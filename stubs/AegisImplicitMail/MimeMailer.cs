// Stand-in for the AegisImplicitMail package ("AIM"), which is not served here: only the members
// K2MailTask calls, written from its calls. It sends for real over SMTP (EHLO, AUTH LOGIN when a
// user is set, MAIL FROM, RCPT TO, DATA, QUIT), with TLS from the first byte for SslMode.Ssl.
using System;
using System.IO;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;

namespace AegisImplicitMail
{
	public enum SslMode
	{
		None,
		Ssl,
	}

	public enum AuthenticationType
	{
		Base64,
	}

	public class MimeMailer : IDisposable
	{
		private string m_Host;
		private int m_Port;
		private StreamReader m_Reader;
		private Stream m_Stream;

		public string User { get; set; }
		public string Password { get; set; }
		public SslMode SslType { get; set; }
		public AuthenticationType AuthenticationMode { get; set; }
		public int Timeout { get; set; }

		public MimeMailer(string host, int port)
		{
			m_Host = host;
			m_Port = port;
			Timeout = 100000;
		}

		public void Send(MimeMailMessage message)
		{
			using (TcpClient tcp = new TcpClient())
			{
				tcp.ReceiveTimeout = Timeout;
				tcp.SendTimeout = Timeout;

				if (!tcp.ConnectAsync(m_Host, m_Port).Wait(Timeout))
					throw new SmtpException(SmtpStatusCode.ServiceNotAvailable, "Connection to " + m_Host + ":" + m_Port + " timed out.");

				m_Stream = tcp.GetStream();
				if (SslType == SslMode.Ssl)
				{
					// the certificate is checked as SmtpClient does: by the application's callback when it set one
					SslStream ssl = new SslStream(m_Stream, false, (sender, certificate, chain, errors) =>
						(System.Net.ServicePointManager.ServerCertificateValidationCallback != null) ?
							System.Net.ServicePointManager.ServerCertificateValidationCallback(sender, certificate, chain, errors) :
							errors == SslPolicyErrors.None);

					ssl.AuthenticateAsClient(m_Host);
					m_Stream = ssl;
				}
				m_Reader = new StreamReader(m_Stream, Encoding.ASCII);

				Reply(220);
				Command("EHLO " + System.Net.Dns.GetHostName(), 250);

				if (!string.IsNullOrEmpty(User))
				{
					Command("AUTH LOGIN", 334);
					Command(Convert.ToBase64String(Encoding.UTF8.GetBytes(User)), 334);
					Command(Convert.ToBase64String(Encoding.UTF8.GetBytes(Password ?? "")), 235);
				}

				Command("MAIL FROM:<" + message.From.Address + ">", 250);

				foreach (MailAddressCollection list in new MailAddressCollection[] { message.To, message.CC, message.Bcc })
				{
					foreach (MailAddress address in list)
						Command("RCPT TO:<" + address.Address + ">", 250);
				}

				Command("DATA", 354);

				StringBuilder sb = new StringBuilder(1000);
				foreach (string line in MimeText(message).Split(new string[] { "\r\n" }, StringSplitOptions.None))
					sb.Append(line.StartsWith(".") ? "." + line : line).Append("\r\n");

				Command(sb.ToString() + ".", 250);
				Command("QUIT", 221);
			}
		}

		public void Dispose()
		{
			// each Send opens and closes its own connection: nothing is held between sends
		}

		private void Command(string text, int expected)
		{
			byte[] data = Encoding.ASCII.GetBytes(text + "\r\n");
			m_Stream.Write(data, 0, data.Length);
			m_Stream.Flush();
			Reply(expected);
		}

		private void Reply(int expected)
		{
			string line;
			do
			{
				line = m_Reader.ReadLine();
				if (line == null || line.Length < 3)
					throw new SmtpException(SmtpStatusCode.GeneralFailure, "Connection closed by the SMTP server.");
			}
			while (line.Length > 3 && line[3] == '-');

			int code;
			if (!int.TryParse(line.Substring(0, 3), out code) || code / 100 != expected / 100)
				throw new SmtpException((SmtpStatusCode)code, line);
		}

		private static bool IsAscii(string text)
		{
			foreach (char c in text)
			{
				if (c > 126)
					return false;
			}
			return true;
		}

		private static string Header(string text, Encoding encoding)
		{
			if (IsAscii(text))
				return text;

			return "=?" + (encoding ?? Encoding.UTF8).WebName + "?B?" + Convert.ToBase64String((encoding ?? Encoding.UTF8).GetBytes(text)) + "?=";
		}

		private static string Address(MailAddress address)
		{
			if (string.IsNullOrEmpty(address.DisplayName))
				return "<" + address.Address + ">";

			if (IsAscii(address.DisplayName))
				return "\"" + address.DisplayName.Replace("\"", "'") + "\" <" + address.Address + ">";

			return Header(address.DisplayName, Encoding.UTF8) + " <" + address.Address + ">";
		}

		private static string Addresses(MailAddressCollection list)
		{
			string[] items = new string[list.Count];
			for (int i = 0; i < list.Count; i++)
				items[i] = Address(list[i]);

			return string.Join(", ", items);
		}

		private static string Base64Lines(byte[] data)
		{
			return Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks);
		}

		private static void AppendBody(StringBuilder sb, MailMessage message)
		{
			string body = (message.Body ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
			Encoding encoding = message.BodyEncoding ?? Encoding.UTF8;

			sb.Append("Content-Type: " + (message.IsBodyHtml ? "text/html" : "text/plain") + "; charset=" + encoding.WebName + "\r\n");
			if (IsAscii(body))
				sb.Append("Content-Transfer-Encoding: 7bit\r\n\r\n").Append(body).Append("\r\n");
			else
				sb.Append("Content-Transfer-Encoding: base64\r\n\r\n").Append(Base64Lines(encoding.GetBytes(body))).Append("\r\n");
		}

		private static string MimeText(MimeMailMessage message)
		{
			StringBuilder sb = new StringBuilder(1000);

			sb.Append("From: " + Address(message.From) + "\r\n");
			if (message.To.Count > 0)
				sb.Append("To: " + Addresses(message.To) + "\r\n");
			if (message.CC.Count > 0)
				sb.Append("Cc: " + Addresses(message.CC) + "\r\n");
			sb.Append("Subject: " + Header(message.Subject ?? "", message.SubjectEncoding) + "\r\n");
			sb.Append("Date: " + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture) + DateTime.Now.ToString("zzz").Replace(":", "") + "\r\n");
			sb.Append("MIME-Version: 1.0\r\n");

			if (message.Attachments.Count == 0)
			{
				AppendBody(sb, message);
				return sb.ToString();
			}

			string boundary = "--=_" + Guid.NewGuid().ToString("N");
			sb.Append("Content-Type: multipart/mixed; boundary=\"" + boundary + "\"\r\n\r\n");

			sb.Append("--" + boundary + "\r\n");
			AppendBody(sb, message);

			foreach (Attachment attachment in message.Attachments)
			{
				MemoryStream content = new MemoryStream();
				attachment.ContentStream.CopyTo(content);

				sb.Append("--" + boundary + "\r\n");
				sb.Append("Content-Type: " + attachment.ContentType.MediaType + "; name=\"" + Header(attachment.Name ?? "", Encoding.UTF8) + "\"\r\n");
				sb.Append("Content-Disposition: " + (attachment.ContentDisposition.Inline ? "inline" : "attachment") + "; filename=\"" + Header(attachment.Name ?? "", Encoding.UTF8) + "\"\r\n");
				sb.Append("Content-Transfer-Encoding: base64\r\n\r\n");
				sb.Append(Base64Lines(content.ToArray())).Append("\r\n");
			}

			sb.Append("--" + boundary + "--\r\n");
			return sb.ToString();
		}
	}
}
