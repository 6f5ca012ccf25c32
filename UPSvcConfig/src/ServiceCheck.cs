/*
 * Asks the user for a service to check, with a machine name, a day filter and a daily time window.
 * Before showing the dialog, the caller can preset m_Machine and m_Day. The Load handler copies
 * these and the default window into the controls. The OK handler checks the input and, if it
 * passes, stores the choices in the public fields and closes with DialogResult.OK. From and To
 * report the window as text.
 */
namespace UPSvcConfig {
    using System;
    using System.Windows.Forms;

    public class ServiceCheck : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The default window covers the whole day, 00:00:00 to 23:59:59. These values appear in
        /// the time boxes when the form loads.
        /// </summary>
        private TimeSpan m_From = new TimeSpan(0, 0, 0);
        /// <summary>
        /// These public fields are both input and output: the caller can set them before
        /// ShowDialog, and they hold the accepted choices afterwards.
        /// </summary>
        public string m_Service = String.Empty;
        public string m_Machine = String.Empty;
        private TimeSpan m_To = new TimeSpan(23, 59, 59);
        public string m_Day = "All";
        private TextBox txtMachine;
        private Label lblMachine;
        private Button btnOK;
        private Button btnKO;
        private TextBox txtFrom;
        private Label lblFrom;
        private TextBox txtTo;
        private Label lblTo;
        private ComboBox cbDay;
        private Label lblDay;
        private ComboBox cbServices;
        private Label lblService;
        /// <summary>
        /// Reports the window in TimeSpan's default text form, for example eight in the morning
        /// becomes "08:00:00".
        /// </summary>
        public string From {
            get { return m_From.ToString(); }
        }
        public string To {
            get { return m_To.ToString(); }
        }

        public ServiceCheck () {
            InitializeComponent ();
            // The service list is fixed to these two names, and Load selects the first one.
            this.cbServices.Items.Add ("UPNotifyHandler");
            this.cbServices.Items.Add ("UPRequestHandler");
            this.cbDay.Items.Add ("All");
            // DayOfWeek runs from Sunday (0) to Saturday (6), so this adds seven English day names
            // after "All", giving eight entries that m_Day must match.
            for (DayOfWeek d=DayOfWeek.Sunday; d<=DayOfWeek.Saturday; d++) {
                this.cbDay.Items.Add (d.ToString ());
            }
        }

        /// <summary>
        /// Nothing else closes the form on OK, because btnOK has no DialogResult of its own. Bad
        /// input shows a message and leaves the dialog open for correction.
        /// </summary>
        private void btnOK_Click (object sender, System.EventArgs e) {
            // The && chain stops at the first failed test. TryParse writes straight into m_From
            // and m_To, so they keep the last parsed value even when a later test fails. The
            // window cannot cross midnight: "08:00" to "17:30" passes, while "17:30" to "08:00"
            // fails m_From < m_To.
            if (!String.IsNullOrWhiteSpace (this.cbServices.SelectedItem.ToString ()) 
                && this.cbDay.SelectedIndex != -1
                && TimeSpan.TryParse (this.txtFrom.Text, out m_From)
                && m_From <= new TimeSpan (23, 59, 29)
                && TimeSpan.TryParse (this.txtTo.Text, out m_To)
                && m_To <= new TimeSpan (23, 59, 59)
                && m_From < m_To) {

                // The fields are copied only after every test has passed, so a rejected attempt
                // leaves the service, machine and day as they were.
                this.m_Service = this.cbServices.SelectedItem.ToString ();
                this.m_Machine = this.txtMachine.Text;
                this.m_Day = this.cbDay.SelectedItem.ToString ();
                // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                
            } else {
                MessageBox.Show (global::UPSvcConfig.Properties.Resources.ResourceManager.GetString ("baddata"));
            }
        }

        private void ServiceCheck_Load (object sender, EventArgs e) {
            // Selecting the first service here means cbServices.SelectedItem is set when the OK
            // handler reads it.
            this.cbServices.SelectedIndex = 0;
            this.txtMachine.Text = m_Machine;
            // The day is matched by its text, so m_Day should be "All" or one of the English day
            // names added in the constructor.
            this.cbDay.SelectedItem = m_Day;
            this.txtFrom.Text = m_From.ToString ();
            this.txtTo.Text = m_To.ToString ();
        }
        
        
        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }

            base.Dispose (disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ServiceCheck));
            this.txtMachine = new System.Windows.Forms.TextBox();
            this.lblMachine = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnKO = new System.Windows.Forms.Button();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.cbDay = new System.Windows.Forms.ComboBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.cbServices = new System.Windows.Forms.ComboBox();
            this.lblService = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtMachine
            // 
            resources.ApplyResources (this.txtMachine, "txtMachine");
            this.txtMachine.Name = "txtMachine";
            // 
            // lblMachine
            // 
            resources.ApplyResources (this.lblMachine, "lblMachine");
            this.lblMachine.Name = "lblMachine";
            // 
            // btnOK
            // 
            resources.ApplyResources (this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // Only OK gets a Click handler, which lets it validate the input before the dialog
            // closes.
            this.btnOK.Click += new System.EventHandler (this.btnOK_Click);
            // 
            // btnKO
            // 
            this.btnKO.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources (this.btnKO, "btnKO");
            this.btnKO.Name = "btnKO";
            this.btnKO.UseVisualStyleBackColor = true;
            // 
            // txtFrom
            // 
            resources.ApplyResources (this.txtFrom, "txtFrom");
            this.txtFrom.Name = "txtFrom";
            // 
            // lblFrom
            // 
            resources.ApplyResources (this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // txtTo
            // 
            resources.ApplyResources (this.txtTo, "txtTo");
            this.txtTo.Name = "txtTo";
            // 
            // lblTo
            // 
            resources.ApplyResources (this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // cbDay
            // 
            this.cbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDay.FormattingEnabled = true;
            resources.ApplyResources (this.cbDay, "cbDay");
            this.cbDay.Name = "cbDay";
            // 
            // lblDay
            // 
            resources.ApplyResources (this.lblDay, "lblDay");
            this.lblDay.Name = "lblDay";
            // 
            // cbServices
            // 
            this.cbServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServices.FormattingEnabled = true;
            resources.ApplyResources (this.cbServices, "cbServices");
            this.cbServices.Name = "cbServices";
            // 
            // lblService
            // 
            resources.ApplyResources (this.lblService, "lblService");
            this.lblService.Name = "lblService";
            // 
            // ServiceCheck
            // 
            resources.ApplyResources (this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // With no control box, the dialog can only be closed through OK or Cancel.
            this.ControlBox = false;
            this.Controls.Add (this.cbServices);
            this.Controls.Add (this.lblService);
            this.Controls.Add (this.lblDay);
            this.Controls.Add (this.cbDay);
            this.Controls.Add (this.txtTo);
            this.Controls.Add (this.lblTo);
            this.Controls.Add (this.txtFrom);
            this.Controls.Add (this.lblFrom);
            this.Controls.Add (this.btnKO);
            this.Controls.Add (this.btnOK);
            this.Controls.Add (this.txtMachine);
            this.Controls.Add (this.lblMachine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiceCheck";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler (this.ServiceCheck_Load);
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
    }
}
