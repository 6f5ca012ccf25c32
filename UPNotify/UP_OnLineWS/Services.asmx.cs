/*
 * Exposes SOAP web methods that each build a fresh UPNotifyWebManager from the current HTTP
 * request and let it fill the XML response. The notification methods first load companies when the
 * manager allows the request. The service-control methods skip that step and act on the Windows
 * service named by NotifyService, passing the wait in minutes through.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Xml;

using UPNotify;

namespace UP_OnLineWS
{
	/// <summary>
	/// Web methods on the pending notifications and on the notify service.
	/// </summary>
	[WebService(Namespace = "urn:UP_OnLineWS/")]
	public class Services : WebService
	{
		/// <summary>
		/// The service-control methods act on this name; it matches the ServiceName that
		/// UPNotifyHandler sets for itself.
		/// </summary>
		private const string NotifyService = "UPNotifyHandler";

		internal static UPNotifyWebManager NewManager(out XmlDocument xmlResponse, bool bLoadCompanies)
		{
			UPNotifyWebManager Manager = new UPNotifyWebManager("UP_OnLine", false, HttpContext.Current.Request, out xmlResponse);

			// When IsRequestAllowed(false) refuses, companies are skipped, but the manager and its
			// xmlResponse are still returned.
			if (bLoadCompanies && Manager.IsRequestAllowed(false))
			{
				ArrayList aBadCompanies = new ArrayList();
				Manager.LoadCompanies(ref aBadCompanies);
			}

			return Manager;
		}

		[WebMethod]
		public XmlDocument EnumNotifies(string Company, string User)
		{
			XmlDocument xmlResponse;
			// xmlResponse goes by ref, so the manager's call can fill or replace it before it is
			// returned.
			NewManager(out xmlResponse, true).EnumNotifies(ref xmlResponse, Company, User);
			return xmlResponse;
		}

		[WebMethod]
		public XmlDocument DeleteNotify(string Company, string User, DateTime Date, string GUID)
		{
			XmlDocument xmlResponse;
			NewManager(out xmlResponse, true).DeleteNotify(ref xmlResponse, Company, User, Date, GUID);
			return xmlResponse;
		}

		[WebMethod]
		public XmlDocument GetNotifyServiceStatus()
		{
			XmlDocument xmlResponse;
			NewManager(out xmlResponse, false).GetServiceStatus(ref xmlResponse, NotifyService);
			return xmlResponse;
		}

		[WebMethod]
		public XmlDocument StartNotifyService(int WaitStatusMinutes)
		{
			XmlDocument xmlResponse;
			NewManager(out xmlResponse, false).StartService(ref xmlResponse, NotifyService, WaitStatusMinutes);
			return xmlResponse;
		}

		[WebMethod]
		public XmlDocument StopNotifyService(int WaitStatusMinutes)
		{
			XmlDocument xmlResponse;
			NewManager(out xmlResponse, false).StopService(ref xmlResponse, NotifyService, WaitStatusMinutes);
			return xmlResponse;
		}

		[WebMethod]
		public XmlDocument PauseNotifyService(int WaitStatusMinutes)
		{
			XmlDocument xmlResponse;
			NewManager(out xmlResponse, false).PauseService(ref xmlResponse, NotifyService, WaitStatusMinutes);
			return xmlResponse;
		}

		[WebMethod]
		public XmlDocument ContinueNotifyService(int WaitStatusMinutes)
		{
			XmlDocument xmlResponse;
			NewManager(out xmlResponse, false).ContinueService(ref xmlResponse, NotifyService, WaitStatusMinutes);
			return xmlResponse;
		}
	}
}
