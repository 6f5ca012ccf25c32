/*
 * Modal dialog for service timing and connection settings, built like the database dialog: the
 * caller sets the public m_ fields before showing it, Load copies them into the controls, and OK
 * validates the controls and writes them back before closing with OK.
 */
using System;
using System.Windows.Forms;

namespace UPSvcConfig
{
    public partial class RequestServiceSettings : Form
    {
        /// <summary>
        /// The ints start at 0, and every bool except m_StopServiceOnFaultException starts true;
        /// Load shows these values if the caller sets nothing.
        /// </summary>
        public int m_FirstRequestTimerSeconds;
        public int m_RequestTimerSeconds;
        public string m_M4GOHost = string.Empty;
        public string m_M4GOInstance = string.Empty;
        public int m_LoginManagerTimeoutMinutes;
        public bool m_LoginManagerAsync = true;
        public int m_TBLoaderTimeoutMinutes;
        public bool m_TBLoaderAsync = true;
        public bool m_SingleJobLogin = true;
        public int m_LockManagerTimeoutMinutes;
        public bool m_LockManagerAsync = true;
        public int m_UPOnLineTimeoutMinutes;
        public bool m_UPOnLineAsync = true;
        public int m_CheckOtherServicesTimerMinutes;
        public bool m_PauseServiceOnFaultException = true;
        public bool m_StopServiceOnFaultException;

        public RequestServiceSettings()
        {
            InitializeComponent();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // TryParse writes straight into the fields, and && stops at the first failure. Fields
            // parsed before a failure keep their new values, the failing one becomes 0, and later
            // ones are untouched. Any integer passes, including 0 or negative numbers, and host
            // and instance only need to be non-blank.
            if (!string.IsNullOrWhiteSpace(txtM4GOHost.Text) && !string.IsNullOrWhiteSpace(txtM4GOInstance.Text) &&
                int.TryParse(txtFirstRequestTimer.Text, out m_FirstRequestTimerSeconds) &&
                int.TryParse(txtRequestTimer.Text, out m_RequestTimerSeconds) &&
                int.TryParse(txtLoginManagerTimeout.Text, out m_LoginManagerTimeoutMinutes) &&
                int.TryParse(txtTBLoaderTimeout.Text, out m_TBLoaderTimeoutMinutes) &&
                int.TryParse(txtLockManagerTimeout.Text, out m_LockManagerTimeoutMinutes) &&
                int.TryParse(txtUPOnLineTimeout.Text, out m_UPOnLineTimeoutMinutes) &&
                int.TryParse(txtCheckOtherServicesTimer.Text, out m_CheckOtherServicesTimerMinutes))
            {
                // The strings and check boxes are copied only after every number has parsed.
                m_M4GOHost = txtM4GOHost.Text;
                m_M4GOInstance = txtM4GOInstance.Text;
                m_LoginManagerAsync = chkLoginManagerAsync.Checked;
                m_TBLoaderAsync = chkTBLoaderAsync.Checked;
                m_LockManagerAsync = chkLockManagerAsync.Checked;
                m_UPOnLineAsync = chkUPOnLineAsync.Checked;
                m_SingleJobLogin = chkSingleJobLogin.Checked;
                m_PauseServiceOnFaultException = chkPauseServiceOnFaultException.Checked;
                m_StopServiceOnFaultException = chkStopServiceOnFaultException.Checked;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult stays unset, so the dialog remains open for correction.
                MessageBox.Show(Properties.Resources.baddata);
            }
        }

        /// <summary>
        /// This runs when the form is first shown, so the fields must be set before ShowDialog; for
        /// example, m_RequestTimerSeconds = 60 shows "60".
        /// </summary>
        private void RequestServiceSettings_Load(object sender, EventArgs e)
        {
            txtFirstRequestTimer.Text = m_FirstRequestTimerSeconds.ToString();
            txtRequestTimer.Text = m_RequestTimerSeconds.ToString();
            txtM4GOHost.Text = m_M4GOHost;
            txtM4GOInstance.Text = m_M4GOInstance;
            txtLoginManagerTimeout.Text = m_LoginManagerTimeoutMinutes.ToString();
            chkLoginManagerAsync.Checked = m_LoginManagerAsync;
            txtTBLoaderTimeout.Text = m_TBLoaderTimeoutMinutes.ToString();
            chkTBLoaderAsync.Checked = m_TBLoaderAsync;
            chkSingleJobLogin.Checked = m_SingleJobLogin;
            txtLockManagerTimeout.Text = m_LockManagerTimeoutMinutes.ToString();
            chkLockManagerAsync.Checked = m_LockManagerAsync;
            txtUPOnLineTimeout.Text = m_UPOnLineTimeoutMinutes.ToString();
            chkUPOnLineAsync.Checked = m_UPOnLineAsync;
            chkPauseServiceOnFaultException.Checked = m_PauseServiceOnFaultException;
            chkStopServiceOnFaultException.Checked = m_StopServiceOnFaultException;
            txtCheckOtherServicesTimer.Text = m_CheckOtherServicesTimerMinutes.ToString();
        }
    }
}
