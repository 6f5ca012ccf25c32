/*
 * A WinForms window reads the notify service's settings, checked services and web-method rules
 * through one shared UPSvcConfigManager, shows them in text fields and list views, and edits them
 * through modal dialogs. Each of the three pages is written back by its own save button, while the
 * database, password and request-service dialogs write their settings as soon as they close with
 * OK. Each page has a dirty flag that loading or saving clears and any edit sets, and closing the
 * window while a flag is set asks for confirmation. The list views hold their data as display
 * strings, and the save handlers parse those strings back into K2CheckService and K2CheckRequest
 * arrays, so the show and save code must use the same formats. Refreshing notifications, the
 * password dialog and database maintenance each call LoadCompanies first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DraleTia;
using UPNotify;
using UPService;
using UPSvcConfig.Properties;

namespace UPSvcConfig
{
	/// <summary>
	/// Main window: shows the settings of UPService.dll.config beside the program, edits them
	/// through the dialogs and drives the notify service's jobs.
	/// </summary>
	public partial class UPSvcConfig : Form
	{
		/// <summary>
		/// Shared by every handler; it is built in the constructor, before Load first uses it to
		/// fill the pages.
		/// </summary>
		private UPSvcConfigManager m_Manager;

		/// <summary>
		/// Dirty flag for the notify settings page; ShowSettings and btnSave_Click clear it and
		/// Settings_Changed sets it.
		/// </summary>
		private bool m_bSettingsChanged;
		/// <summary>
		/// Dirty flag for the checked-services list; the add, edit and remove handlers set it, and
		/// ShowCheckServices and btnServicesSave_Click clear it.
		/// </summary>
		private bool m_bServicesChanged;
		/// <summary>
		/// Dirty flag for the web-methods list; its add, edit and remove handlers set it, and a
		/// reload or a save clears it.
		/// </summary>
		private bool m_bMethodsChanged;

		public UPSvcConfig()
		{
			// UI culture, when the settings name one
			if (!string.IsNullOrWhiteSpace(Settings.Default.Culture))
			{
				// This runs before InitializeComponent so that the form's localized resources load
				// in the chosen culture. A culture name that is not recognized makes the
				// CultureInfo constructor throw.
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Settings.Default.Culture);
			}

			InitializeComponent();

			// The combo holds the boxed enum values themselves. That lets ShowSettings select an
			// item by assigning an SslMode, and lets btnSave_Click cast SelectedItem straight
			// back.
			foreach (AegisImplicitMail.SslMode mode in Enum.GetValues(typeof(AegisImplicitMail.SslMode)))
			{
				cbSmtpSSLMode.Items.Add(mode);
			}

			m_Manager = new UPSvcConfigManager(Settings.Default.LogVerbose);
		}

		private void UPSvcConfig_Load(object sender, EventArgs e)
		{
			ShowSettings();
			ShowCheckServices();
			ShowCheckRequests();
		}

		private void UPSvcConfig_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The question only appears when at least one page has unsaved edits. Button2 (No) is
			// the default, and any answer other than Yes cancels the close.
			if ((m_bSettingsChanged || m_bServicesChanged || m_bMethodsChanged) &&
				MessageBox.Show(Resources.checkSaved, Resources.checkSaved_title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		#region Notify service settings

		private void ShowSettings()
		{
			int NotifyTimerSeconds, CheckOtherServicesTimerMinutes, DBMaintenanceTimerMinutes, DBMaintenanceKeepDoneHours, DBMaintenanceKeepFailedHours;
			string eMail, eMailCC, eMailBCC;

			m_Manager.GetServiceSettings(out NotifyTimerSeconds, out eMail, out eMailCC, out eMailBCC, out CheckOtherServicesTimerMinutes,
				out DBMaintenanceTimerMinutes, out DBMaintenanceKeepDoneHours, out DBMaintenanceKeepFailedHours);
			txtNotifyTimer.Text = NotifyTimerSeconds.ToString();
			txtEMail.Text = eMail;
			txtEMailCC.Text = eMailCC;
			txtEMailBCC.Text = eMailBCC;
			txtCheckOtherServicesTimer.Text = CheckOtherServicesTimerMinutes.ToString();
			txtDBMaintenanceTimer.Text = DBMaintenanceTimerMinutes.ToString();
			txtDBMaintenanceKeepDone.Text = DBMaintenanceKeepDoneHours.ToString();
			txtDBMaintenanceKeepFailed.Text = DBMaintenanceKeepFailedHours.ToString();

			bool useAIM, SSL;
			string Host, User, Password, Sender, SenderDescription;
			int Port, Timeout;
			AegisImplicitMail.SslMode SSLMode;

			m_Manager.GetSMTPSettings(out useAIM, out Host, out Port, out User, out Password, out Timeout, out SSL, out SSLMode, out Sender, out SenderDescription);
			chkSmtpUseAIM.Checked = useAIM;
			txtSmtpHost.Text = Host;
			txtSmtpPort.Text = Port.ToString();
			txtSmtpUser.Text = User;
			txtSmtpPassword.Text = Password;
			txtSmtpTimeout.Text = Timeout.ToString();
			chkSmtpSSL.Checked = SSL;
			cbSmtpSSLMode.SelectedItem = SSLMode;
			txtSmtpSender.Text = Sender;
			txtSmtpSenderDescription.Text = SenderDescription;

			string MailTo, MailCC, MailBCC;

			m_Manager.GetCheckServicesMailAddresses(out MailTo, out MailCC, out MailBCC);
			txtCheckServicesMailTo.Text = MailTo;
			txtCheckServicesMailCC.Text = MailCC;
			txtCheckServicesMailBCC.Text = MailBCC;

			// Filling the text fields above can raise the change handlers and set the flag, so it
			// is cleared only after every control has been set.
			m_bSettingsChanged = false;
		}

		private void Settings_Changed(object sender, EventArgs e)
		{
			m_bSettingsChanged = true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			int NotifyTimerSeconds, CheckOtherServicesTimerMinutes, DBMaintenanceTimerMinutes, DBMaintenanceKeepDoneHours, DBMaintenanceKeepFailedHours;
			int Port, Timeout;

			// The && chain stops at the first field that fails. For example, a timer of "60s"
			// fails to parse, the three setters below are never called, nothing is written and the
			// page stays marked as changed.
			if (int.TryParse(txtNotifyTimer.Text, out NotifyTimerSeconds) &&
				int.TryParse(txtCheckOtherServicesTimer.Text, out CheckOtherServicesTimerMinutes) &&
				int.TryParse(txtDBMaintenanceTimer.Text, out DBMaintenanceTimerMinutes) &&
				int.TryParse(txtDBMaintenanceKeepDone.Text, out DBMaintenanceKeepDoneHours) &&
				int.TryParse(txtDBMaintenanceKeepFailed.Text, out DBMaintenanceKeepFailedHours) &&
				int.TryParse(txtSmtpPort.Text, out Port) &&
				int.TryParse(txtSmtpTimeout.Text, out Timeout) &&
				cbSmtpSSLMode.SelectedIndex != -1)
			{
				// These three writes run only when every number has parsed and an SSL mode is
				// selected.
				m_Manager.SetServiceSettings(NotifyTimerSeconds, txtEMail.Text, txtEMailCC.Text, txtEMailBCC.Text, CheckOtherServicesTimerMinutes,
					DBMaintenanceTimerMinutes, DBMaintenanceKeepDoneHours, DBMaintenanceKeepFailedHours);
				m_Manager.SetSMTPSettings(chkSmtpUseAIM.Checked, txtSmtpHost.Text, Port, txtSmtpUser.Text, txtSmtpPassword.Text, Timeout,
					chkSmtpSSL.Checked, (AegisImplicitMail.SslMode)cbSmtpSSLMode.SelectedItem, txtSmtpSender.Text, txtSmtpSenderDescription.Text);
				m_Manager.SetCheckServicesMailAddresses(txtCheckServicesMailTo.Text, txtCheckServicesMailCC.Text, txtCheckServicesMailBCC.Text);

				m_bSettingsChanged = false;
			}
			else
			{
				MessageBox.Show(Resources.baddata);
			}
		}

		#endregion

		#region Dialogs: system database, owner passwords, request service

		private void btnM4GODB_Click(object sender, EventArgs e)
		{
			using (M4GODB dlg = new M4GODB())
			{
				// The dialog's public fields are passed directly as out targets, so the dialog
				// opens with the stored values. No password is read back here; the one sent on OK
				// is whatever m_DBPassword holds after the dialog.
				m_Manager.GetSQLConnection(out dlg.m_DBServer, out dlg.m_DBName, out dlg.m_DBLogin, out dlg.m_DBTimeout, true);

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// On Cancel nothing is written.
					m_Manager.SetSQLConnection(dlg.m_DBServer, dlg.m_DBName, dlg.m_DBLogin, dlg.m_DBPassword, dlg.m_DBTimeout, true);
				}
			}
		}

		private void btnSQLPasswords_Click(object sender, EventArgs e)
		{
			ArrayList aBadCompanies = new ArrayList();

			// LoadCompanies fills m_Manager.m_aCompanies and also puts companies into
			// aBadCompanies. Both lists feed the dialog below, so owners from either list get a
			// password row.
			m_Manager.LoadCompanies(ref aBadCompanies);

			using (SQLPasswords dlg = new SQLPasswords())
			{
				foreach (MIVANOCompany mc in m_Manager.m_aCompanies)
				{
					dlg.AddDBOwner(mc.DBServer, mc.DBLogin, mc.DBPassword);
				}

				foreach (MIVANOCompany mc in aBadCompanies)
				{
					dlg.AddDBOwner(mc.DBServer, mc.DBLogin, mc.DBPassword);
				}

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// The SQL@ password settings are written anew
					m_Manager.RemovePasswordSettings(false);

					// An owner whose password is left empty is not written again, so clearing a
					// password in the dialog removes its setting.
					foreach (M4GODBOwner o in dlg.DBOwners)
					{
						if (o.DBPassword != string.Empty)
						{
							m_Manager.AddPasswordSettings(false, o.DBServer, o.DBLogin, o.DBPassword);
						}
					}
				}
			}
		}

		private void btnRequestService_Click(object sender, EventArgs e)
		{
			using (RequestServiceSettings dlg = new RequestServiceSettings())
			{
				// Each value is read as a string with a fallback default. A stored value that does
				// not parse makes TryParse give 0 or false rather than the default; for example,
				// "abc" for RequestTimerSeconds gives 0, not 30.
				int.TryParse(m_Manager.GetApplicationSetting("FirstRequestTimerSeconds", false, "60"), out dlg.m_FirstRequestTimerSeconds);
				int.TryParse(m_Manager.GetApplicationSetting("RequestTimerSeconds", false, "30"), out dlg.m_RequestTimerSeconds);
				dlg.m_M4GOHost = m_Manager.GetApplicationSetting("M4GOHost", false, "localhost");
				dlg.m_M4GOInstance = m_Manager.GetApplicationSetting("M4GOInstance", false, "");
				int.TryParse(m_Manager.GetApplicationSetting("LoginManagerTimeoutMinutes", false, "5"), out dlg.m_LoginManagerTimeoutMinutes);
				bool.TryParse(m_Manager.GetApplicationSetting("LoginManagerAsync", false, "True"), out dlg.m_LoginManagerAsync);
				int.TryParse(m_Manager.GetApplicationSetting("TBLoaderTimeoutMinutes", false, "20"), out dlg.m_TBLoaderTimeoutMinutes);
				bool.TryParse(m_Manager.GetApplicationSetting("TBLoaderAsync", false, "True"), out dlg.m_TBLoaderAsync);
				bool.TryParse(m_Manager.GetApplicationSetting("SingleJobLogin", false, "True"), out dlg.m_SingleJobLogin);
				int.TryParse(m_Manager.GetApplicationSetting("LockManagerTimeoutMinutes", false, "5"), out dlg.m_LockManagerTimeoutMinutes);
				bool.TryParse(m_Manager.GetApplicationSetting("LockManagerAsync", false, "True"), out dlg.m_LockManagerAsync);
				int.TryParse(m_Manager.GetApplicationSetting("UPOnLineTimeoutMinutes", false, "10"), out dlg.m_UPOnLineTimeoutMinutes);
				bool.TryParse(m_Manager.GetApplicationSetting("UPOnLineAsync", false, "True"), out dlg.m_UPOnLineAsync);
				int.TryParse(m_Manager.GetApplicationSetting("CheckOtherServicesTimerMinutes", false, "5"), out dlg.m_CheckOtherServicesTimerMinutes);
				bool.TryParse(m_Manager.GetApplicationSetting("PauseServiceOnFaultException", false, "True"), out dlg.m_PauseServiceOnFaultException);
				bool.TryParse(m_Manager.GetApplicationSetting("StopServiceOnFaultException", false, "False"), out dlg.m_StopServiceOnFaultException);

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// Booleans are written with bool.ToString ("True"/"False"), the same form as
					// the defaults, so bool.TryParse reads them back.
					m_Manager.SetApplicationSetting("FirstRequestTimerSeconds", dlg.m_FirstRequestTimerSeconds.ToString(), false);
					m_Manager.SetApplicationSetting("RequestTimerSeconds", dlg.m_RequestTimerSeconds.ToString(), false);
					m_Manager.SetApplicationSetting("M4GOHost", dlg.m_M4GOHost, false);
					m_Manager.SetApplicationSetting("M4GOInstance", dlg.m_M4GOInstance, false);
					m_Manager.SetApplicationSetting("LoginManagerTimeoutMinutes", dlg.m_LoginManagerTimeoutMinutes.ToString(), false);
					m_Manager.SetApplicationSetting("LoginManagerAsync", dlg.m_LoginManagerAsync.ToString(), false);
					m_Manager.SetApplicationSetting("TBLoaderTimeoutMinutes", dlg.m_TBLoaderTimeoutMinutes.ToString(), false);
					m_Manager.SetApplicationSetting("TBLoaderAsync", dlg.m_TBLoaderAsync.ToString(), false);
					m_Manager.SetApplicationSetting("SingleJobLogin", dlg.m_SingleJobLogin.ToString(), false);
					m_Manager.SetApplicationSetting("LockManagerTimeoutMinutes", dlg.m_LockManagerTimeoutMinutes.ToString(), false);
					m_Manager.SetApplicationSetting("LockManagerAsync", dlg.m_LockManagerAsync.ToString(), false);
					m_Manager.SetApplicationSetting("UPOnLineTimeoutMinutes", dlg.m_UPOnLineTimeoutMinutes.ToString(), false);
					m_Manager.SetApplicationSetting("UPOnLineAsync", dlg.m_UPOnLineAsync.ToString(), false);
					m_Manager.SetApplicationSetting("CheckOtherServicesTimerMinutes", dlg.m_CheckOtherServicesTimerMinutes.ToString(), false);
					m_Manager.SetApplicationSetting("PauseServiceOnFaultException", dlg.m_PauseServiceOnFaultException.ToString(), false);
					m_Manager.SetApplicationSetting("StopServiceOnFaultException", dlg.m_StopServiceOnFaultException.ToString(), false);

					// The notify settings show the same check timer: keep the field in step without
					// marking the page as changed.
					bool bChanged = m_bSettingsChanged;
					// btnSave_Click also writes this field through SetServiceSettings, so the
					// timer value from whichever save runs last is the one kept.
					txtCheckOtherServicesTimer.Text = dlg.m_CheckOtherServicesTimerMinutes.ToString();
					m_bSettingsChanged = bChanged;
				}
			}
		}

		#endregion

		#region Checked services

		private void ShowCheckServices()
		{
			lvServices.Items.Clear();

			K2CheckService[] aSvc = m_Manager.GetCheckServices();

			if (aSvc != null)
			{
				foreach (K2CheckService svc in aSvc)
				{
					// Rows go in a fixed order: the "All" window first, then Sunday to Saturday.
					// m_Days is indexed by the DayOfWeek value, 0 for Sunday through 6 for
					// Saturday.
					AddServiceDay(svc, svc.m_AllDays, "All");

					for (DayOfWeek d = DayOfWeek.Sunday; d <= DayOfWeek.Saturday; d++)
					{
						// The day column holds the English enum name, for example "Monday", which
						// Enum.Parse in btnServicesSave_Click turns back into index 1.
						AddServiceDay(svc, svc.m_Days[(int)d], d.ToString());
					}
				}
			}

			m_bServicesChanged = false;
		}

		/// <summary>
		/// One row a check window; a day with no window shows empty times (the whole day).
		/// </summary>
		private void AddServiceDay(K2CheckService svc, K2CheckServiceDay Day, string DayName)
		{
			// A day that is null adds no row, so that day is left out of the list.
			if (Day != null)
			{
				if (Day.m_Times == null)
				{
					lvServices.Items.Add(new ListViewItem(new[] { svc.m_Name, svc.m_Machine, DayName, string.Empty, string.Empty }));
				}
				else
				{
					foreach (K2CheckServiceTime time in Day.m_Times)
					{
						// TimeSpan.ToString gives the "hh:mm:ss" form, which TimeSpan.TryParse
						// reads back when the list is saved.
						lvServices.Items.Add(new ListViewItem(new[] { svc.m_Name, svc.m_Machine, DayName, time.m_FromTime.ToString(), time.m_ToTime.ToString() }));
					}
				}
			}
		}

		private void btnServiceAdd_Click(object sender, EventArgs e)
		{
			using (ServiceCheck dlg = new ServiceCheck())
			{
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					lvServices.Items.Add(new ListViewItem(new[] { dlg.m_Service, dlg.m_Machine, dlg.m_Day, dlg.From, dlg.To }));
					m_bServicesChanged = true;
				}
			}
		}

		private void btnServiceEdit_Click(object sender, EventArgs e)
		{
			if (lvServices.SelectedItems.Count > 0)
			{
				ListViewItem oItem = lvServices.SelectedItems[0];

				using (ServiceCheck dlg = new ServiceCheck())
				{
					// Only the machine and the day are copied into the dialog; the whole row is
					// then replaced with the dialog's values.
					dlg.m_Machine = oItem.SubItems[1].Text;
					dlg.m_Day = oItem.SubItems[2].Text;

					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						oItem.SubItems[0].Text = dlg.m_Service;
						oItem.SubItems[1].Text = dlg.m_Machine;
						oItem.SubItems[2].Text = dlg.m_Day;
						oItem.SubItems[3].Text = dlg.From;
						oItem.SubItems[4].Text = dlg.To;
						m_bServicesChanged = true;
					}
				}
			}
		}

		private void btnServiceRemove_Click(object sender, EventArgs e)
		{
			if (lvServices.SelectedItems.Count > 0)
			{
				// Only the first selected row is removed.
				lvServices.Items.Remove(lvServices.SelectedItems[0]);
				m_bServicesChanged = true;
			}
		}

		/// <summary>
		/// Rows of one service and machine make one checked service, each row a window of its day.
		/// </summary>
		private void btnServicesSave_Click(object sender, EventArgs e)
		{
			List<K2CheckService> aSvc = new List<K2CheckService>();

			foreach (ListViewItem oItem in lvServices.Items)
			{
				// Find is a linear search on the exact name and machine text, so rows that differ
				// only in letter case become separate services.
				K2CheckService svc = aSvc.Find(s => s.m_Name == oItem.SubItems[0].Text && s.m_Machine == oItem.SubItems[1].Text);

				if (svc == null)
				{
					svc = new K2CheckService();
					svc.m_Name = oItem.SubItems[0].Text;
					svc.m_Machine = oItem.SubItems[1].Text;
					aSvc.Add(svc);
				}

				K2CheckServiceDay day;

				// The day text must be "All" or a DayOfWeek name; any other text makes Enum.Parse
				// throw, and then nothing is saved.
				if (oItem.SubItems[2].Text == "All")
				{
					if (svc.m_AllDays == null)
						svc.m_AllDays = new K2CheckServiceDay();

					day = svc.m_AllDays;
				}
				else
				{
					int d = (int)Enum.Parse(typeof(DayOfWeek), oItem.SubItems[2].Text);

					if (svc.m_Days[d] == null)
						svc.m_Days[d] = new K2CheckServiceDay();

					day = svc.m_Days[d];
				}

				TimeSpan from, to;

				// A row with empty or unreadable times still creates its day but adds no window,
				// which leaves m_Times null, the whole-day form that AddServiceDay shows with
				// empty times. If the same day also has a timed row, only the timed windows are
				// kept.
				if (TimeSpan.TryParse(oItem.SubItems[3].Text, out from) && TimeSpan.TryParse(oItem.SubItems[4].Text, out to))
				{
					// The array grows by one for each row, so windows keep the order of the list.
					// For example, Monday rows 08:00–12:00 and 14:00–18:00 give m_Days[1].m_Times
					// with two entries in that order.
					if (day.m_Times == null)
						day.m_Times = new K2CheckServiceTime[1];
					else
						Array.Resize(ref day.m_Times, day.m_Times.Length + 1);

					day.m_Times[day.m_Times.Length - 1] = new K2CheckServiceTime();
					day.m_Times[day.m_Times.Length - 1].m_FromTime = from;
					day.m_Times[day.m_Times.Length - 1].m_ToTime = to;
				}
			}

			// The whole list replaces the stored services, so a removed row is dropped from the
			// saved set.
			m_Manager.SetCheckServices(aSvc.ToArray());
			m_bServicesChanged = false;
		}

		#endregion

		#region Web methods

		private void ShowCheckRequests()
		{
			lvMethods.Items.Clear();

			K2CheckRequest[] aReq = m_Manager.GetCheckRequests();

			if (aReq != null)
			{
				foreach (K2CheckRequest req in aReq)
				{
					// IP filters as the dialog writes them: ip#mask#right§...
					StringBuilder sbFilters = new StringBuilder();

					// A null filter array gives an empty fourth column. The save handler turns an
					// empty column back into null.
					if (req.m_IPFilters != null)
					{
						foreach (K2CheckRequestIPFilter f in req.m_IPFilters)
						{
							if (sbFilters.Length > 0)
								sbFilters.Append("§");

							// Two filters are shown as "ip1#mask1#right1§ip2#mask2#right2".
							// GetRight turns each allowed/disallowed pair into one display string.
							sbFilters.Append(f.m_IP + "#" + f.m_Mask + "#" + WebMethod.GetRight(f.m_Allowed, f.m_Disallowed));
						}
					}

					lvMethods.Items.Add(new ListViewItem(new[] { req.m_WebMethod, WebMethod.GetRight(req.m_LocalAllowed, req.m_LocalDisallowed),
						WebMethod.GetRight(req.m_LANAllowed, req.m_LANDisallowed), sbFilters.ToString() }));
				}
			}

			m_bMethodsChanged = false;
		}

		private void btnMethodAdd_Click(object sender, EventArgs e)
		{
			using (WebMethod dlg = new WebMethod())
			{
				// The dialog starts with the method name typed in txtNewMethod.
				dlg.m_Method = txtNewMethod.Text;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					lvMethods.Items.Add(new ListViewItem(new[] { dlg.m_Method, dlg.Local, dlg.LAN, dlg.IPFilters }));
					m_bMethodsChanged = true;
				}
			}
		}

		private void btnMethodEdit_Click(object sender, EventArgs e)
		{
			if (lvMethods.SelectedItems.Count > 0)
			{
				ListViewItem oItem = lvMethods.SelectedItems[0];

				using (WebMethod dlg = new WebMethod())
				{
					dlg.m_Method = oItem.SubItems[0].Text;
					// The dialog is filled from the row's display strings, and on OK it returns
					// strings in the same formats.
					dlg.SetLocal(oItem.SubItems[1].Text);
					dlg.SetLAN(oItem.SubItems[2].Text);
					dlg.SetIPFilters(oItem.SubItems[3].Text);

					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						oItem.SubItems[0].Text = dlg.m_Method;
						oItem.SubItems[1].Text = dlg.Local;
						oItem.SubItems[2].Text = dlg.LAN;
						oItem.SubItems[3].Text = dlg.IPFilters;
						m_bMethodsChanged = true;
					}
				}
			}
		}

		private void btnMethodRemove_Click(object sender, EventArgs e)
		{
			if (lvMethods.SelectedItems.Count > 0)
			{
				lvMethods.Items.Remove(lvMethods.SelectedItems[0]);
				m_bMethodsChanged = true;
			}
		}

		/// <summary>
		/// Each row's rights and "ip#mask#right" filters go back to a request, filters in their order.
		/// </summary>
		private void btnMethodsSave_Click(object sender, EventArgs e)
		{
			List<K2CheckRequest> aReq = new List<K2CheckRequest>();

			foreach (ListViewItem oItem in lvMethods.Items)
			{
				K2CheckRequest req = new K2CheckRequest();
				List<K2CheckRequestIPFilter> aFilters = new List<K2CheckRequestIPFilter>();

				req.m_WebMethod = oItem.SubItems[0].Text;
				WebMethod.SetRight(oItem.SubItems[1].Text, out req.m_LocalAllowed, out req.m_LocalDisallowed);
				WebMethod.SetRight(oItem.SubItems[2].Text, out req.m_LANAllowed, out req.m_LANDisallowed);

				// RemoveEmptyEntries makes an empty column give no filters, so m_IPFilters stays
				// null, as it was when the list was loaded.
				foreach (string sFilter in oItem.SubItems[3].Text.Split(new[] { '§' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] parts = sFilter.Split('#');
					K2CheckRequestIPFilter filter = new K2CheckRequestIPFilter();

					// A filter with fewer than three '#' parts, or with an IP or mask that does
					// not parse, is dropped without notice. Parts after the third are ignored.
					if (parts.Length > 2 && IPAddress.TryParse(parts[0], out filter.m_IP) && IPAddress.TryParse(parts[1], out filter.m_Mask))
					{
						WebMethod.SetRight(parts[2], out filter.m_Allowed, out filter.m_Disallowed);
						aFilters.Add(filter);
					}
				}

				if (aFilters.Count > 0)
					req.m_IPFilters = aFilters.ToArray();

				aReq.Add(req);
			}

			// As with the services, the full list replaces the stored requests. Unlike the other
			// saves, this one shows a confirmation.
			m_Manager.SetCheckRequests(aReq.ToArray());
			m_bMethodsChanged = false;

			MessageBox.Show(Resources.methodSaved, Resources.methodSaved_title);
		}

		#endregion

		#region Pending notifications

		/// <summary>
		/// Walks the pending notifications of every loaded company, until the walk comes back to
		/// a notification already listed.
		/// </summary>
		private void btnNotifiesRefresh_Click(object sender, EventArgs e)
		{
			ArrayList aBadCompanies = new ArrayList();
			// Each notification's key is made from its company, GUID and date ticks. HashSet.Add
			// returns false for a key already seen, which ends the loop if GetNextNotify leads
			// back to an earlier notification.
			HashSet<string> aListed = new HashSet<string>();

			lvNotifies.Items.Clear();
			m_Manager.LoadCompanies(ref aBadCompanies);

			var drNotify = m_Manager.GetFirstNotify();

			// The walk also stops when GetFirstNotify or GetNextNotify returns null.
			while (drNotify != null && aListed.Add(m_Manager.CurrentCompany + "|" + drNotify.NotifyGUID + "|" + drNotify.NotifyDate.Ticks))
			{
				// RequestDescription is read only when IsRequestDescriptionNull is false;
				// otherwise the column is empty.
				ListViewItem oItem = new ListViewItem(new[] { m_Manager.CurrentCompany, drNotify.NotifyDate.ToString(), UPNotifyManager.GetNotifyDescription(drNotify.NotifyType),
					drNotify.NotifyUser, drNotify.IsRequestDescriptionNull() ? string.Empty : drNotify.RequestDescription, drNotify.NotifyGUID });

				// The exact DateTime is stored in Tag because the displayed text drops sub-second
				// precision, and SendNotify needs the same date the walk used.
				oItem.Tag = drNotify.NotifyDate;
				lvNotifies.Items.Add(oItem);

				// The next notification is looked up from the current one's company, GUID and
				// date, so the order of the list follows the manager's walk.
				drNotify = m_Manager.GetNextNotify(m_Manager.CurrentCompany, drNotify.NotifyGUID, drNotify.NotifyDate);
			}
		}

		private void btnNotifySend_Click(object sender, EventArgs e)
		{
			if (lvNotifies.SelectedItems.Count > 0)
			{
				ListViewItem oItem = lvNotifies.SelectedItems[0];

				// Column 0 holds the company and column 5 the GUID. The row is removed only when
				// SendNotify returns true.
				if (m_Manager.SendNotify(oItem.SubItems[0].Text, oItem.SubItems[5].Text, (DateTime)oItem.Tag))
				{
					lvNotifies.Items.Remove(oItem);
					MessageBox.Show(Resources.notifySent, Resources.notifySent_title);
				}
			}
		}

		private void btnDBMaintenance_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Resources.maintRun, Resources.maintRun_title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				ArrayList aBadCompanies = new ArrayList();

				// Companies are loaded again before maintenance runs, as the other company-based
				// actions do.
				m_Manager.LoadCompanies(ref aBadCompanies);
				m_Manager.RunDBMaintenance();
			}
		}

		#endregion
	}

	/// <summary>
	/// The notify service manager the window works through, with the protected
	/// SetApplicationSetting opened to it.
	/// </summary>
	public class UPSvcConfigManager : UPNotifyManager
	{
		/// <summary>
		/// The base manager is given the name "UPSvcConfig", the verbose flag from the settings and
		/// null as its third argument.
		/// </summary>
		public UPSvcConfigManager(bool Verbose) : base("UPSvcConfig", Verbose, null)
		{
		}

		/// <summary>
		/// Declared new, not override, it hides the base member and passes every argument,
		/// including the optional config file, through unchanged.
		/// </summary>
		public new void SetApplicationSetting(string Name, string Value, bool DoEncrypt, string sUseConfigFile = null)
		{
			base.SetApplicationSetting(Name, Value, DoEncrypt, sUseConfigFile);
		}
	}
}
