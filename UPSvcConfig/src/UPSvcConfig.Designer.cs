namespace UPSvcConfig
{
	partial class UPSvcConfig
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UPSvcConfig));
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tpSettings = new System.Windows.Forms.TabPage();
			this.tpServices = new System.Windows.Forms.TabPage();
			this.tpMethods = new System.Windows.Forms.TabPage();
			this.tpNotifies = new System.Windows.Forms.TabPage();
			this.btnM4GODB = new System.Windows.Forms.Button();
			this.btnSQLPasswords = new System.Windows.Forms.Button();
			this.btnRequestService = new System.Windows.Forms.Button();
			this.gbNotify = new System.Windows.Forms.GroupBox();
			this.lblNotifyTimer = new System.Windows.Forms.Label();
			this.txtNotifyTimer = new System.Windows.Forms.TextBox();
			this.lblEMail = new System.Windows.Forms.Label();
			this.txtEMail = new System.Windows.Forms.TextBox();
			this.lblEMailCC = new System.Windows.Forms.Label();
			this.txtEMailCC = new System.Windows.Forms.TextBox();
			this.lblEMailBCC = new System.Windows.Forms.Label();
			this.txtEMailBCC = new System.Windows.Forms.TextBox();
			this.lblCheckOtherServicesTimer = new System.Windows.Forms.Label();
			this.txtCheckOtherServicesTimer = new System.Windows.Forms.TextBox();
			this.lblDBMaintenanceTimer = new System.Windows.Forms.Label();
			this.txtDBMaintenanceTimer = new System.Windows.Forms.TextBox();
			this.lblDBMaintenanceKeepDone = new System.Windows.Forms.Label();
			this.txtDBMaintenanceKeepDone = new System.Windows.Forms.TextBox();
			this.lblDBMaintenanceKeepFailed = new System.Windows.Forms.Label();
			this.txtDBMaintenanceKeepFailed = new System.Windows.Forms.TextBox();
			this.gbSMTP = new System.Windows.Forms.GroupBox();
			this.chkSmtpUseAIM = new System.Windows.Forms.CheckBox();
			this.lblSmtpHost = new System.Windows.Forms.Label();
			this.txtSmtpHost = new System.Windows.Forms.TextBox();
			this.lblSmtpPort = new System.Windows.Forms.Label();
			this.txtSmtpPort = new System.Windows.Forms.TextBox();
			this.lblSmtpUser = new System.Windows.Forms.Label();
			this.txtSmtpUser = new System.Windows.Forms.TextBox();
			this.lblSmtpPassword = new System.Windows.Forms.Label();
			this.txtSmtpPassword = new System.Windows.Forms.TextBox();
			this.lblSmtpTimeout = new System.Windows.Forms.Label();
			this.txtSmtpTimeout = new System.Windows.Forms.TextBox();
			this.chkSmtpSSL = new System.Windows.Forms.CheckBox();
			this.lblSmtpSSLMode = new System.Windows.Forms.Label();
			this.cbSmtpSSLMode = new System.Windows.Forms.ComboBox();
			this.lblSmtpSender = new System.Windows.Forms.Label();
			this.txtSmtpSender = new System.Windows.Forms.TextBox();
			this.lblSmtpSenderDescription = new System.Windows.Forms.Label();
			this.txtSmtpSenderDescription = new System.Windows.Forms.TextBox();
			this.gbCheckServicesMail = new System.Windows.Forms.GroupBox();
			this.lblCheckServicesMailTo = new System.Windows.Forms.Label();
			this.txtCheckServicesMailTo = new System.Windows.Forms.TextBox();
			this.lblCheckServicesMailCC = new System.Windows.Forms.Label();
			this.txtCheckServicesMailCC = new System.Windows.Forms.TextBox();
			this.lblCheckServicesMailBCC = new System.Windows.Forms.Label();
			this.txtCheckServicesMailBCC = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.lvServices = new System.Windows.Forms.ListView();
			this.colService = new System.Windows.Forms.ColumnHeader();
			this.colMachine = new System.Windows.Forms.ColumnHeader();
			this.colDay = new System.Windows.Forms.ColumnHeader();
			this.colFrom = new System.Windows.Forms.ColumnHeader();
			this.colTo = new System.Windows.Forms.ColumnHeader();
			this.btnServiceAdd = new System.Windows.Forms.Button();
			this.btnServiceEdit = new System.Windows.Forms.Button();
			this.btnServiceRemove = new System.Windows.Forms.Button();
			this.btnServicesSave = new System.Windows.Forms.Button();
			this.lvMethods = new System.Windows.Forms.ListView();
			this.colMethod = new System.Windows.Forms.ColumnHeader();
			this.colLocal = new System.Windows.Forms.ColumnHeader();
			this.colLAN = new System.Windows.Forms.ColumnHeader();
			this.colIPFilters = new System.Windows.Forms.ColumnHeader();
			this.lblNewMethod = new System.Windows.Forms.Label();
			this.txtNewMethod = new System.Windows.Forms.TextBox();
			this.btnMethodAdd = new System.Windows.Forms.Button();
			this.btnMethodEdit = new System.Windows.Forms.Button();
			this.btnMethodRemove = new System.Windows.Forms.Button();
			this.btnMethodsSave = new System.Windows.Forms.Button();
			this.lvNotifies = new System.Windows.Forms.ListView();
			this.colCompany = new System.Windows.Forms.ColumnHeader();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colType = new System.Windows.Forms.ColumnHeader();
			this.colUser = new System.Windows.Forms.ColumnHeader();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.colGUID = new System.Windows.Forms.ColumnHeader();
			this.btnNotifiesRefresh = new System.Windows.Forms.Button();
			this.btnNotifySend = new System.Windows.Forms.Button();
			this.btnDBMaintenance = new System.Windows.Forms.Button();
			this.tabMain.SuspendLayout();
			this.tpSettings.SuspendLayout();
			this.tpServices.SuspendLayout();
			this.tpMethods.SuspendLayout();
			this.tpNotifies.SuspendLayout();
			this.gbNotify.SuspendLayout();
			this.gbSMTP.SuspendLayout();
			this.gbCheckServicesMail.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tpSettings);
			this.tabMain.Controls.Add(this.tpServices);
			this.tabMain.Controls.Add(this.tpMethods);
			this.tabMain.Controls.Add(this.tpNotifies);
			resources.ApplyResources(this.tabMain, "tabMain");
			this.tabMain.Name = "tabMain";
			// 
			// tpSettings
			// 
			this.tpSettings.Controls.Add(this.btnM4GODB);
			this.tpSettings.Controls.Add(this.btnSQLPasswords);
			this.tpSettings.Controls.Add(this.btnRequestService);
			this.tpSettings.Controls.Add(this.gbNotify);
			this.tpSettings.Controls.Add(this.gbSMTP);
			this.tpSettings.Controls.Add(this.gbCheckServicesMail);
			this.tpSettings.Controls.Add(this.btnSave);
			resources.ApplyResources(this.tpSettings, "tpSettings");
			this.tpSettings.Name = "tpSettings";
			this.tpSettings.UseVisualStyleBackColor = true;
			// 
			// tpServices
			// 
			this.tpServices.Controls.Add(this.lvServices);
			this.tpServices.Controls.Add(this.btnServiceAdd);
			this.tpServices.Controls.Add(this.btnServiceEdit);
			this.tpServices.Controls.Add(this.btnServiceRemove);
			this.tpServices.Controls.Add(this.btnServicesSave);
			resources.ApplyResources(this.tpServices, "tpServices");
			this.tpServices.Name = "tpServices";
			this.tpServices.UseVisualStyleBackColor = true;
			// 
			// tpMethods
			// 
			this.tpMethods.Controls.Add(this.lvMethods);
			this.tpMethods.Controls.Add(this.lblNewMethod);
			this.tpMethods.Controls.Add(this.txtNewMethod);
			this.tpMethods.Controls.Add(this.btnMethodAdd);
			this.tpMethods.Controls.Add(this.btnMethodEdit);
			this.tpMethods.Controls.Add(this.btnMethodRemove);
			this.tpMethods.Controls.Add(this.btnMethodsSave);
			resources.ApplyResources(this.tpMethods, "tpMethods");
			this.tpMethods.Name = "tpMethods";
			this.tpMethods.UseVisualStyleBackColor = true;
			// 
			// tpNotifies
			// 
			this.tpNotifies.Controls.Add(this.lvNotifies);
			this.tpNotifies.Controls.Add(this.btnNotifiesRefresh);
			this.tpNotifies.Controls.Add(this.btnNotifySend);
			this.tpNotifies.Controls.Add(this.btnDBMaintenance);
			resources.ApplyResources(this.tpNotifies, "tpNotifies");
			this.tpNotifies.Name = "tpNotifies";
			this.tpNotifies.UseVisualStyleBackColor = true;
			// 
			// btnM4GODB
			// 
			resources.ApplyResources(this.btnM4GODB, "btnM4GODB");
			this.btnM4GODB.Name = "btnM4GODB";
			this.btnM4GODB.UseVisualStyleBackColor = true;
			this.btnM4GODB.Click += new System.EventHandler(this.btnM4GODB_Click);
			// 
			// btnSQLPasswords
			// 
			resources.ApplyResources(this.btnSQLPasswords, "btnSQLPasswords");
			this.btnSQLPasswords.Name = "btnSQLPasswords";
			this.btnSQLPasswords.UseVisualStyleBackColor = true;
			this.btnSQLPasswords.Click += new System.EventHandler(this.btnSQLPasswords_Click);
			// 
			// btnRequestService
			// 
			resources.ApplyResources(this.btnRequestService, "btnRequestService");
			this.btnRequestService.Name = "btnRequestService";
			this.btnRequestService.UseVisualStyleBackColor = true;
			this.btnRequestService.Click += new System.EventHandler(this.btnRequestService_Click);
			// 
			// gbNotify
			// 
			this.gbNotify.Controls.Add(this.lblNotifyTimer);
			this.gbNotify.Controls.Add(this.txtNotifyTimer);
			this.gbNotify.Controls.Add(this.lblEMail);
			this.gbNotify.Controls.Add(this.txtEMail);
			this.gbNotify.Controls.Add(this.lblEMailCC);
			this.gbNotify.Controls.Add(this.txtEMailCC);
			this.gbNotify.Controls.Add(this.lblEMailBCC);
			this.gbNotify.Controls.Add(this.txtEMailBCC);
			this.gbNotify.Controls.Add(this.lblCheckOtherServicesTimer);
			this.gbNotify.Controls.Add(this.txtCheckOtherServicesTimer);
			this.gbNotify.Controls.Add(this.lblDBMaintenanceTimer);
			this.gbNotify.Controls.Add(this.txtDBMaintenanceTimer);
			this.gbNotify.Controls.Add(this.lblDBMaintenanceKeepDone);
			this.gbNotify.Controls.Add(this.txtDBMaintenanceKeepDone);
			this.gbNotify.Controls.Add(this.lblDBMaintenanceKeepFailed);
			this.gbNotify.Controls.Add(this.txtDBMaintenanceKeepFailed);
			resources.ApplyResources(this.gbNotify, "gbNotify");
			this.gbNotify.Name = "gbNotify";
			this.gbNotify.TabStop = false;
			// 
			// lblNotifyTimer
			// 
			resources.ApplyResources(this.lblNotifyTimer, "lblNotifyTimer");
			this.lblNotifyTimer.Name = "lblNotifyTimer";
			// 
			// txtNotifyTimer
			// 
			resources.ApplyResources(this.txtNotifyTimer, "txtNotifyTimer");
			this.txtNotifyTimer.Name = "txtNotifyTimer";
			this.txtNotifyTimer.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblEMail
			// 
			resources.ApplyResources(this.lblEMail, "lblEMail");
			this.lblEMail.Name = "lblEMail";
			// 
			// txtEMail
			// 
			resources.ApplyResources(this.txtEMail, "txtEMail");
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblEMailCC
			// 
			resources.ApplyResources(this.lblEMailCC, "lblEMailCC");
			this.lblEMailCC.Name = "lblEMailCC";
			// 
			// txtEMailCC
			// 
			resources.ApplyResources(this.txtEMailCC, "txtEMailCC");
			this.txtEMailCC.Name = "txtEMailCC";
			this.txtEMailCC.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblEMailBCC
			// 
			resources.ApplyResources(this.lblEMailBCC, "lblEMailBCC");
			this.lblEMailBCC.Name = "lblEMailBCC";
			// 
			// txtEMailBCC
			// 
			resources.ApplyResources(this.txtEMailBCC, "txtEMailBCC");
			this.txtEMailBCC.Name = "txtEMailBCC";
			this.txtEMailBCC.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblCheckOtherServicesTimer
			// 
			resources.ApplyResources(this.lblCheckOtherServicesTimer, "lblCheckOtherServicesTimer");
			this.lblCheckOtherServicesTimer.Name = "lblCheckOtherServicesTimer";
			// 
			// txtCheckOtherServicesTimer
			// 
			resources.ApplyResources(this.txtCheckOtherServicesTimer, "txtCheckOtherServicesTimer");
			this.txtCheckOtherServicesTimer.Name = "txtCheckOtherServicesTimer";
			this.txtCheckOtherServicesTimer.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblDBMaintenanceTimer
			// 
			resources.ApplyResources(this.lblDBMaintenanceTimer, "lblDBMaintenanceTimer");
			this.lblDBMaintenanceTimer.Name = "lblDBMaintenanceTimer";
			// 
			// txtDBMaintenanceTimer
			// 
			resources.ApplyResources(this.txtDBMaintenanceTimer, "txtDBMaintenanceTimer");
			this.txtDBMaintenanceTimer.Name = "txtDBMaintenanceTimer";
			this.txtDBMaintenanceTimer.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblDBMaintenanceKeepDone
			// 
			resources.ApplyResources(this.lblDBMaintenanceKeepDone, "lblDBMaintenanceKeepDone");
			this.lblDBMaintenanceKeepDone.Name = "lblDBMaintenanceKeepDone";
			// 
			// txtDBMaintenanceKeepDone
			// 
			resources.ApplyResources(this.txtDBMaintenanceKeepDone, "txtDBMaintenanceKeepDone");
			this.txtDBMaintenanceKeepDone.Name = "txtDBMaintenanceKeepDone";
			this.txtDBMaintenanceKeepDone.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblDBMaintenanceKeepFailed
			// 
			resources.ApplyResources(this.lblDBMaintenanceKeepFailed, "lblDBMaintenanceKeepFailed");
			this.lblDBMaintenanceKeepFailed.Name = "lblDBMaintenanceKeepFailed";
			// 
			// txtDBMaintenanceKeepFailed
			// 
			resources.ApplyResources(this.txtDBMaintenanceKeepFailed, "txtDBMaintenanceKeepFailed");
			this.txtDBMaintenanceKeepFailed.Name = "txtDBMaintenanceKeepFailed";
			this.txtDBMaintenanceKeepFailed.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// gbSMTP
			// 
			this.gbSMTP.Controls.Add(this.chkSmtpUseAIM);
			this.gbSMTP.Controls.Add(this.lblSmtpHost);
			this.gbSMTP.Controls.Add(this.txtSmtpHost);
			this.gbSMTP.Controls.Add(this.lblSmtpPort);
			this.gbSMTP.Controls.Add(this.txtSmtpPort);
			this.gbSMTP.Controls.Add(this.lblSmtpUser);
			this.gbSMTP.Controls.Add(this.txtSmtpUser);
			this.gbSMTP.Controls.Add(this.lblSmtpPassword);
			this.gbSMTP.Controls.Add(this.txtSmtpPassword);
			this.gbSMTP.Controls.Add(this.lblSmtpTimeout);
			this.gbSMTP.Controls.Add(this.txtSmtpTimeout);
			this.gbSMTP.Controls.Add(this.chkSmtpSSL);
			this.gbSMTP.Controls.Add(this.lblSmtpSSLMode);
			this.gbSMTP.Controls.Add(this.cbSmtpSSLMode);
			this.gbSMTP.Controls.Add(this.lblSmtpSender);
			this.gbSMTP.Controls.Add(this.txtSmtpSender);
			this.gbSMTP.Controls.Add(this.lblSmtpSenderDescription);
			this.gbSMTP.Controls.Add(this.txtSmtpSenderDescription);
			resources.ApplyResources(this.gbSMTP, "gbSMTP");
			this.gbSMTP.Name = "gbSMTP";
			this.gbSMTP.TabStop = false;
			// 
			// chkSmtpUseAIM
			// 
			resources.ApplyResources(this.chkSmtpUseAIM, "chkSmtpUseAIM");
			this.chkSmtpUseAIM.Name = "chkSmtpUseAIM";
			this.chkSmtpUseAIM.UseVisualStyleBackColor = true;
			this.chkSmtpUseAIM.CheckedChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpHost
			// 
			resources.ApplyResources(this.lblSmtpHost, "lblSmtpHost");
			this.lblSmtpHost.Name = "lblSmtpHost";
			// 
			// txtSmtpHost
			// 
			resources.ApplyResources(this.txtSmtpHost, "txtSmtpHost");
			this.txtSmtpHost.Name = "txtSmtpHost";
			this.txtSmtpHost.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpPort
			// 
			resources.ApplyResources(this.lblSmtpPort, "lblSmtpPort");
			this.lblSmtpPort.Name = "lblSmtpPort";
			// 
			// txtSmtpPort
			// 
			resources.ApplyResources(this.txtSmtpPort, "txtSmtpPort");
			this.txtSmtpPort.Name = "txtSmtpPort";
			this.txtSmtpPort.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpUser
			// 
			resources.ApplyResources(this.lblSmtpUser, "lblSmtpUser");
			this.lblSmtpUser.Name = "lblSmtpUser";
			// 
			// txtSmtpUser
			// 
			resources.ApplyResources(this.txtSmtpUser, "txtSmtpUser");
			this.txtSmtpUser.Name = "txtSmtpUser";
			this.txtSmtpUser.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpPassword
			// 
			resources.ApplyResources(this.lblSmtpPassword, "lblSmtpPassword");
			this.lblSmtpPassword.Name = "lblSmtpPassword";
			// 
			// txtSmtpPassword
			// 
			resources.ApplyResources(this.txtSmtpPassword, "txtSmtpPassword");
			this.txtSmtpPassword.Name = "txtSmtpPassword";
			this.txtSmtpPassword.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpTimeout
			// 
			resources.ApplyResources(this.lblSmtpTimeout, "lblSmtpTimeout");
			this.lblSmtpTimeout.Name = "lblSmtpTimeout";
			// 
			// txtSmtpTimeout
			// 
			resources.ApplyResources(this.txtSmtpTimeout, "txtSmtpTimeout");
			this.txtSmtpTimeout.Name = "txtSmtpTimeout";
			this.txtSmtpTimeout.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// chkSmtpSSL
			// 
			resources.ApplyResources(this.chkSmtpSSL, "chkSmtpSSL");
			this.chkSmtpSSL.Name = "chkSmtpSSL";
			this.chkSmtpSSL.UseVisualStyleBackColor = true;
			this.chkSmtpSSL.CheckedChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpSSLMode
			// 
			resources.ApplyResources(this.lblSmtpSSLMode, "lblSmtpSSLMode");
			this.lblSmtpSSLMode.Name = "lblSmtpSSLMode";
			// 
			// cbSmtpSSLMode
			// 
			this.cbSmtpSSLMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSmtpSSLMode.FormattingEnabled = true;
			resources.ApplyResources(this.cbSmtpSSLMode, "cbSmtpSSLMode");
			this.cbSmtpSSLMode.Name = "cbSmtpSSLMode";
			this.cbSmtpSSLMode.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpSender
			// 
			resources.ApplyResources(this.lblSmtpSender, "lblSmtpSender");
			this.lblSmtpSender.Name = "lblSmtpSender";
			// 
			// txtSmtpSender
			// 
			resources.ApplyResources(this.txtSmtpSender, "txtSmtpSender");
			this.txtSmtpSender.Name = "txtSmtpSender";
			this.txtSmtpSender.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblSmtpSenderDescription
			// 
			resources.ApplyResources(this.lblSmtpSenderDescription, "lblSmtpSenderDescription");
			this.lblSmtpSenderDescription.Name = "lblSmtpSenderDescription";
			// 
			// txtSmtpSenderDescription
			// 
			resources.ApplyResources(this.txtSmtpSenderDescription, "txtSmtpSenderDescription");
			this.txtSmtpSenderDescription.Name = "txtSmtpSenderDescription";
			this.txtSmtpSenderDescription.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// gbCheckServicesMail
			// 
			this.gbCheckServicesMail.Controls.Add(this.lblCheckServicesMailTo);
			this.gbCheckServicesMail.Controls.Add(this.txtCheckServicesMailTo);
			this.gbCheckServicesMail.Controls.Add(this.lblCheckServicesMailCC);
			this.gbCheckServicesMail.Controls.Add(this.txtCheckServicesMailCC);
			this.gbCheckServicesMail.Controls.Add(this.lblCheckServicesMailBCC);
			this.gbCheckServicesMail.Controls.Add(this.txtCheckServicesMailBCC);
			resources.ApplyResources(this.gbCheckServicesMail, "gbCheckServicesMail");
			this.gbCheckServicesMail.Name = "gbCheckServicesMail";
			this.gbCheckServicesMail.TabStop = false;
			// 
			// lblCheckServicesMailTo
			// 
			resources.ApplyResources(this.lblCheckServicesMailTo, "lblCheckServicesMailTo");
			this.lblCheckServicesMailTo.Name = "lblCheckServicesMailTo";
			// 
			// txtCheckServicesMailTo
			// 
			resources.ApplyResources(this.txtCheckServicesMailTo, "txtCheckServicesMailTo");
			this.txtCheckServicesMailTo.Name = "txtCheckServicesMailTo";
			this.txtCheckServicesMailTo.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblCheckServicesMailCC
			// 
			resources.ApplyResources(this.lblCheckServicesMailCC, "lblCheckServicesMailCC");
			this.lblCheckServicesMailCC.Name = "lblCheckServicesMailCC";
			// 
			// txtCheckServicesMailCC
			// 
			resources.ApplyResources(this.txtCheckServicesMailCC, "txtCheckServicesMailCC");
			this.txtCheckServicesMailCC.Name = "txtCheckServicesMailCC";
			this.txtCheckServicesMailCC.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// lblCheckServicesMailBCC
			// 
			resources.ApplyResources(this.lblCheckServicesMailBCC, "lblCheckServicesMailBCC");
			this.lblCheckServicesMailBCC.Name = "lblCheckServicesMailBCC";
			// 
			// txtCheckServicesMailBCC
			// 
			resources.ApplyResources(this.txtCheckServicesMailBCC, "txtCheckServicesMailBCC");
			this.txtCheckServicesMailBCC.Name = "txtCheckServicesMailBCC";
			this.txtCheckServicesMailBCC.TextChanged += new System.EventHandler(this.Settings_Changed);
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lvServices
			// 
			this.lvServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colService,
			this.colMachine,
			this.colDay,
			this.colFrom,
			this.colTo});
			resources.ApplyResources(this.lvServices, "lvServices");
			this.lvServices.Name = "lvServices";
			this.lvServices.FullRowSelect = true;
			this.lvServices.HideSelection = false;
			this.lvServices.MultiSelect = false;
			this.lvServices.UseCompatibleStateImageBehavior = false;
			this.lvServices.View = System.Windows.Forms.View.Details;
			// 
			// colService
			// 
			resources.ApplyResources(this.colService, "colService");
			// 
			// colMachine
			// 
			resources.ApplyResources(this.colMachine, "colMachine");
			// 
			// colDay
			// 
			resources.ApplyResources(this.colDay, "colDay");
			// 
			// colFrom
			// 
			resources.ApplyResources(this.colFrom, "colFrom");
			// 
			// colTo
			// 
			resources.ApplyResources(this.colTo, "colTo");
			// 
			// btnServiceAdd
			// 
			resources.ApplyResources(this.btnServiceAdd, "btnServiceAdd");
			this.btnServiceAdd.Name = "btnServiceAdd";
			this.btnServiceAdd.UseVisualStyleBackColor = true;
			this.btnServiceAdd.Click += new System.EventHandler(this.btnServiceAdd_Click);
			// 
			// btnServiceEdit
			// 
			resources.ApplyResources(this.btnServiceEdit, "btnServiceEdit");
			this.btnServiceEdit.Name = "btnServiceEdit";
			this.btnServiceEdit.UseVisualStyleBackColor = true;
			this.btnServiceEdit.Click += new System.EventHandler(this.btnServiceEdit_Click);
			// 
			// btnServiceRemove
			// 
			resources.ApplyResources(this.btnServiceRemove, "btnServiceRemove");
			this.btnServiceRemove.Name = "btnServiceRemove";
			this.btnServiceRemove.UseVisualStyleBackColor = true;
			this.btnServiceRemove.Click += new System.EventHandler(this.btnServiceRemove_Click);
			// 
			// btnServicesSave
			// 
			resources.ApplyResources(this.btnServicesSave, "btnServicesSave");
			this.btnServicesSave.Name = "btnServicesSave";
			this.btnServicesSave.UseVisualStyleBackColor = true;
			this.btnServicesSave.Click += new System.EventHandler(this.btnServicesSave_Click);
			// 
			// lvMethods
			// 
			this.lvMethods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colMethod,
			this.colLocal,
			this.colLAN,
			this.colIPFilters});
			resources.ApplyResources(this.lvMethods, "lvMethods");
			this.lvMethods.Name = "lvMethods";
			this.lvMethods.FullRowSelect = true;
			this.lvMethods.HideSelection = false;
			this.lvMethods.MultiSelect = false;
			this.lvMethods.UseCompatibleStateImageBehavior = false;
			this.lvMethods.View = System.Windows.Forms.View.Details;
			// 
			// colMethod
			// 
			resources.ApplyResources(this.colMethod, "colMethod");
			// 
			// colLocal
			// 
			resources.ApplyResources(this.colLocal, "colLocal");
			// 
			// colLAN
			// 
			resources.ApplyResources(this.colLAN, "colLAN");
			// 
			// colIPFilters
			// 
			resources.ApplyResources(this.colIPFilters, "colIPFilters");
			// 
			// lblNewMethod
			// 
			resources.ApplyResources(this.lblNewMethod, "lblNewMethod");
			this.lblNewMethod.Name = "lblNewMethod";
			// 
			// txtNewMethod
			// 
			resources.ApplyResources(this.txtNewMethod, "txtNewMethod");
			this.txtNewMethod.Name = "txtNewMethod";
			// 
			// btnMethodAdd
			// 
			resources.ApplyResources(this.btnMethodAdd, "btnMethodAdd");
			this.btnMethodAdd.Name = "btnMethodAdd";
			this.btnMethodAdd.UseVisualStyleBackColor = true;
			this.btnMethodAdd.Click += new System.EventHandler(this.btnMethodAdd_Click);
			// 
			// btnMethodEdit
			// 
			resources.ApplyResources(this.btnMethodEdit, "btnMethodEdit");
			this.btnMethodEdit.Name = "btnMethodEdit";
			this.btnMethodEdit.UseVisualStyleBackColor = true;
			this.btnMethodEdit.Click += new System.EventHandler(this.btnMethodEdit_Click);
			// 
			// btnMethodRemove
			// 
			resources.ApplyResources(this.btnMethodRemove, "btnMethodRemove");
			this.btnMethodRemove.Name = "btnMethodRemove";
			this.btnMethodRemove.UseVisualStyleBackColor = true;
			this.btnMethodRemove.Click += new System.EventHandler(this.btnMethodRemove_Click);
			// 
			// btnMethodsSave
			// 
			resources.ApplyResources(this.btnMethodsSave, "btnMethodsSave");
			this.btnMethodsSave.Name = "btnMethodsSave";
			this.btnMethodsSave.UseVisualStyleBackColor = true;
			this.btnMethodsSave.Click += new System.EventHandler(this.btnMethodsSave_Click);
			// 
			// lvNotifies
			// 
			this.lvNotifies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colCompany,
			this.colDate,
			this.colType,
			this.colUser,
			this.colDescription,
			this.colGUID});
			resources.ApplyResources(this.lvNotifies, "lvNotifies");
			this.lvNotifies.Name = "lvNotifies";
			this.lvNotifies.FullRowSelect = true;
			this.lvNotifies.HideSelection = false;
			this.lvNotifies.MultiSelect = false;
			this.lvNotifies.UseCompatibleStateImageBehavior = false;
			this.lvNotifies.View = System.Windows.Forms.View.Details;
			// 
			// colCompany
			// 
			resources.ApplyResources(this.colCompany, "colCompany");
			// 
			// colDate
			// 
			resources.ApplyResources(this.colDate, "colDate");
			// 
			// colType
			// 
			resources.ApplyResources(this.colType, "colType");
			// 
			// colUser
			// 
			resources.ApplyResources(this.colUser, "colUser");
			// 
			// colDescription
			// 
			resources.ApplyResources(this.colDescription, "colDescription");
			// 
			// colGUID
			// 
			resources.ApplyResources(this.colGUID, "colGUID");
			// 
			// btnNotifiesRefresh
			// 
			resources.ApplyResources(this.btnNotifiesRefresh, "btnNotifiesRefresh");
			this.btnNotifiesRefresh.Name = "btnNotifiesRefresh";
			this.btnNotifiesRefresh.UseVisualStyleBackColor = true;
			this.btnNotifiesRefresh.Click += new System.EventHandler(this.btnNotifiesRefresh_Click);
			// 
			// btnNotifySend
			// 
			resources.ApplyResources(this.btnNotifySend, "btnNotifySend");
			this.btnNotifySend.Name = "btnNotifySend";
			this.btnNotifySend.UseVisualStyleBackColor = true;
			this.btnNotifySend.Click += new System.EventHandler(this.btnNotifySend_Click);
			// 
			// btnDBMaintenance
			// 
			resources.ApplyResources(this.btnDBMaintenance, "btnDBMaintenance");
			this.btnDBMaintenance.Name = "btnDBMaintenance";
			this.btnDBMaintenance.UseVisualStyleBackColor = true;
			this.btnDBMaintenance.Click += new System.EventHandler(this.btnDBMaintenance_Click);
			// 
			// UPSvcConfig
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "UPSvcConfig";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UPSvcConfig_FormClosing);
			this.Load += new System.EventHandler(this.UPSvcConfig_Load);
			this.tabMain.ResumeLayout(false);
			this.tpSettings.ResumeLayout(false);
			this.tpSettings.PerformLayout();
			this.tpServices.ResumeLayout(false);
			this.tpMethods.ResumeLayout(false);
			this.tpMethods.PerformLayout();
			this.tpNotifies.ResumeLayout(false);
			this.gbNotify.ResumeLayout(false);
			this.gbNotify.PerformLayout();
			this.gbSMTP.ResumeLayout(false);
			this.gbSMTP.PerformLayout();
			this.gbCheckServicesMail.ResumeLayout(false);
			this.gbCheckServicesMail.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tpSettings;
		private System.Windows.Forms.TabPage tpServices;
		private System.Windows.Forms.TabPage tpMethods;
		private System.Windows.Forms.TabPage tpNotifies;
		private System.Windows.Forms.Button btnM4GODB;
		private System.Windows.Forms.Button btnSQLPasswords;
		private System.Windows.Forms.Button btnRequestService;
		private System.Windows.Forms.GroupBox gbNotify;
		private System.Windows.Forms.Label lblNotifyTimer;
		private System.Windows.Forms.TextBox txtNotifyTimer;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox txtEMail;
		private System.Windows.Forms.Label lblEMailCC;
		private System.Windows.Forms.TextBox txtEMailCC;
		private System.Windows.Forms.Label lblEMailBCC;
		private System.Windows.Forms.TextBox txtEMailBCC;
		private System.Windows.Forms.Label lblCheckOtherServicesTimer;
		private System.Windows.Forms.TextBox txtCheckOtherServicesTimer;
		private System.Windows.Forms.Label lblDBMaintenanceTimer;
		private System.Windows.Forms.TextBox txtDBMaintenanceTimer;
		private System.Windows.Forms.Label lblDBMaintenanceKeepDone;
		private System.Windows.Forms.TextBox txtDBMaintenanceKeepDone;
		private System.Windows.Forms.Label lblDBMaintenanceKeepFailed;
		private System.Windows.Forms.TextBox txtDBMaintenanceKeepFailed;
		private System.Windows.Forms.GroupBox gbSMTP;
		private System.Windows.Forms.CheckBox chkSmtpUseAIM;
		private System.Windows.Forms.Label lblSmtpHost;
		private System.Windows.Forms.TextBox txtSmtpHost;
		private System.Windows.Forms.Label lblSmtpPort;
		private System.Windows.Forms.TextBox txtSmtpPort;
		private System.Windows.Forms.Label lblSmtpUser;
		private System.Windows.Forms.TextBox txtSmtpUser;
		private System.Windows.Forms.Label lblSmtpPassword;
		private System.Windows.Forms.TextBox txtSmtpPassword;
		private System.Windows.Forms.Label lblSmtpTimeout;
		private System.Windows.Forms.TextBox txtSmtpTimeout;
		private System.Windows.Forms.CheckBox chkSmtpSSL;
		private System.Windows.Forms.Label lblSmtpSSLMode;
		private System.Windows.Forms.ComboBox cbSmtpSSLMode;
		private System.Windows.Forms.Label lblSmtpSender;
		private System.Windows.Forms.TextBox txtSmtpSender;
		private System.Windows.Forms.Label lblSmtpSenderDescription;
		private System.Windows.Forms.TextBox txtSmtpSenderDescription;
		private System.Windows.Forms.GroupBox gbCheckServicesMail;
		private System.Windows.Forms.Label lblCheckServicesMailTo;
		private System.Windows.Forms.TextBox txtCheckServicesMailTo;
		private System.Windows.Forms.Label lblCheckServicesMailCC;
		private System.Windows.Forms.TextBox txtCheckServicesMailCC;
		private System.Windows.Forms.Label lblCheckServicesMailBCC;
		private System.Windows.Forms.TextBox txtCheckServicesMailBCC;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ListView lvServices;
		private System.Windows.Forms.ColumnHeader colService;
		private System.Windows.Forms.ColumnHeader colMachine;
		private System.Windows.Forms.ColumnHeader colDay;
		private System.Windows.Forms.ColumnHeader colFrom;
		private System.Windows.Forms.ColumnHeader colTo;
		private System.Windows.Forms.Button btnServiceAdd;
		private System.Windows.Forms.Button btnServiceEdit;
		private System.Windows.Forms.Button btnServiceRemove;
		private System.Windows.Forms.Button btnServicesSave;
		private System.Windows.Forms.ListView lvMethods;
		private System.Windows.Forms.ColumnHeader colMethod;
		private System.Windows.Forms.ColumnHeader colLocal;
		private System.Windows.Forms.ColumnHeader colLAN;
		private System.Windows.Forms.ColumnHeader colIPFilters;
		private System.Windows.Forms.Label lblNewMethod;
		private System.Windows.Forms.TextBox txtNewMethod;
		private System.Windows.Forms.Button btnMethodAdd;
		private System.Windows.Forms.Button btnMethodEdit;
		private System.Windows.Forms.Button btnMethodRemove;
		private System.Windows.Forms.Button btnMethodsSave;
		private System.Windows.Forms.ListView lvNotifies;
		private System.Windows.Forms.ColumnHeader colCompany;
		private System.Windows.Forms.ColumnHeader colDate;
		private System.Windows.Forms.ColumnHeader colType;
		private System.Windows.Forms.ColumnHeader colUser;
		private System.Windows.Forms.ColumnHeader colDescription;
		private System.Windows.Forms.ColumnHeader colGUID;
		private System.Windows.Forms.Button btnNotifiesRefresh;
		private System.Windows.Forms.Button btnNotifySend;
		private System.Windows.Forms.Button btnDBMaintenance;
	}
}
