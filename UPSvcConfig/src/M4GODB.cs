/*
 * Modal dialog for database connection settings: the caller sets the public m_ fields, Load copies
 * them into the boxes, and OK validates the boxes and copies them back before closing with OK.
 */
using System.Windows.Forms;

namespace UPSvcConfig
{
    public partial class M4GODB : Form
    {
        public string m_DBServer = string.Empty;
        public string m_DBName = string.Empty;
        public string m_DBLogin = string.Empty;
        public string m_DBPassword = string.Empty;
        public int m_DBTimeout = 30;

        public M4GODB()
        {
            InitializeComponent();
        }

        void btnOK_Click(object sender, System.EventArgs e)
        {
            int timeout;
            // Every text box must be non-blank, both password boxes must match exactly, and the
            // timeout must parse to a positive int; for example "0" or "abc" fails, which leaves
            // the fields unchanged and the dialog open.
            if  (!string.IsNullOrWhiteSpace(txtServer.Text) && !string.IsNullOrWhiteSpace(txtDatabase.Text) &&
                !string.IsNullOrWhiteSpace(txtLogin.Text) && !string.IsNullOrWhiteSpace(txtPassword.Text) &&
                txtPassword.Text == txtConfirmPassword.Text && int.TryParse(txtTimeOut.Text, out timeout) && timeout > 0)
            {
                m_DBServer = txtServer.Text;
                m_DBName = txtDatabase.Text;
                m_DBLogin = txtLogin.Text;
                m_DBPassword = txtPassword.Text;
                m_DBTimeout = timeout;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(Properties.Resources.baddata);
            }
        }

        private void M4GODB_Load(object sender, System.EventArgs e)
        {
            txtServer.Text = m_DBServer;
            txtDatabase.Text = m_DBName;
            txtLogin.Text = m_DBLogin;
            // The password box gets a fixed non-empty value while the confirm box is blank, so OK
            // passes only after the user enters matching passwords.
            txtPassword.Text = "\a\r\n";
            txtConfirmPassword.Text = string.Empty;
            txtTimeOut.Text = m_DBTimeout.ToString();
        }
    }
}
