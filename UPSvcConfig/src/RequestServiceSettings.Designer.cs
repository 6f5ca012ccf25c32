namespace UPSvcConfig
{
    partial class RequestServiceSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestServiceSettings));
            this.txtRequestTimer = new System.Windows.Forms.TextBox();
            this.lblRequestTimer = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnKO = new System.Windows.Forms.Button();
            this.gbM4GOConnection = new System.Windows.Forms.GroupBox();
            this.chkSingleJobLogin = new System.Windows.Forms.CheckBox();
            this.chkPauseServiceOnFaultException = new System.Windows.Forms.CheckBox();
            this.chkUPOnLineAsync = new System.Windows.Forms.CheckBox();
            this.chkLockManagerAsync = new System.Windows.Forms.CheckBox();
            this.chkTBLoaderAsync = new System.Windows.Forms.CheckBox();
            this.chkLoginManagerAsync = new System.Windows.Forms.CheckBox();
            this.chkStopServiceOnFaultException = new System.Windows.Forms.CheckBox();
            this.txtUPOnLineTimeout = new System.Windows.Forms.TextBox();
            this.lbUPOnLineTimeout = new System.Windows.Forms.Label();
            this.txtLockManagerTimeout = new System.Windows.Forms.TextBox();
            this.lbLockManagerTimeout = new System.Windows.Forms.Label();
            this.txtTBLoaderTimeout = new System.Windows.Forms.TextBox();
            this.lbTBLoaderTimeout = new System.Windows.Forms.Label();
            this.txtLoginManagerTimeout = new System.Windows.Forms.TextBox();
            this.lbLoginManagerTimeout = new System.Windows.Forms.Label();
            this.txtM4GOInstance = new System.Windows.Forms.TextBox();
            this.lblM4GOInstance = new System.Windows.Forms.Label();
            this.txtM4GOHost = new System.Windows.Forms.TextBox();
            this.lblM4GOHost = new System.Windows.Forms.Label();
            this.txtCheckOtherServicesTimer = new System.Windows.Forms.TextBox();
            this.lblCheckOtherServicesTimer = new System.Windows.Forms.Label();
            this.txtFirstRequestTimer = new System.Windows.Forms.TextBox();
            this.lblFirstRequestTimer = new System.Windows.Forms.Label();
            this.gbM4GOConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRequestTimer
            // 
            resources.ApplyResources(this.txtRequestTimer, "txtRequestTimer");
            this.txtRequestTimer.Name = "txtRequestTimer";
            // 
            // lblRequestTimer
            // 
            resources.ApplyResources(this.lblRequestTimer, "lblRequestTimer");
            this.lblRequestTimer.Name = "lblRequestTimer";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnKO
            // 
            this.btnKO.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnKO, "btnKO");
            this.btnKO.Name = "btnKO";
            this.btnKO.UseVisualStyleBackColor = true;
            // 
            // gbM4GOConnection
            // 
            this.gbM4GOConnection.Controls.Add(this.chkSingleJobLogin);
            this.gbM4GOConnection.Controls.Add(this.chkPauseServiceOnFaultException);
            this.gbM4GOConnection.Controls.Add(this.chkUPOnLineAsync);
            this.gbM4GOConnection.Controls.Add(this.chkLockManagerAsync);
            this.gbM4GOConnection.Controls.Add(this.chkTBLoaderAsync);
            this.gbM4GOConnection.Controls.Add(this.chkLoginManagerAsync);
            this.gbM4GOConnection.Controls.Add(this.chkStopServiceOnFaultException);
            this.gbM4GOConnection.Controls.Add(this.txtUPOnLineTimeout);
            this.gbM4GOConnection.Controls.Add(this.lbUPOnLineTimeout);
            this.gbM4GOConnection.Controls.Add(this.txtLockManagerTimeout);
            this.gbM4GOConnection.Controls.Add(this.lbLockManagerTimeout);
            this.gbM4GOConnection.Controls.Add(this.txtTBLoaderTimeout);
            this.gbM4GOConnection.Controls.Add(this.lbTBLoaderTimeout);
            this.gbM4GOConnection.Controls.Add(this.txtLoginManagerTimeout);
            this.gbM4GOConnection.Controls.Add(this.lbLoginManagerTimeout);
            this.gbM4GOConnection.Controls.Add(this.txtM4GOInstance);
            this.gbM4GOConnection.Controls.Add(this.lblM4GOInstance);
            this.gbM4GOConnection.Controls.Add(this.txtM4GOHost);
            this.gbM4GOConnection.Controls.Add(this.lblM4GOHost);
            resources.ApplyResources(this.gbM4GOConnection, "gbM4GOConnection");
            this.gbM4GOConnection.Name = "gbM4GOConnection";
            this.gbM4GOConnection.TabStop = false;
            // 
            // chkSingleJobLogin
            // 
            resources.ApplyResources(this.chkSingleJobLogin, "chkSingleJobLogin");
            this.chkSingleJobLogin.Name = "chkSingleJobLogin";
            this.chkSingleJobLogin.UseVisualStyleBackColor = true;
            // 
            // chkPauseServiceOnFaultException
            // 
            resources.ApplyResources(this.chkPauseServiceOnFaultException, "chkPauseServiceOnFaultException");
            this.chkPauseServiceOnFaultException.Name = "chkPauseServiceOnFaultException";
            this.chkPauseServiceOnFaultException.UseVisualStyleBackColor = true;
            // 
            // chkUPOnLineAsync
            // 
            resources.ApplyResources(this.chkUPOnLineAsync, "chkUPOnLineAsync");
            this.chkUPOnLineAsync.Name = "chkUPOnLineAsync";
            this.chkUPOnLineAsync.UseVisualStyleBackColor = true;
            // 
            // chkLockManagerAsync
            // 
            resources.ApplyResources(this.chkLockManagerAsync, "chkLockManagerAsync");
            this.chkLockManagerAsync.Name = "chkLockManagerAsync";
            this.chkLockManagerAsync.UseVisualStyleBackColor = true;
            // 
            // chkTBLoaderAsync
            // 
            resources.ApplyResources(this.chkTBLoaderAsync, "chkTBLoaderAsync");
            this.chkTBLoaderAsync.Name = "chkTBLoaderAsync";
            this.chkTBLoaderAsync.UseVisualStyleBackColor = true;
            // 
            // chkLoginManagerAsync
            // 
            resources.ApplyResources(this.chkLoginManagerAsync, "chkLoginManagerAsync");
            this.chkLoginManagerAsync.Name = "chkLoginManagerAsync";
            this.chkLoginManagerAsync.UseVisualStyleBackColor = true;
            // 
            // chkStopServiceOnFaultException
            // 
            resources.ApplyResources(this.chkStopServiceOnFaultException, "chkStopServiceOnFaultException");
            this.chkStopServiceOnFaultException.Name = "chkStopServiceOnFaultException";
            this.chkStopServiceOnFaultException.UseVisualStyleBackColor = true;
            // 
            // txtUPOnLineTimeout
            // 
            resources.ApplyResources(this.txtUPOnLineTimeout, "txtUPOnLineTimeout");
            this.txtUPOnLineTimeout.Name = "txtUPOnLineTimeout";
            // 
            // lbUPOnLineTimeout
            // 
            resources.ApplyResources(this.lbUPOnLineTimeout, "lbUPOnLineTimeout");
            this.lbUPOnLineTimeout.Name = "lbUPOnLineTimeout";
            // 
            // txtLockManagerTimeout
            // 
            resources.ApplyResources(this.txtLockManagerTimeout, "txtLockManagerTimeout");
            this.txtLockManagerTimeout.Name = "txtLockManagerTimeout";
            // 
            // lbLockManagerTimeout
            // 
            resources.ApplyResources(this.lbLockManagerTimeout, "lbLockManagerTimeout");
            this.lbLockManagerTimeout.Name = "lbLockManagerTimeout";
            // 
            // txtTBLoaderTimeout
            // 
            resources.ApplyResources(this.txtTBLoaderTimeout, "txtTBLoaderTimeout");
            this.txtTBLoaderTimeout.Name = "txtTBLoaderTimeout";
            // 
            // lbTBLoaderTimeout
            // 
            resources.ApplyResources(this.lbTBLoaderTimeout, "lbTBLoaderTimeout");
            this.lbTBLoaderTimeout.Name = "lbTBLoaderTimeout";
            // 
            // txtLoginManagerTimeout
            // 
            resources.ApplyResources(this.txtLoginManagerTimeout, "txtLoginManagerTimeout");
            this.txtLoginManagerTimeout.Name = "txtLoginManagerTimeout";
            // 
            // lbLoginManagerTimeout
            // 
            resources.ApplyResources(this.lbLoginManagerTimeout, "lbLoginManagerTimeout");
            this.lbLoginManagerTimeout.Name = "lbLoginManagerTimeout";
            // 
            // txtM4GOInstance
            // 
            resources.ApplyResources(this.txtM4GOInstance, "txtM4GOInstance");
            this.txtM4GOInstance.Name = "txtM4GOInstance";
            // 
            // lblM4GOInstance
            // 
            resources.ApplyResources(this.lblM4GOInstance, "lblM4GOInstance");
            this.lblM4GOInstance.Name = "lblM4GOInstance";
            // 
            // txtM4GOHost
            // 
            resources.ApplyResources(this.txtM4GOHost, "txtM4GOHost");
            this.txtM4GOHost.Name = "txtM4GOHost";
            // 
            // lblM4GOHost
            // 
            resources.ApplyResources(this.lblM4GOHost, "lblM4GOHost");
            this.lblM4GOHost.Name = "lblM4GOHost";
            // 
            // txtCheckOtherServicesTimer
            // 
            resources.ApplyResources(this.txtCheckOtherServicesTimer, "txtCheckOtherServicesTimer");
            this.txtCheckOtherServicesTimer.Name = "txtCheckOtherServicesTimer";
            // 
            // lblCheckOtherServicesTimer
            // 
            resources.ApplyResources(this.lblCheckOtherServicesTimer, "lblCheckOtherServicesTimer");
            this.lblCheckOtherServicesTimer.Name = "lblCheckOtherServicesTimer";
            // 
            // txtFirstRequestTimer
            // 
            resources.ApplyResources(this.txtFirstRequestTimer, "txtFirstRequestTimer");
            this.txtFirstRequestTimer.Name = "txtFirstRequestTimer";
            // 
            // lblFirstRequestTimer
            // 
            resources.ApplyResources(this.lblFirstRequestTimer, "lblFirstRequestTimer");
            this.lblFirstRequestTimer.Name = "lblFirstRequestTimer";
            // 
            // RequestServiceSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.txtFirstRequestTimer);
            this.Controls.Add(this.lblFirstRequestTimer);
            this.Controls.Add(this.txtCheckOtherServicesTimer);
            this.Controls.Add(this.lblCheckOtherServicesTimer);
            this.Controls.Add(this.gbM4GOConnection);
            this.Controls.Add(this.btnKO);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtRequestTimer);
            this.Controls.Add(this.lblRequestTimer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequestServiceSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RequestServiceSettings_Load);
            this.gbM4GOConnection.ResumeLayout(false);
            this.gbM4GOConnection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtRequestTimer;
        private System.Windows.Forms.Label lblRequestTimer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnKO;
        private System.Windows.Forms.GroupBox gbM4GOConnection;
        private System.Windows.Forms.TextBox txtM4GOInstance;
        private System.Windows.Forms.Label lblM4GOInstance;
        private System.Windows.Forms.TextBox txtM4GOHost;
        private System.Windows.Forms.Label lblM4GOHost;
        private System.Windows.Forms.TextBox txtLoginManagerTimeout;
        private System.Windows.Forms.Label lbLoginManagerTimeout;
        private System.Windows.Forms.TextBox txtUPOnLineTimeout;
        private System.Windows.Forms.Label lbUPOnLineTimeout;
        private System.Windows.Forms.TextBox txtLockManagerTimeout;
        private System.Windows.Forms.Label lbLockManagerTimeout;
        private System.Windows.Forms.TextBox txtTBLoaderTimeout;
        private System.Windows.Forms.Label lbTBLoaderTimeout;
        private System.Windows.Forms.CheckBox chkStopServiceOnFaultException;
        private System.Windows.Forms.CheckBox chkLoginManagerAsync;
        private System.Windows.Forms.CheckBox chkUPOnLineAsync;
        private System.Windows.Forms.CheckBox chkLockManagerAsync;
        private System.Windows.Forms.CheckBox chkTBLoaderAsync;
        private System.Windows.Forms.TextBox txtCheckOtherServicesTimer;
        private System.Windows.Forms.Label lblCheckOtherServicesTimer;
        private System.Windows.Forms.CheckBox chkPauseServiceOnFaultException;
        private System.Windows.Forms.CheckBox chkSingleJobLogin;
        private System.Windows.Forms.TextBox txtFirstRequestTimer;
        private System.Windows.Forms.Label lblFirstRequestTimer;
    }
}
