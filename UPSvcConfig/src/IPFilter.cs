/*
 * Edits one IP filter entry. The caller sets m_IP, m_Mask and SetAccess before showing the form,
 * and Load copies them into the controls. OK requires both texts to parse as addresses and an
 * access item to be chosen. Only then are the values stored and the dialog closed with OK;
 * otherwise an error shows and it stays open.
 */
using System.Net;
using System.Windows.Forms;

namespace UPSvcConfig
{
    public partial class IPFilter : Form
    {
        /// <summary>
        /// The access text is read from and written to the two flags through WebMethod, so the form
        /// never keeps the string itself.
        /// </summary>
        public string Access => WebMethod.GetRight(m_Allow, m_Disallow);
        public void SetAccess(string Right) => WebMethod.SetRight(Right, out m_Allow, out m_Disallow);
        public string m_IP = string.Empty;
        public string m_Mask = string.Empty;

        bool m_Allow = true;
        bool m_Disallow = false;

        public IPFilter()
        {
            InitializeComponent();

            cbAccess.Items.Add(WebMethod.m_rAllow);
            cbAccess.Items.Add(WebMethod.m_rBlock);
            cbAccess.Items.Add(WebMethod.m_rIgnore);
        }

        void btnOK_Click(object sender, System.EventArgs e)
        {
            IPAddress ip;
            IPAddress mask;

            if (IPAddress.TryParse(txtIP.Text, out ip) && IPAddress.TryParse(txtMask.Text, out mask) && cbAccess.SelectedIndex != -1)
            {
                // Stores the parsed address in IPAddress's own text form rather than the typed
                // text.
                m_IP = ip.ToString();
                m_Mask = mask.ToString();
                SetAccess(cbAccess.SelectedItem.ToString());
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(Properties.Resources.baddata);
            }
        }

        private void IPFilter_Load(object sender, System.EventArgs e)
        {
            txtIP.Text = m_IP;
            txtMask.Text = m_Mask;
            // If the value matches none of the three items, nothing is selected.
            cbAccess.SelectedItem = Access;
        }
    }
}
