/*
 * Builds a data-entry window from a BusinessFormClass, with one label and one input per field, and
 * emails the filled-in values over SMTP. LoadForm fills the shared labels and controls lists.
 * Every input control carries its field's Id in Tag, and the later handlers (file picking,
 * validation, submit, reset) find a control's field by comparing Tag strings with field Ids.
 * Submit checks the settings and the required fields, gathers recipients from fixed addresses or
 * from option fields named by Guid, writes an HTML body, attaches the chosen files and sends. The
 * sentSuccess flag lets the closing handler skip its confirmation once a send has succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace Business_Forms
{
    public partial class ViewForm : Form
    {
        /// <summary>
        /// A separate instance rather than the shared Settings.Default; SmtpServer, SmtpPort,
        /// FromEmail and CopyAddress are read from it only when Submit is clicked.
        /// </summary>
        private Properties.Settings appSettings;
        /// <summary>
        /// Its Fields drive the layout, the validation and the mail body; its Recipients list can
        /// lose entries during submit.
        /// </summary>
        private BusinessFormClass form;
        /// <summary>
        /// Field labels created by LoadForm, each tagged with its field's Id.
        /// </summary>
        private List<Control> labels;
        /// <summary>
        /// Input controls in field order, including the Browse buttons of attachment fields, so one
        /// attachment field adds two entries that share the same Tag.
        /// </summary>
        private List<Control> controls;
        /// <summary>
        /// Set only after client.Send returns without an exception; ViewForm_FormClosing reads it
        /// to decide whether to ask before closing.
        /// </summary>
        private bool sentSuccess;

        /// <summary>
        /// Any exception during setup or layout is shown in a message box instead of being thrown,
        /// so the caller still gets a form, possibly only partly built.
        /// </summary>
        public ViewForm(BusinessFormClass form)
        {
            try
            {
                InitializeComponent();
                appSettings = new Properties.Settings();

                labels = new List<Control>();
                controls = new List<Control>();

                this.form = form;
                // Must come after the lists are created and form is assigned, because LoadForm
                // adds to both lists while walking form.Fields.
                LoadForm();
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }

        /// <summary>
        /// Lays out one row per field from top to bottom in formPanel, with the label at x=27 and
        /// the input at x=233; inputs start 3 pixels above their label (21 against 24) so the two
        /// line up.
        /// </summary>
        private void LoadForm()
        {
            try
            {
                int x = 27;
                int y = 24;
                int x2 = 233;
                int y2 = 21;
                formNameLabel.Text = form.Name;

                //Add the form fields to the form panel
                foreach (FormField field in form.Fields)
                {
                    // Extra row height added below; only memo fields set it, to 80.
                    int change = 0;

                    //Add Label
                    Label fieldLabel = new Label();
                    fieldLabel.Location = new Point(x, y);
                    fieldLabel.Text = field.Name + ":";
                    fieldLabel.Tag = field.Id;
                    labels.Add(fieldLabel);
                    formPanel.Controls.Add(fieldLabel);

                    //Add Input Control
                    if (field.Type == fieldType.text)
                    {
                        TextBox textBox = new TextBox();
                        textBox.Location = new Point(x2, y2);
                        textBox.Width = 200;
                        textBox.Tag = field.Id;
                        controls.Add(textBox);
                        formPanel.Controls.Add(textBox);
                    }
                    else if (field.Type == fieldType.memo)
                    {
                        change = 80;
                        TextBox memoBox = new TextBox();
                        memoBox.Multiline = true;
                        memoBox.Location = new Point(x2, y2);
                        memoBox.Width = 200;
                        memoBox.Height = 100;
                        memoBox.Tag = field.Id;
                        controls.Add(memoBox);
                        formPanel.Controls.Add(memoBox);
                    }
                    else if (field.Type == fieldType.option)
                    {
                        ComboBox comboBox = new ComboBox();
                        comboBox.Location = new Point(x2, y2);
                        comboBox.Width = 200;
                        comboBox.Tag = field.Id;
                        // DropDownList lets the user pick only listed names, so Text is either an
                        // option Name or empty, and submit looks up the option's Value by that
                        // name.
                        comboBox.DropDownStyle = ComboBoxStyle.DropDownList;

                        foreach (OptionField option in field.OptionFields)
                        {
                            // Items follow the OptionFields order, so at submit SelectedIndex
                            // indexes straight into field.OptionFields.
                            comboBox.Items.Add(option.Name);
                        }

                        controls.Add(comboBox);
                        formPanel.Controls.Add(comboBox);
                    }
                    else if (field.Type == fieldType.attachment)
                    {
                        TextBox textBox = new TextBox();
                        textBox.Location = new Point(x2, y2);
                        // At 143 wide, plus the 6-pixel gap before the 51-wide button placed at x2
                        // + 149, the pair fills the same 200 pixels as the other inputs.
                        textBox.Width = 143;
                        // The path comes only from the Browse dialog, which puts the file name in
                        // Text and the full path in Name.
                        textBox.ReadOnly = true;
                        textBox.Tag = field.Id;
                        controls.Add(textBox);
                        formPanel.Controls.Add(textBox);

                        Button attachButton = new Button();
                        attachButton.Location = new Point(x2 + 149, y2);
                        attachButton.Text = "Browse";
                        attachButton.Width = 51;
                        // Shares the text box's Tag so the dialog handler can find that text box
                        // by field Id.
                        attachButton.Tag = field.Id;
                        attachButton.BackColor = Color.Lavender;
                        attachButton.Click += new EventHandler(attachButton_Click);
                        controls.Add(attachButton);
                        formPanel.Controls.Add(attachButton);
                    }

                    //Check if the field is required and add a red star if it is
                    if (field.Required)
                    {
                        Label requiredLabel = new Label();
                        // At x=439 the star sits just right of the inputs, which end at 233 + 200
                        // = 433.
                        requiredLabel.Location = new Point(439, y);
                        requiredLabel.Text = "*";
                        requiredLabel.ForeColor = Color.Red;
                        requiredLabel.Font = new Font(requiredLabel.Font, FontStyle.Bold);
                        formPanel.Controls.Add(requiredLabel);
                    }

                    // Example: after a text row whose label is at y=24, the next label goes to 54;
                    // a memo row moves it by 110 instead, to 134, making room for its 100-pixel
                    // box.
                    y = y + change + 30;
                    y2 = y2 + change + 30;
                }
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }

        /// <summary>
        /// Copies the button's field Id onto the dialog's Tag. ShowDialog blocks, and FileOk is
        /// raised only when the user confirms a file.
        /// </summary>
        private void attachButton_Click(object sender, EventArgs e)
        {
            try
            {
                Button fieldButton = (Button)sender;
                OpenFileDialog fieldDialog = new OpenFileDialog();
                fieldDialog.FileOk += new CancelEventHandler(attachDialog_FileOk);
                fieldDialog.Tag = fieldButton.Tag;
                fieldDialog.Multiselect = false;
                fieldDialog.ShowDialog();
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }

        /// <summary>
        /// Fills every text box tagged with the dialog's field Id; the Browse button with the same
        /// Tag is skipped by the TextBox check.
        /// </summary>
        private void attachDialog_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                OpenFileDialog dialog = (OpenFileDialog)sender;
                //Set the Attachment Path for the each ViewForm file attached to the form
                foreach (Control control in controls)
                {
                    // Every control's Tag is a field Id Guid, and the dialog's Tag is copied from
                    // one, so the string forms match exactly for the same field.
                    if (control.Tag.ToString() == dialog.Tag.ToString())
                    {
                        if (control is TextBox)
                        {
                            control.Text = System.IO.Path.GetFileName(dialog.FileName);
                            // Name holds the full path; submit attaches the file from Name when it
                            // is not empty, and reset blanks it.
                            control.Name = dialog.FileName;
                        }
                    }
                }
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }

        /// <summary>
        /// Runs three checks in order: settings filled in, required fields filled in, then build
        /// and send. Each failure shows a message and leaves the form open with its values.
        /// </summary>
        private void submitButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only empty strings are rejected here; a malformed address fails later, when
                // MailAddress is created inside the send block.
                if (appSettings.SmtpServer != "" && appSettings.FromEmail != "")
                {
                    if (ValidateForm())
                    {
                        try
                        {
                            //Describes parameters for sender, recipients, subject and content for email message to be sent
                            MailMessage message = new MailMessage();
                            message.From = new MailAddress(appSettings.FromEmail);
                            message.IsBodyHtml = true;
                            // The body is built as one long line. In UTF-8 it is sent base64-encoded in
                            // short lines; as plain ASCII, Mono sends it as it is and servers refuse
                            // lines longer than 1000 characters.
                            message.BodyEncoding = System.Text.Encoding.UTF8;

                            bool foundRecipient;

                            // Walks a copy, so removing stale entries from form.Recipients below
                            // does not change the sequence being enumerated.
                            foreach (string recipient in form.Recipients.ToList())
                            {
                                Guid guid; 
                                // A recipient that parses as a Guid names a form field, and the
                                // address comes from what the user picked in it; any other string
                                // is used directly as an address.
                                if(TryStrToGuid(recipient, out guid))
                                {
                                    foundRecipient = false;

                                    //Add the form field email to To of the MailMessage
                                    foreach (FormField field in form.Fields)
                                    {
                                        // The matching field's control is read as a ComboBox, and
                                        // its selected index picks the OptionField whose Value
                                        // goes into To; with nothing selected, that field adds no
                                        // address.
                                        if (field.Id == guid)
                                        {
                                            foundRecipient = true;

                                            foreach (Control control in controls)
                                            {
                                                if (control.Tag.ToString() == field.Id.ToString())
                                                {
                                                    ComboBox comboBox = (ComboBox)control;
                                                    if (comboBox.SelectedIndex != -1)
                                                    {
                                                        message.To.Add(new MailAddress(field.OptionFields[comboBox.SelectedIndex].Value));
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // A Guid that matches no field is dropped from
                                    // form.Recipients, and the change stays on the form object.
                                    if (!foundRecipient)
                                    {
                                        //Remove the email address of the recipient if the ID no longer exists in the form field list
                                        form.Recipients.Remove(recipient);
                                    }
                                }
                                else
                                {
                                    //Add the static email to To of the MailMessage if the email is not a field ID/Guid
                                    message.To.Add(new MailAddress(recipient));
                                }
                            }

                            //Add the copy email address in the options if there is one
                            if (appSettings.CopyAddress != "" && appSettings.CopyAddress.Contains('@'))
                            {
                                // Sent as CC only when the setting is non-empty and contains '@'.
                                message.CC.Add(new MailAddress(appSettings.CopyAddress));
                            }

                            //Create the body of the form and attach any files
                            message.Subject = form.Name;
                            // HtmlEncode is applied to the form name and to every field name and
                            // value, so user text is not read as markup in the HTML body.
                            message.Body += "<p font-family: Arial, Helvetica, sans-serif; font-size: medium;>" + WebUtility.HtmlEncode(form.Name) + " has been submitted with the following information:</p>";

                            //Generate the output for each field in the form
                            foreach (FormField field in form.Fields)
                            {
                                foreach (Control control in controls)
                                {
                                    // Buttons are skipped, so an attachment field is written once,
                                    // through its text box.
                                    if (field.Id.ToString() == control.Tag.ToString() && !(control is Button))
                                    {
                                        // For text and memo fields this is the typed text; for
                                        // attachment fields it is the file name shown, not the
                                        // path.
                                        string outValue = control.Text;

                                        //Get the value of the option if it is an option field
                                        if (field.Type == fieldType.option)
                                        {
                                            foreach (OptionField option in field.OptionFields)
                                            {
                                                // Example: an option named "North" with Value "n1"
                                                // is written as "North - n1".
                                                if (option.Name == control.Text)
                                                {
                                                    outValue += " - " + option.Value;
                                                }
                                            }
                                        }
                                        //Save attachment if the field is an attachment field
                                        else if (field.Type == fieldType.attachment)
                                        {
                                            if (control.Name != "")
                                            {
                                                // Name is empty on a new control and after reset, so
                                                // only files picked through Browse are attached.
                                                message.Attachments.Add(new Attachment(control.Name));
                                            }
                                        }

                                        message.Body += "<p font-family: Arial, Helvetica, sans-serif; font-size: small;>" + WebUtility.HtmlEncode(field.Name) + ":&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + "<strong><font-family: Arial, Helvetica, sans-serif; font-size: small;>" + WebUtility.HtmlEncode(outValue) + "</font></strong></p>";
                                    }
                                }
                            }

                            //Setup up the SmtpCLient with the server name and port settings of the settings file; the client and
                            //the message with its attachment files are released once sent, or when sending fails (the attachments
                            //by themselves too, since Mono's MailMessage.Dispose leaves their files open)
                            using (SmtpClient client = new SmtpClient(appSettings.SmtpServer, appSettings.SmtpPort))
                            using (message)
                            using (message.Attachments)
                                client.Send(message);

                            // Reached only when Send returns without throwing.
                            MessageBox.Show("Form Submitted Successfully!");
                            sentSuccess = true;
                            // Close raises FormClosing, which sees sentSuccess set and closes
                            // without asking.
                            Close();
                        }
                        catch (Exception ex)
                        {
                            // Address and send failures land here; the form stays open with
                            // everything the user entered.
                            MessageBox.Show("There was a problem sending the form.\n\nError: " + ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Some of the required fields are blank. Please make sure all the required fields have values.");
                    }
                }
                else
                {
                    MessageBox.Show("Application Settings are not setup properly for sending forms. Please make sure that a valid From Email and SMTP Server are entered into the Settings.");
                }
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }
        
        //Used to validate form
        private bool ValidateForm()
        {
            // For each control, finds its field by Tag. A required text box, including an
            // attachment's name box, must not be empty, and a required combo box must have a
            // selection. Browse buttons pass because they are neither type. Returns false on the
            // first gap.
            try
            {
                foreach (Control control in controls)
                {
                    foreach (FormField field in form.Fields)
                    {
                        if (control.Tag.ToString() == field.Id.ToString())
                        {
                            if (field.Required)
                            {
                                if (control is TextBox)
                                {
                                    if (control.Text == "")
                                    {
                                        return false;
                                    }
                                }
                                else if (control is ComboBox)
                                {
                                    ComboBox comboBox = (ComboBox)control;
                                    if (comboBox.SelectedIndex == -1)
                                    {
                                        return false;
                                    }
                                }
                            }
                            // Stops the field search at the first Id match, whether or not the
                            // field is required.
                            break;
                        }
                    }
                }

                return true;
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
                // After the error message, returning false makes submit also show the
                // required-fields message.
                return false;
            }
        }

        //Used to clear the form
        private void resetButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is cleared unless the user answers Yes.
                DialogResult clearDialog = MessageBox.Show("Are you sure you want to clear the form?", "Clear Form", MessageBoxButtons.YesNo);

                if (clearDialog == DialogResult.Yes)
                {
                    foreach (Control control in controls)
                    {
                        if (control is TextBox)
                        {
                            // This also clears attachment names and the stored path in Name, so
                            // nothing is attached on submit.
                            control.Text = "";
                            control.Name = "";
                        }
                        else if (control is ComboBox)
                        {
                            ComboBox comboBox = (ComboBox)control;
                            // A SelectedIndex of -1 clears the choice, so ValidateForm again
                            // treats a required option as unfilled.
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }

        private void ViewForm_Shown(object sender, EventArgs e)
        {
            //Set the cursor focus to the first input field
            if (controls.Count > 0)
            {
                // The first entry is the first field's input; a form with no fields leaves focus
                // where it is.
                controls[0].Focus();
            }
        }

        //Close the form without sending
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so unless a send succeeded the user is still asked to
            // confirm.
            Close();
        }

        //Used to check if form is closed before sending is successful
        private void ViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asks only until a send succeeds; answering No sets Cancel and the window stays
                // open.
                if(sentSuccess == false)
                {
                    DialogResult closingDialog = MessageBox.Show("Are you sure you want to close the form without sending?", "Close Form", MessageBoxButtons.YesNo);
                    if (closingDialog == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception allError)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + allError.Message);
            }
        }

        /// <summary>
        /// The Guid constructor throws FormatException for text that is not a Guid; that case
        /// returns false with Guid.Empty. A null string throws ArgumentNullException, which is not
        /// caught here.
        /// </summary>
        public static bool TryStrToGuid(string s, out Guid value)
   {
      try
      {
         value = new Guid(s);
         return true;
      }
      catch(FormatException)
      {
         value = Guid.Empty;
         return false;
      }
   }
    }
}
