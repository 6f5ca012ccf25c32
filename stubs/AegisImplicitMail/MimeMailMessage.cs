// Stand-in for the AegisImplicitMail package ("AIM"), which is not served here: only the members
// K2MailTask calls, written from its calls. The message, its addresses and attachments are the
// System.Net.Mail ones; MimeMailer writes them out as MIME.
using System;
using System.IO;
using System.Net.Mail;

namespace AegisImplicitMail
{
	public enum AttachmentLocation
	{
		InLine,
	}

	public class MimeMailAddress : MailAddress
	{
		public MimeMailAddress(string address)
			: base(address)
		{
		}

		public MimeMailAddress(string address, string displayName, System.Text.Encoding displayNameEncoding)
			: base(address, displayName, displayNameEncoding)
		{
		}
	}

	public class MimeAttachment : Attachment
	{
		public MimeAttachment(Stream contentStream, string name, AttachmentLocation location)
			: base(contentStream, name)
		{
			ContentDisposition.Inline = (location == AttachmentLocation.InLine);
		}
	}

	public class MimeMailMessage : MailMessage
	{
	}
}
