using System;
using System.Windows.Forms;

namespace Business_Forms
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// A new settings object is read when the window opens; Save writes it to the user-scoped
        /// store, where the next ViewForm reads it.
        /// </summary>
        Business_Forms.Properties.Settings appSettings;

        public SettingsForm()
        {
            try
            {
                InitializeComponent();

                appSettings = new Business_Forms.Properties.Settings();

                smtpServerTextBox.Text = appSettings.SmtpServer;
                // The up-down box only takes whole numbers between its minimum and maximum, so
                // the port needs no further check.
                smtpPortNumericUpDown.Value = appSettings.SmtpPort;
                fromEmailTextBox.Text = appSettings.FromEmail;
                copyAddressTextBox.Text = appSettings.CopyAddress;
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        //saves the settings and closes the window
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                appSettings.SmtpServer = smtpServerTextBox.Text;
                appSettings.SmtpPort = (int)smtpPortNumericUpDown.Value;
                appSettings.FromEmail = fromEmailTextBox.Text;
                appSettings.CopyAddress = copyAddressTextBox.Text;
                appSettings.Save();

                Close();
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        //closes the window without saving
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
