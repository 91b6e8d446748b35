/*
 * Keeps a list of business form definitions read from an XML store in the user's local application
 * data folder and shows them as icons in a list view. LoadForms parses the whole file into the
 * forms list, and RefreshForms then rebuilds the list view from that list, so each action that may
 * change the store runs the two in that order. Each list item carries its form's Id in its Tag,
 * and the edit, view and delete handlers find the selected form by comparing Id strings. Import
 * and export copy the store file whole, while delete edits it one node at a time and saves it
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace Business_Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created in the constructor; ShowBanner and AdUrl are read from it there.
        /// </summary>
        Business_Forms.Properties.Settings appSettings;
        /// <summary>
        /// Holds the forms parsed from the store by the latest LoadForms call, and stays null until
        /// the constructor first runs it.
        /// </summary>
        List<BusinessFormClass> forms;

        public MainForm()
        {
            try
            {
                // This has to run first, because LoadForms and RefreshForms use formsListView,
                // which InitializeComponent creates. Any failure in the constructor is shown in a
                // message box, and the window still opens.
                InitializeComponent();

                appSettings = new Business_Forms.Properties.Settings();

                LoadForms();
                RefreshForms();

                if (appSettings.ShowBanner)
                {
                    ShowBanner();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        private void ShowBanner()
        {
            // The designer gives the window a client height of 460, but adBrowser sits at y 458
            // with a height of 61, so it reaches 519 and is almost all hidden. Adding 70 to the
            // height makes room for it. Failures are swallowed, so a bad address never stops
            // startup.
            try
            {
                //make bigger to accomodate banner
                this.Height += 70;

                //show banner
                adBrowser.Url = new Uri(appSettings.AdUrl);
                adBrowser.Refresh();
            }
            catch
            {

            }
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            SettingsForm settings = new SettingsForm();
            // ShowBanner is read only in the constructor, so nothing here applies settings again
            // after this dialog closes.
            settings.ShowDialog();
        }
        private void addFormButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Created with no form passed in, unlike the edit path, which hands over the
                // selected form.
                AddEditForm form = new AddEditForm();
                form.ShowDialog();
                form.Dispose();

                // Reads the store again instead of adding to forms directly, so the list shows
                // whatever the file holds once the dialog has closed.
                LoadForms();
                RefreshForms();
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }
        private void LoadForms()
        {
            try
            {
                //empty old forms
                if (forms != null)
                {
                    for (int i = 0; i < forms.Count; i++)
                    {
                        forms[i] = null;
                    }
                    // The list is replaced outright, so a reload never keeps forms from an earlier
                    // read. If parsing fails partway, forms holds only the forms read before the
                    // failure.
                    forms = null;
                }

                //empty array
                forms = new List<BusinessFormClass>();

                //load xml doc
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources that the file refers to, such as DTDs, are
                // not fetched.
                doc.XmlResolver = null;
                doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Norvinia/Business Forms/BusinessForms.xml");

                //loop form xml nodes
                XmlNodeList formNodes = doc.GetElementsByTagName("Form");
                // GetElementsByTagName finds Form elements at any depth in document order, and
                // that order sets the order of the icons in the list view.
                for (int f = 0; f < formNodes.Count; f++)
                {
                    //create new form object
                    BusinessFormClass myForm = new BusinessFormClass();
                    //get attributes
                    XmlAttributeCollection formAtts = formNodes[f].Attributes;
                    // Attributes are read by position, not by name. The first must be the Guid
                    // (the delete path's XPath calls it id) and the second the display name, so
                    // reordering them in the file breaks loading.
                    myForm.Id = new Guid(formAtts[0].Value);
                    myForm.Name = formAtts[1].Value;

                    //loop fields xml nodes
                    foreach (XmlNode fieldNode in formNodes[f].ChildNodes)
                    {
                        //if field node
                        if (fieldNode.Name == "Field")
                        {
                            //create new field object
                            FormField myField = new FormField();
                            myField.Id = new Guid(fieldNode.Attributes[0].Value);
                            myField.Name = fieldNode.Attributes[1].Value;
                            // The third attribute must read True or False in any letter case. Any
                            // other value throws and ends the load.
                            myField.Required = Convert.ToBoolean(fieldNode.Attributes[2].Value);

                            //loop field xml nodes
                            foreach (XmlNode fieldAttsNode in fieldNode.ChildNodes)
                            {
                                // Child elements other than Type and OptionField are skipped.
                                switch (fieldAttsNode.Name)
                                {
                                    // The enum is parsed ignoring case, so any casing of a member
                                    // name is accepted. An unknown name throws and ends the load.
                                    case "Type":
                                        //Set field type
                                        myField.Type = (fieldType)Enum.Parse(typeof(fieldType), fieldAttsNode.InnerText, true);
                                        break;
                                    // The option's first attribute value and its inner text are
                                    // passed to OptionField in that order.
                                    case "OptionField":
                                        //if option
                                        OptionField option = new OptionField(fieldAttsNode.Attributes[0].Value,fieldAttsNode.InnerText);
                                        myField.OptionFields.Add(option);
                                        break;
                                }
                            }

                            myForm.Fields.Add(myField);
                        }
                        //if recipient
                        else if (fieldNode.Name == "Recipient")
                        {
                            // Recipients are kept as plain strings in the order they appear in the
                            // file.
                            myForm.Recipients.Add(fieldNode.InnerText);
                        }
                    }

                    forms.Add(myForm);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }
        private void RefreshForms()
        {
            try
            {
                //clear items
                formsListView.Items.Clear();

                //add forms to listview
                foreach (BusinessFormClass form in forms)
                {
                    // Image index 0 is the only image the designer loads into imageList.
                    ListViewItem li = new ListViewItem(form.Name, 0);
                    // The Guid is kept in Tag, and the handlers below match its string form
                    // against each form's Id.
                    li.Tag = form.Id;
                    formsListView.Items.Add(li);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        private void editFormButton_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so SelectedItems holds at most one item and index 0 is the
                // selection.
                if (formsListView.SelectedItems.Count > 0)
                {
                    foreach (BusinessFormClass form in forms)
                    {
                        if (form.Id.ToString() == formsListView.SelectedItems[0].Tag.ToString())
                        {
                            AddEditForm editForm = new AddEditForm(form);
                            editForm.ShowDialog();
                            editForm.Dispose();
                        }
                    }

                    // The list is rebuilt from the file rather than from the edited object, so it
                    // shows what the store holds after the dialog.
                    LoadForms();
                    RefreshForms();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        /// <summary>
        /// Opens the selected form for viewing only. Unlike editing, nothing is reloaded
        /// afterwards.
        /// </summary>
        private void formsListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (formsListView.SelectedItems.Count > 0)
                {
                    foreach (BusinessFormClass form in forms)
                    {
                        if (form.Id.ToString() == formsListView.SelectedItems[0].Tag.ToString())
                        {
                            ViewForm viewForm = new ViewForm(form);
                            viewForm.ShowDialog();
                            viewForm.Dispose();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        private void formsListView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter opens the form the same way a double-click does.
                if (formsListView.SelectedItems.Count > 0 && e.KeyChar == (char)Keys.Enter)
                {
                    // Same lookup as the double-click handler: the form whose Id string equals the
                    // selected item's Tag is shown.
                    foreach (BusinessFormClass form in forms)
                    {
                        if (form.Id.ToString() == formsListView.SelectedItems[0].Tag.ToString())
                        {
                            ViewForm viewForm = new ViewForm(form);
                            viewForm.ShowDialog();
                            viewForm.Dispose();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }

        private void deleteFormButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (formsListView.SelectedItems.Count > 0)
                {
                    // Asks before anything is changed. Answering No leaves both the store and the
                    // list untouched.
                    DialogResult result = MessageBox.Show("Are you sure you want to delete the selected form?", "Delete Form", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        foreach (BusinessFormClass form in forms)
                        {
                            if (form.Id.ToString() == formsListView.SelectedItems[0].Tag.ToString())
                            {
                                //get a reference to the XML document
                                XmlDocument doc = new XmlDocument();
                                doc.XmlResolver = null;
                                // The file is read fresh here instead of being rebuilt from forms,
                                // so only one Form element is removed and the rest of the file
                                // stays as it was.
                                doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Norvinia/Business Forms/BusinessForms.xml");

                                //remove the selected form
                                XmlNode node = doc.SelectSingleNode("/Forms/Form[@id='" + form.Id + "']");
                                // The XPath expects a Forms root element whose Form children hold
                                // the Guid in an id attribute, in the form Guid.ToString writes
                                // it: lowercase hex groups joined by hyphens.
                                node.ParentNode.RemoveChild(node);
                                doc.Save(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Norvinia/Business Forms/BusinessForms.xml");

                                // The file is saved before the in-memory list and the list view
                                // are changed, so if saving throws, both still show the form,
                                // which matches the file.
                                forms.Remove(form);
                                formsListView.Items.RemoveAt(formsListView.SelectedItems[0].Index);
                                // Leaving the loop is required here: forms was just changed, and
                                // continuing the foreach would throw on its next step.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("There was an error with the program. Please try reinstalling the program with administrator permissions.\n\nERROR: " + x.Message);
            }
        }
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, from closeButton or from the title bar. Answering No cancels
            // the close.
            DialogResult result = MessageBox.Show("Are you sure you want to exit the program?", "Close Program", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void helpPictureBox_Click(object sender, EventArgs e)
        {
            // Opens the support page in the default browser.
            System.Diagnostics.Process.Start("http://norvinia.ca/support");
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            // The copy itself happens in exportFileDialog_FileOk, which runs only when the user
            // confirms a file name.
            exportFileDialog.ShowDialog();
        }

        private void exportFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // Overwrites any file already at the chosen path.
                System.IO.File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Norvinia/Business Forms/BusinessForms.xml", exportFileDialog.FileName, true);
                // Resets the suggested name, so the next export offers BusinessForms.xml again
                // instead of the last path chosen.
                exportFileDialog.FileName = "BusinessForms.xml";
            }
            catch (Exception)
            {
                MessageBox.Show("There was a proplem with the program. Please try restarting/reinstalling to solve the problem. \r\n                                Export()");
            }
        }
        private void importFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("WARNING: This will replace any existing forms permenantly. If you are unsure please Export current forms for backup. Do you want to continue with the import?", "Import Forms", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Replaces the store with the chosen file. A file that fails to parse is then
                    // reported by LoadForms' own message box.
                    System.IO.File.Copy(importFileDialog.FileName, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Norvinia/Business Forms/BusinessForms.xml", true);
                }
                // Runs even when the user answered No, and then just reads the unchanged store
                // again.
                LoadForms();
                RefreshForms();
            }
            catch (Exception)
            {
                MessageBox.Show("There was a proplem with the program. Please try restarting/reinstalling to solve the problem. \r\n                                Import()");
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            // The import runs in importFileDialog_FileOk, once a file has been confirmed.
            importFileDialog.ShowDialog();
        }
    }
}
