/*
 * Lets the user keep a password for each SQL Server login, one entry per server and login pair,
 * for the program's service configuration. The caller fills the list through AddDBOwner before
 * showing the form, and the Load handler copies it into a checked list box whose check marks mean
 * "has a password". Checking or unchecking an entry writes to the matching M4GODBOwner straight
 * away, using the two password boxes, and the caller reads the results back through DBOwners. List
 * rows and list elements are matched by index.
 */
namespace UPSvcConfig 
{
    using System;
    using System.Collections;
	using System.Text;
	using System.Windows.Forms;

	public class SQLPasswords : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private Label lblPassword;
        private TextBox txtPassword;
        private TextBox txtxConfirmPassword;
        private Label lblConfirmPassword;
        private Button btnPasswordOK;
        private Button btnPasswordKO;
        /// <summary>
        /// Holds M4GODBOwner objects in the same order as the rows of clbDBOwners, because both the
        /// selection handler and the check handler look owners up by row index.
        /// </summary>
        private ArrayList m_aDBOwners = new ArrayList ();
		/// <summary>
		/// True only while ShowDBOwners rebuilds the list, so clbDBOwners_ItemCheck ignores any
		/// ItemCheck raised while items are added.
		/// </summary>
		private bool m_bShowingLB = false;
        private Label lblDBOwners;
        private CheckedListBox clbDBOwners;
		
        /// <summary>
        /// Returns the form's own list rather than a copy, so the caller sees every password change
        /// made in the dialog.
        /// </summary>
        public ArrayList DBOwners {
            get { return m_aDBOwners; }
        }
        /// <summary>
        /// Server and login together form the key, compared with case-sensitive string equality. An
        /// existing entry's password is replaced only by a non-empty one, so
        /// AddDBOwner("S1","sa","x") followed by AddDBOwner("S1","sa","") leaves "x" in place. A
        /// new pair is appended even when its password is empty.
        /// </summary>
        public void AddDBOwner (string DBServer, string DBLogin, string DBPassword) 
        {
	        M4GODBOwner ow;
	        foreach (M4GODBOwner o in m_aDBOwners) {
		        if ((o.DBServer == DBServer) && (o.DBLogin == DBLogin)) {
			        if (DBPassword != String.Empty)  {
				        o.DBPassword = DBPassword;
			        }
			        return;
		        }
	        }

	        ow = new M4GODBOwner (DBServer, DBLogin);
	        ow.DBPassword = DBPassword;
	        m_aDBOwners.Add (ow);

        }


        public SQLPasswords()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Rebuilds the rows from m_aDBOwners in list order, checking each row whose owner has a
		/// non-empty password. Rows and owners keep the same index, which the other handlers rely
		/// on.
		/// </summary>
		private void ShowDBOwners () 
		{
			m_bShowingLB = true;

			// Clearing first stops repeated loads from adding duplicate rows.
			clbDBOwners.Items.Clear ();
			foreach (M4GODBOwner o in m_aDBOwners) {
				clbDBOwners.Items.Add (o.Description, (o.DBPassword != String.Empty));
			}

			m_bShowingLB = false;
		}


		private void SQLPasswords_Load(object sender, System.EventArgs e)
		{
			ShowDBOwners ();
		}


		/// <summary>
		/// Puts the selected owner's stored password in the first box and empties the confirmation
		/// box, so the user must type it again before the entry can be checked. An index outside
		/// the row range clears both boxes.
		/// </summary>
		private void clbDBOwners_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((clbDBOwners.SelectedIndex >= 0) && (clbDBOwners.SelectedIndex < clbDBOwners.Items.Count)) {
				txtPassword.Text = ((M4GODBOwner) m_aDBOwners [clbDBOwners.SelectedIndex]).DBPassword;
				txtxConfirmPassword.Text = String.Empty;
			}
			else {
				txtPassword.Text = String.Empty;
				txtxConfirmPassword.Text = String.Empty;
			}
		}


		/// <summary>
		/// ItemCheck fires before the check state changes, so assigning e.NewValue keeps or reverts
		/// the check the user just made. Changes go straight into the owner object and are not
		/// undone by the Cancel button.
		/// </summary>
		private void clbDBOwners_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if (!m_bShowingLB) {
				M4GODBOwner owner;
				// This relies on the row index matching the list index that ShowDBOwners set up.
				owner = (M4GODBOwner) m_aDBOwners [e.Index];

				if (e.NewValue == CheckState.Unchecked) {
					StringBuilder sRText = new StringBuilder (50);
					string slocalText = global::UPSvcConfig.Properties.Resources.ResourceManager.GetString ("removePwd");
					sRText.AppendFormat (slocalText, owner.DBLogin, owner.DBServer);
					string sRCaption = global::UPSvcConfig.Properties.Resources.ResourceManager.GetString ("removePwd_title");

					// Button2 makes "No" the default, so pressing Enter keeps the password.
					if (MessageBox.Show(sRText.ToString(), 
						sRCaption, 
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Question, 
						MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						owner.DBPassword = String.Empty;
					}
					else {
						// Declining the removal puts the check back and leaves the password as it
						// was.
						e.NewValue = CheckState.Checked;
					}
				}
				else {
					// Checking needs a non-empty password that matches the confirmation exactly.
					// For example, "abc" against "abc" is stored, while "abc" against "" shows the
					// message and leaves the row unchecked.
					if ((txtPassword.Text != String.Empty) && (txtPassword.Text == txtxConfirmPassword.Text)) {
						owner.DBPassword = txtPassword.Text;
					}
					else {
                        MessageBox.Show (global::UPSvcConfig.Properties.Resources.ResourceManager.GetString ("baddata"));
						e.NewValue = CheckState.Unchecked;
					}
				}
			}
		}

        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (SQLPasswords));
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtxConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.btnPasswordOK = new System.Windows.Forms.Button();
            this.btnPasswordKO = new System.Windows.Forms.Button();
            this.lblDBOwners = new System.Windows.Forms.Label();
            this.clbDBOwners = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            resources.ApplyResources (this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            resources.ApplyResources (this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // txtxConfirmPassword
            // 
            resources.ApplyResources (this.txtxConfirmPassword, "txtxConfirmPassword");
            this.txtxConfirmPassword.Name = "txtxConfirmPassword";
            // 
            // lblConfirmPassword
            // 
            resources.ApplyResources (this.lblConfirmPassword, "lblConfirmPassword");
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            // 
            // btnPasswordOK
            // 
            this.btnPasswordOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources (this.btnPasswordOK, "btnPasswordOK");
            this.btnPasswordOK.Name = "btnPasswordOK";
            this.btnPasswordOK.UseVisualStyleBackColor = true;
            // 
            // btnPasswordKO
            // 
            this.btnPasswordKO.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources (this.btnPasswordKO, "btnPasswordKO");
            this.btnPasswordKO.Name = "btnPasswordKO";
            this.btnPasswordKO.UseVisualStyleBackColor = true;
            // 
            // lblDBOwners
            // 
            resources.ApplyResources (this.lblDBOwners, "lblDBOwners");
            this.lblDBOwners.Name = "lblDBOwners";
            // 
            // clbDBOwners
            // 
            this.clbDBOwners.FormattingEnabled = true;
            resources.ApplyResources (this.clbDBOwners, "clbDBOwners");
            this.clbDBOwners.Name = "clbDBOwners";
            // These handlers run only when wired here, so renaming the methods means updating
            // these lines.
            this.clbDBOwners.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler (this.clbDBOwners_ItemCheck);
            this.clbDBOwners.SelectedIndexChanged += new System.EventHandler (this.clbDBOwners_SelectedIndexChanged);
            // 
            // SQLPasswords
            // 
            resources.ApplyResources (this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // With no control box, the dialog can only be closed through the OK and Cancel
            // buttons.
            this.ControlBox = false;
            this.Controls.Add (this.clbDBOwners);
            this.Controls.Add (this.lblDBOwners);
            this.Controls.Add (this.btnPasswordKO);
            this.Controls.Add (this.btnPasswordOK);
            this.Controls.Add (this.txtxConfirmPassword);
            this.Controls.Add (this.lblConfirmPassword);
            this.Controls.Add (this.txtPassword);
            this.Controls.Add (this.lblPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SQLPasswords";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler (this.SQLPasswords_Load);
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
    }

	/// <summary>
	/// Stores one login's credentials. Server and login are fixed at construction, and only the
	/// password can change later.
	/// </summary>
	public class M4GODBOwner
	{
		private string m_DBServer = String.Empty;
		private string m_DBLogin = String.Empty;
		private string m_DBPassword = String.Empty;


		public M4GODBOwner (string DBServer, string DBLogin)
		{
			m_DBServer = DBServer;
			m_DBLogin = DBLogin;
		}


		/// <summary>
		/// Used as the list text, for example server "S1" and login "sa" display as "S1 - sa".
		/// </summary>
		public string Description
		{
			get {return DBServer + " - " + DBLogin;}
		}


		public string DBServer
		{
			get {return m_DBServer;}
		}


		public string DBLogin
		{
			get {return m_DBLogin;}
		}


		public string DBPassword
		{
			get {return m_DBPassword;}
			// The setter is protected internal, so only code in this assembly or derived classes
			// can change the password.
			protected internal set {m_DBPassword = value;}
		}
	}
}
