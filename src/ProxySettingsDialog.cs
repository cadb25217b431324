/*
 * Dialog for picking no proxy, the Windows proxy with credentials, or a custom proxy with address
 * and port. Only the OK handler assigns the Proxy property, so it stays null unless OK was
 * clicked. Entering certain text boxes selects their matching radio button.
 */
using System.Windows.Forms;
using MSIAssistant.Properties;

namespace MSIAssistant
{
    /// <summary>
    /// Dialog to allow the user to configure the download proxy
    /// </summary>
    /// <exclude />
    public partial class ProxySettingsDialog : Form
    {        
        public ProxySettingsDialog() => this.InitializeComponent();
        
        internal Proxy Proxy { get; set; }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // A new object on each click, so fields the chosen option does not set keep their
            // empty defaults.
            this.Proxy = new Proxy();
            if (this.noProxyRadioButton.Checked)
            {
                this.Proxy.Type = WebProxyType.NoProxy;
            }
            else if (this.windowsproxyRadioButton.Checked)
            {
                this.Proxy.Type = WebProxyType.SystemWebProxy;
                this.Proxy.Username = this.windowsProxyUsernameTextBox.Text;
                this.Proxy.Password = this.windowsProxyPasswordTextBox.Text;
            }
            else if (this.customProxyRadioButton.Checked)
            {
                this.Proxy.Type = WebProxyType.CustomProxy;
                this.Proxy.Username = this.customProxyUsernameTextBox.Text;
                this.Proxy.Password = this.customProxyPasswordTextBox.Text;
                this.Proxy.Host = this.customProxyAddressTextBox.Text;
                this.Proxy.Port = this.customProxyPortTextBox.Text;
            }
            // Read outside the branches, so it is set for every option, including no proxy.
            this.Proxy.Expect100Continue = this.compModeCheckBox.Checked;
        }        

        /// <summary>
        /// Focusing the address box selects the custom proxy option, so typing there switches the
        /// choice without a separate click.
        /// </summary>
        private void customProxyAddressTextBox_Enter(object sender, System.EventArgs e) 
        {
            this.customProxyRadioButton.Checked = true;
        }

        /// <summary>
        /// Focusing the Windows username box selects the Windows proxy option in the same way.
        /// </summary>
        private void windowsProxyUsernameTextBox_Enter(object sender, System.EventArgs e)
        {
            this.windowsproxyRadioButton.Checked = true;
        }
    }
}
