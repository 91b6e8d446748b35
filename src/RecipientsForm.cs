using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Business_Forms
{
    public partial class RecipientsForm : Form
    {
        /// <summary>
        /// The form's own recipient list, edited in place. Each list item's Tag holds the stored
        /// entry: a literal address, or the Id of an option field as a Guid string.
        /// </summary>
        List<string> recipients;
        List<FormField> fields;

        public RecipientsForm(List<string> recipients, List<FormField> fields)
        {
            try
            {
                InitializeComponent();

                this.recipients = recipients;
                this.fields = fields;

                // Only option fields are offered, since ViewForm reads the address from the
                // chosen option of the field's ComboBox.
                foreach (FormField f in this.fields)
                {
                    if (f.Type == fieldType.option)
                        fieldComboBox.Items.Add(f);
                }

                foreach (string r in this.recipients)
                    AddRecipientItem(r);
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //shows a recipient in the list, a field entry by its field name
        void AddRecipientItem(string recipient)
        {
            string text = recipient;
            Guid guid;
            if (ViewForm.TryStrToGuid(recipient, out guid))
            {
                foreach (FormField f in fields)
                    if (f.Id == guid)
                        text = f.Name;
            }

            ListViewItem li = new ListViewItem(text);
            li.Tag = recipient;
            recipientsListView.Items.Add(li);
        }

        //adds the email address typed in as a recipient
        private void addEmailButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (emailTextBox.Text != "")
                {
                    recipients.Add(emailTextBox.Text);
                    AddRecipientItem(emailTextBox.Text);
                    emailTextBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //adds the selected option field as a recipient, stored by its Id
        private void addFieldButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (fieldComboBox.SelectedIndex != -1)
                {
                    FormField field = (FormField)fieldComboBox.SelectedItem;
                    recipients.Add(field.Id.ToString());
                    AddRecipientItem(field.Id.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //removes the selected recipient
        private void removeButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (recipientsListView.SelectedItems.Count > 0)
                {
                    recipients.Remove(recipientsListView.SelectedItems[0].Tag.ToString());
                    recipientsListView.SelectedItems[0].Remove();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //closes the form; the changes are already in the form's recipient list
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
