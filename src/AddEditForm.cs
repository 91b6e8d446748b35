/*
 * Lets the user build or edit one business form and write it to an XML file under the local
 * application data folder. The form has a name, an ordered list of fields and a list of
 * recipients; each field has a type, a required flag and, for option fields, name/value options.
 * Every edit handler writes straight into the form object, while fieldsListView mirrors
 * form.Fields in the same order, with each item's Tag holding the field's Guid. Selecting a list
 * item loads that field into the settings group through selectedField, and fieldSelectionChanging
 * is set so the handlers fired by that loading do not count as edits. SaveNeeded and
 * saveButton_Click switch the Save, Preview and Cancel/Close buttons and the saveNeeded flag that
 * AddEditForm_FormClosing checks before discarding edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Business_Forms
{
    public partial class AddEditForm : Form
    {
        /// <summary>
        /// The form being edited; every handler writes to this object directly, and Save serializes
        /// it whole.
        /// </summary>
        BusinessFormClass form;
        /// <summary>
        /// Field shown in the settings group, or null when no list item is selected; the name, type
        /// and required handlers write their values into it.
        /// </summary>
        FormField selectedField;
        /// <summary>
        /// True while there are unsaved edits; AddEditForm_FormClosing asks for confirmation before
        /// discarding them.
        /// </summary>
        bool saveNeeded;
        /// <summary>
        /// Set while fieldsListView_SelectedIndexChanged copies a field into the controls, so the
        /// change events raised by that copying are not treated as user edits.
        /// </summary>
        bool fieldSelectionChanging;
        //default constructor of AddEditForm
        public AddEditForm()
        {
            try
            {
                InitializeComponent();
                // The settings stay disabled until a field is selected in the list.
                fieldSettingsGroupBox.Enabled = false;

                form = new BusinessFormClass();
                // A fresh Guid identifies the form in the XML file, where Save looks up an
                // existing Form element by this id.
                form.Id = Guid.NewGuid();
                // A new form starts unsaved, with Save enabled and Preview disabled.
                SaveNeeded();
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //parameterized constructor of AddEditForm
        public AddEditForm(BusinessFormClass form)
        {
            try
            {
                InitializeComponent();
                fieldSettingsGroupBox.Enabled = false;

                this.form = form;
                // Setting this text raises formNameTextBox_TextChanged, which calls SaveNeeded;
                // the lines below reset that state afterwards.
                formNameTextBox.Text = this.form.Name;

                foreach (FormField f in this.form.Fields)
                {
                    ListViewItem li = new ListViewItem(f.Name);
                    // The Tag carries the field's Guid so the selection and remove handlers can
                    // find the FormField again through FindField.
                    li.Tag = f.Id;
                    fieldsListView.Items.Add(li);
                }
                // This must come after the name box and items are loaded, so that it undoes the
                // SaveNeeded call raised by the name box. As a result, an unchanged existing form
                // opens with Save off and Preview on.
                saveButton.Enabled = false;
                saveNeeded = false;
                previewButton.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //add field with respective field id
        private void addFieldButton_Click(object sender, EventArgs e)
        {
            try
            {
                FormField fi = new FormField();
                // Added at the end of both the model and the list, which keeps the two in the same
                // order that Up and Down rely on.
                form.Fields.Add(fi);

                ListViewItem li = new ListViewItem(fi.Name);
                li.Tag = fi.Id;
                fieldsListView.Items.Add(li);
                // Selecting the new item raises fieldsListView_SelectedIndexChanged, which loads
                // the new field into the settings group before the name box gets focus.
                fieldsListView.Items[fieldsListView.Items.Count - 1].Selected = true;
                fieldNameTextBox.Focus();
                // Selects the whole name so that typing replaces it.
                fieldNameTextBox.SelectAll();
                SaveNeeded();
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //display the field information for the selected field
        private void fieldsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While this is set, the name, type and required handlers still write the loaded
                // values back to the field but skip SaveNeeded.
                fieldSelectionChanging = true;
                if (fieldsListView.SelectedItems.Count > 0)
                {
                    fieldSettingsGroupBox.Enabled = true;
                    // This must be assigned before the controls are filled.
                    // fieldNameTextBox_TextChanged writes the box's text into selectedField, so
                    // filling the box first would rename the previously selected field.
                    selectedField = FindField(new Guid(fieldsListView.SelectedItems[0].Tag.ToString()));
                    fieldNameTextBox.Text = selectedField.Name;
                    requiredCheckBox.Checked = selectedField.Required;

                    switch (selectedField.Type)
                    {
                        case fieldType.text:
                            textRadioButton.Checked = true;
                            break;
                        case fieldType.memo:
                            memoRadioButton.Checked = true;
                            break;
                        case fieldType.option:
                            // Checking this raises the shared radio handler, which enables the
                            // option inputs for this field.
                            optionRadioButton.Checked = true;
                            // Cleared first, so moving from one option field straight to another
                            // shows only the selected field's options.
                            optionsListView.Items.Clear();
                            foreach (OptionField o in selectedField.OptionFields)
                            {
                                ListViewItem li = new ListViewItem(o.Name);
                                li.SubItems.Add(o.Value);
                                optionsListView.Items.Add(li);
                            }
                            break;
                        case fieldType.attachment:
                            attachmentRadioButton.Checked = true;
                            break;
                    }
                }
                else
                {
                    // Cleared first so that emptying the name box and unchecking the radios below
                    // change no field; both handlers skip their work while selectedField is null.
                    selectedField = null;
                    fieldNameTextBox.Text = "";
                    textRadioButton.Checked = false;
                    memoRadioButton.Checked = false;
                    optionRadioButton.Checked = false;
                    attachmentRadioButton.Checked = false;
                    optionNameTextBox.Text = "";
                    optionValueTextBox.Text = "";
                    optionsListView.Items.Clear();
                    fieldSettingsGroupBox.Enabled = false;
                }
                fieldSelectionChanging = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //retrieves the field that matches the Id
        FormField FindField(Guid Id)
        {
            // Does a linear search over form.Fields by Guid and returns null when no field has
            // that id.
            foreach (FormField f in form.Fields)
                if (f.Id == Id)
                    return f;
            return null;
        }

        //changes field name with new name entered in nameTextBox and update the textbox
        private void fieldNameTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedField != null)
                {
                    // Renames the field and its list item as the user types, so the list always
                    // shows the current name.
                    selectedField.Name = fieldNameTextBox.Text;
                    fieldsListView.SelectedItems[0].Text = fieldNameTextBox.Text;
                }
                if (!fieldSelectionChanging)
                    SaveNeeded();
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //changes the field type of the selected field
        private void attachmentRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // All four type radio buttons are wired to this handler. It reads which button is
                // checked instead of using sender, so the outcome is the same whichever button
                // raised it. Checking one button unchecks another, so one click can run it twice
                // with the same result.
                if (selectedField != null)
                {
                    bool optionChecked = false;

                    // If none of the four is checked, as when a selection is cleared, Type is left
                    // unchanged and the option inputs end up disabled.
                    if (textRadioButton.Checked)
                        selectedField.Type = fieldType.text;
                    else if (memoRadioButton.Checked)
                        selectedField.Type = fieldType.memo;
                    else if (optionRadioButton.Checked)
                    {
                        selectedField.Type = fieldType.option;
                        optionChecked = true;
                    }
                    else if (attachmentRadioButton.Checked)
                        selectedField.Type = fieldType.attachment;

                    // Only option fields use the option inputs; for the other types the inputs are
                    // emptied and disabled. Options already stored in the field's OptionFields are
                    // kept.
                    if (optionChecked)
                    {
                        optionNameTextBox.Enabled = true;
                        optionValueTextBox.Enabled = true;
                        optionsListView.Enabled = true;
                        addOptionButton.Enabled = true;
                        removeOptionButton.Enabled = true;
                    }
                    else
                    {
                        optionNameTextBox.Text = "";
                        optionValueTextBox.Text = "";
                        optionNameTextBox.Enabled = false;
                        optionValueTextBox.Enabled = false;
                        optionsListView.Enabled = false;
                        addOptionButton.Enabled = false;
                        removeOptionButton.Enabled = false;
                    }
                        
                    if (!fieldSelectionChanging)
                        SaveNeeded();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //removes the selected Field in the form
        private void removeFieldButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (fieldsListView.SelectedItems.Count > 0)
                {
                    DialogResult result = MessageBox.Show("Are you sure you want to remove the selected Field?", "Remove Field", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // Removed from the model by Guid rather than by index, then removed from
                        // the list view.
                        form.Fields.Remove(FindField(new Guid(fieldsListView.SelectedItems[0].Tag.ToString())));
                        fieldsListView.SelectedItems[0].Remove();
                        SaveNeeded();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //moves the selected field up a position
        private void upButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Skips the top item, which has no position above it.
                if (fieldsListView.SelectedItems.Count > 0 && fieldsListView.SelectedItems[0].Index != 0)
                {
                    int index = fieldsListView.SelectedItems[0].Index;
                    ListViewItem li = fieldsListView.SelectedItems[0];
                    // Moving an item means removing it and reinserting it one slot up.
                    fieldsListView.Items.RemoveAt(index);
                    fieldsListView.Items.Insert(index - 1, li);

                    // Swaps the same two positions in form.Fields, which works only because
                    // fieldsListView and form.Fields share one order. Example: with index 2
                    // selected, the list item moves to 1 and Fields[1] is swapped with Fields[2].
                    FormField field = form.Fields[index - 1];
                    form.Fields[index - 1] = form.Fields[index];
                    form.Fields[index] = field;

                    SaveNeeded();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //moves the selected field down a position
        private void downButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Skips the last item, at index Count - 1, which cannot move further down.
                if (fieldsListView.SelectedItems.Count > 0 && fieldsListView.SelectedItems[0].Index != fieldsListView.Items.Count - 1)
                {
                    int index = fieldsListView.SelectedItems[0].Index;
                    ListViewItem li = fieldsListView.SelectedItems[0];
                    fieldsListView.Items.RemoveAt(index);
                    fieldsListView.Items.Insert(index + 1, li);

                    // Example: with index 0 selected, the list item moves to 1 and Fields[0] is
                    // swapped with Fields[1].
                    FormField field = form.Fields[index + 1];
                    form.Fields[index + 1] = form.Fields[index];
                    form.Fields[index] = field;

                    SaveNeeded();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }
        
        //when focus is lost from fieldNameTextBox, checks if name is an empty string and gives error, focuses on fieldNameTextBox function
        private void fieldNameTextBox_Leave(object sender, EventArgs e)
        {
            // Keeps focus in the name box until a name is entered; while the box is blank, the
            // empty name is still stored on the field.
            if (fieldNameTextBox.Text == "")
            {
                MessageBox.Show("Field Name cannot be blank.");
                fieldNameTextBox.Focus();
            }
        }

        //adds a name value option to the selected field
        private void addOptionButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An option needs a name, but its value may be empty, as the (Optional) label in
                // the settings shows.
                if (optionNameTextBox.Text != "")
                {
                    // Appended to the model, while the list view still displays options in
                    // ascending name order.
                    selectedField.OptionFields.Add(new OptionField(optionNameTextBox.Text, optionValueTextBox.Text));

                    ListViewItem li = new ListViewItem(optionNameTextBox.Text);
                    li.SubItems.Add(optionValueTextBox.Text);
                    optionsListView.Items.Add(li);

                    optionNameTextBox.Text = "";
                    optionValueTextBox.Text = "";

                    SaveNeeded();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //removes a name value option from the selected field
        private void removeOptionButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (optionsListView.SelectedItems.Count > 0)
                {
                    //the list view is sorted, so the option is looked up by its name and value
                    ListViewItem selectedOption = optionsListView.SelectedItems[0];
                    // If two options have the same name and value, the first match is removed;
                    // they cannot be told apart, so the result is the same.
                    OptionField option = selectedField.OptionFields.FirstOrDefault(o => o.Name == selectedOption.Text && o.Value == selectedOption.SubItems[1].Text);
                    if (option != null)
                        selectedField.OptionFields.Remove(option);
                    // The list item is removed even when no model entry matched.
                    optionsListView.Items.Remove(selectedOption);

                    SaveNeeded();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }
        
        //disables preview button and enables save button
        void SaveNeeded()
        {
            // Any edit disables Preview until the next save and turns the Close button text back
            // to Cancel.
            saveButton.Enabled = true;
            previewButton.Enabled = false;
            cancelButton.Text = "Cancel";
            saveNeeded = true;
        }

        //changes the form name of the form
        private void formNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Unlike the field handlers, this has no fieldSelectionChanging guard, so the
            // constructor's text assignment also marks the form unsaved.
            form.Name = formNameTextBox.Text;
            SaveNeeded();
        }

        //saves the form into the xml file for future use
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Three checks run in turn: a form name, at least one recipient and at least one
                // field. Each failure shows its own message and writes nothing.
                if (formNameTextBox.Text != "")
                {
                    if (form.Recipients.Count>0)
                    {
                        if(form.Fields.Count>0)
                        {
                            XmlDocument xml = new XmlDocument();
                            // Loads the whole file; a missing or unreadable file throws and lands
                            // in the catch below.
                            xml.Load(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Norvinia\\Business Forms\\BusinessForms.xml");

                            //gets the node of the current form being saved
                            XmlNode childNode = xml.SelectSingleNode("/Forms/Form[@id='" + form.Id + "']");

                            //checks if current form already exist, if so remove it
                            if (childNode != null)
                                childNode.ParentNode.RemoveChild(childNode);

                            //creates the form element with id and name attributes
                            XmlElement newForm = xml.CreateElement("Form");

                            // The form's Guid and name become attributes of the Form element; the
                            // same two variables are reused for each field and option below, each
                            // time with a newly created attribute.
                            XmlAttribute Id = xml.CreateAttribute("id");
                            Id.Value = form.Id.ToString();

                            XmlAttribute Name = xml.CreateAttribute("name");
                            Name.Value = form.Name;

                            newForm.SetAttributeNode(Id);
                            newForm.SetAttributeNode(Name);

                            
                            //this loop cycles through all fields in the form and appends them to the newForm XML element
                            foreach (FormField f in form.Fields)
                            {
                                XmlElement newFormField = xml.CreateElement("Field");
                                Id = xml.CreateAttribute("id");
                                Id.Value = f.Id.ToString();
                                Name = xml.CreateAttribute("name");
                                Name.Value = f.Name;

                                XmlAttribute Required = xml.CreateAttribute("required");
                                // bool.ToString writes True or False.
                                Required.Value = f.Required.ToString();

                                newFormField.SetAttributeNode(Id);
                                newFormField.SetAttributeNode(Name);
                                newFormField.SetAttributeNode(Required);

                                XmlElement fieldType = xml.CreateElement("Type");
                                // The enum member name, such as option, is written as the Type
                                // element's text.
                                fieldType.InnerText = f.Type.ToString();
                                newFormField.AppendChild(fieldType);

                                // Options are written only for option fields, so options left on a
                                // field whose type was changed away are not saved.
                                if (f.Type == Business_Forms.fieldType.option)
                                {
                                    foreach (OptionField o in f.OptionFields)
                                    {
                                        XmlElement newOptionField = xml.CreateElement("OptionField");
                                        Name = xml.CreateAttribute("name");
                                        Name.Value = o.Name;
                                        newOptionField.SetAttributeNode(Name);
                                        // The option name goes in the name attribute and its value
                                        // in the element text.
                                        newOptionField.InnerText = o.Value;
                                        newFormField.AppendChild(newOptionField);
                                    }
                                }

                                newForm.AppendChild(newFormField);
                            }

                            //this loop cycles through all recipients in the form and appends them to the newForm XML element
                            foreach (string r in form.Recipients)
                            {
                                XmlElement newRecipient = xml.CreateElement("Recipient");
                                newRecipient.InnerText = r;
                                newForm.AppendChild(newRecipient);
                            }

                            childNode = xml.SelectSingleNode("/Forms");
                            // Appended under the root Forms element; if SelectSingleNode found no
                            // root, this line would throw into the catch.
                            childNode.AppendChild(newForm);

                            xml.Save(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Norvinia\\Business Forms\\BusinessForms.xml");
                            // After a successful write the form counts as saved: Save is off,
                            // Preview is on and the Cancel button reads Close.
                            saveButton.Enabled = false;
                            previewButton.Enabled = true;
                            cancelButton.Text = "Close";
                            saveNeeded = false;
                        }
                        else
                            MessageBox.Show("There has to be at least one Field to be able to save the form.", "Save Form");
                    }
                    else
                        MessageBox.Show("There has to be at least one Recipient to be able to save the form.", "Save Form");
                }
                else
                    MessageBox.Show("Form Name cannot be blank.", "Save Form");
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //brings up the RecipientsForm to manage recipients
        private void recipientsButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes form.Recipients and form.Fields to the recipients dialog, which is shown
                // modally.
                RecipientsForm recipientsForm = new RecipientsForm(form.Recipients, form.Fields);
                recipientsForm.ShowDialog();
                recipientsForm.Dispose();
                // Marks the form unsaved whether or not the dialog changed anything.
                SaveNeeded();
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions." + "\n\nERROR: " + ex.Message);
            }
        }

        //closes the form
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing raises AddEditForm_FormClosing, which asks about unsaved edits.
            this.Close();
        }

        //asks the user to confirm closing without saving if changes were made
        private void AddEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for any close, including the title bar button; answering No cancels the close
            // and editing continues.
            if (saveNeeded)
            {
                DialogResult result = MessageBox.Show("Are you sure you want to discard changes made to the current form?", "Close", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    e.Cancel = true;
            }
        }

        //bring up the preview form to see how the form will look when used by the client
        private void previewButton_Click(object sender, EventArgs e)
        {
            // Shows the in-memory form modally in ViewForm, then disposes it. It is reachable only
            // while Preview is enabled, that is, after a save or when an existing form is opened
            // unchanged.
            ViewForm viewform = new ViewForm(form);
            viewform.ShowDialog();
            viewform.Dispose();
        }

        //makes sure that Field name is max 30 characters
        private void fieldNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks any typed character once the text is 30 characters long, except Tab and
            // Backspace. Example: at 30 characters a typed 'a' is dropped, Backspace brings it to
            // 29, and typing works again.
            if (e.KeyChar != '\t' && fieldNameTextBox.Text.Length == 30 && e.KeyChar != '\b')
                e.Handled = true;
        }

        //makes sure that Form name is max 25 characters
        private void formNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule with a limit of 25: at 25 characters only Tab and Backspace get through.
            if (e.KeyChar != '\t' && formNameTextBox.Text.Length == 25 && e.KeyChar != '\b')
                e.Handled = true;
        }

        //checks if field is required and makes the change
        private void requiredCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the box state to the selected field. This also runs when a selection loads
            // the field's Required value, where fieldSelectionChanging keeps it from counting as
            // an edit.
            if (requiredCheckBox.Checked)
                selectedField.Required = true;
            else
                selectedField.Required = false;

            if (!fieldSelectionChanging)
                SaveNeeded();

        }
    }
}
