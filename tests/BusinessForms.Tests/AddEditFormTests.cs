/*
 * Drives the real forms through the Ui helper and checks what ends up in the XML read back by
 * Store.Read(). Each test seeds the store with Store.New, builds the main window with Ui.Main,
 * lists the steps for each window or message box it expects with On and Answer, and then starts
 * the flow with Run by clicking a button on the main window. The assertions read the saved Form
 * element's attributes, Field and OptionField children, and Recipient values. Each test disposes
 * the main window when it ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Business_Forms;
using Xunit;

namespace BusinessForms.Tests
{
    public class AddEditFormTests
    {
        /// <summary>Adds a field to the open AddEditForm and names it.</summary>
        static void AddField(AddEditForm f, string name)
        {
            // The name is typed after the field is added, so it goes to the field just created;
            // the later requiredCheckBox and radio button steps apply to that same field.
            Ui.Click(f, "addFieldButton");
            Ui.Get<TextBox>(f, "fieldNameTextBox").Text = name;
        }

        static void AddOption(AddEditForm f, string name, string value)
        {
            Ui.Get<TextBox>(f, "optionNameTextBox").Text = name;
            Ui.Get<TextBox>(f, "optionValueTextBox").Text = value;
            Ui.Click(f, "addOptionButton");
        }

        static void AddAddress(RecipientsForm r, string address)
        {
            Ui.Get<TextBox>(r, "emailTextBox").Text = address;
            Ui.Click(r, "addEmailButton");
        }

        static string[] Names(XElement parent, string element)
        {
            // The explicit string conversion turns a missing name attribute into null rather than
            // throwing, so a nameless element shows up as a null entry in the array.
            return parent.Elements(element).Select(e => (string)e.Attribute("name")).ToArray();
        }

        [Fact]
        public void Add_SavesTheFormWithItsFieldsInOrder_AndTheListShowsIt()
        {
            Store.New("");
            MainForm main = Ui.Main();
            new Ui().On<AddEditForm>(f =>
            {
                Ui.Get<TextBox>(f, "formNameTextBox").Text = "Order";
                AddField(f, "Name");
                Ui.Get<CheckBox>(f, "requiredCheckBox").Checked = true;
                AddField(f, "Size");
                Ui.Get<RadioButton>(f, "optionRadioButton").Checked = true;
                AddOption(f, "Small", "small@x.test");
                AddOption(f, "Large", "large@x.test");
                // Moves the selected field, Size, above Name. This is why the saved order checked
                // below is Size then Name, which is the reverse of the order the fields were
                // added.
                Ui.Click(f, "upButton");
                Ui.Click(f, "recipientsButton");
                Ui.Click(f, "saveButton");
                Ui.Click(f, "cancelButton");
            }).On<RecipientsForm>(r =>
            {
                AddAddress(r, "orders@x.test");
                Ui.Click(r, "closeButton");
            }).Run(() => Ui.Click(main, "addFormButton"));

            // Single() also proves that exactly one form was written.
            XElement form = Store.Read().Elements("Form").Single();
            Assert.Equal("Order", (string)form.Attribute("name"));
            Assert.Equal(new[] { "Size", "Name" }, Names(form, "Field"));
            // After the move, First() is Size and Last() is Name.
            XElement size = form.Elements("Field").First(), name = form.Elements("Field").Last();
            // Size gets False because requiredCheckBox was only ticked while Name was the current
            // field.
            Assert.Equal(new[] { "option", "False" }, new[] { (string)size.Element("Type"), (string)size.Attribute("required") });
            Assert.Equal(new[] { "Small", "Large" }, Names(size, "OptionField"));
            Assert.Equal(new[] { "small@x.test", "large@x.test" }, size.Elements("OptionField").Select(o => o.Value));
            Assert.Equal(new[] { "text", "True" }, new[] { (string)name.Element("Type"), (string)name.Attribute("required") });
            Assert.Equal(new[] { "orders@x.test" }, form.Elements("Recipient").Select(r => r.Value));
            Assert.Equal(new[] { "Order" }, Ui.Items(main, "formsListView"));
            main.Dispose();
        }

        [Fact]
        public void Save_IsRefusedWithoutNameRecipientOrField_AndCloseAsksBeforeDiscarding()
        {
            Store.New("");
            MainForm main = Ui.Main();
            // The answers line up with the expected messages: OK for the blank-name refusal, OK
            // for the no-recipient refusal, OK for the no-field refusal, and No to the first
            // discard question. After that, a second AddEditForm step cancels again and Yes
            // discards the form. The two identical discard questions in Messages confirm this
            // path.
            Ui ui = new Ui().On<AddEditForm>(f =>
            {
                Ui.Click(f, "saveButton");
                Ui.Get<TextBox>(f, "formNameTextBox").Text = "Order";
                Ui.Click(f, "saveButton");
                Ui.Click(f, "recipientsButton");
                Ui.Click(f, "saveButton");
                Ui.Click(f, "cancelButton");
            }).Answer("OK").Answer("OK")
              .On<RecipientsForm>(r => { AddAddress(r, "orders@x.test"); Ui.Click(r, "closeButton"); })
              .Answer("OK").Answer("No").On<AddEditForm>(f => Ui.Click(f, "cancelButton")).Answer("Yes");
            ui.Run(() => Ui.Click(main, "addFormButton"));

            Assert.Equal(new[]
            {
                "Form Name cannot be blank.",
                "There has to be at least one Recipient to be able to save the form.",
                "There has to be at least one Field to be able to save the form.",
                "Are you sure you want to discard changes made to the current form?",
                "Are you sure you want to discard changes made to the current form?",
            }, ui.Messages);
            // Nothing was saved, so the store has no elements at all.
            Assert.Empty(Store.Read().Elements());
            main.Dispose();
        }

        [Fact]
        public void Edit_SavesTheChangedFieldUnderTheSameFormId()
        {
            Guid id = Guid.NewGuid();
            // Each field spec has the form "Name:type", and an option field adds
            // ":Option=value,…".
            Store.New(Store.Form(id, "Order", new[] { "orders@x.test" }, "Name:text", "Notes:text"));
            MainForm main = Ui.Main("Order");
            new Ui().On<AddEditForm>(f =>
            {
                // Index 1 is Notes. Renaming it and switching it to memo must keep the form's id
                // and the first field unchanged.
                Ui.Get<ListView>(f, "fieldsListView").Items[1].Selected = true;
                Ui.Get<TextBox>(f, "fieldNameTextBox").Text = "Comments";
                Ui.Get<RadioButton>(f, "memoRadioButton").Checked = true;
                Ui.Click(f, "saveButton");
                Ui.Click(f, "cancelButton");
            }).Run(() => Ui.Click(main, "editFormButton"));

            XElement form = Store.Read().Elements("Form").Single();
            Assert.Equal(id.ToString(), (string)form.Attribute("id"));
            Assert.Equal(new[] { "Name", "Comments" }, Names(form, "Field"));
            Assert.Equal(new[] { "text", "memo" }, form.Elements("Field").Select(e => (string)e.Element("Type")));
            main.Dispose();
        }

        [Fact]
        public void Recipients_AddressesAndOptionFieldsAreAddedAndRemoved_AndShownByName()
        {
            Store.New(Store.Form(Guid.NewGuid(), "Order", new[] { "orders@x.test" }, "Name:text", "Branch:option:East=east@x.test"));
            MainForm main = Ui.Main("Order");
            string[] shown = null, offered = null;
            new Ui().On<AddEditForm>(f =>
            {
                Ui.Click(f, "recipientsButton");
                Ui.Click(f, "saveButton");
                Ui.Click(f, "recipientsButton");
                Ui.Click(f, "cancelButton");
            }).On<RecipientsForm>(r =>
            {
                ComboBox fields = Ui.Get<ComboBox>(r, "fieldComboBox");
                offered = fields.Items.Cast<FormField>().Select(x => x.Name).ToArray();
                // The text box is empty, so this click must add nothing.
                Ui.Click(r, "addEmailButton");
                AddAddress(r, "sales@x.test");
                // Index 0 is Branch. It is the only entry because Name is a text field, and
                // RecipientsForm lists only option fields.
                fields.SelectedIndex = 0;
                Ui.Click(r, "addFieldButton");
                ListView list = Ui.Get<ListView>(r, "recipientsListView");
                list.Items[2].Selected = true;
                Ui.Click(r, "removeButton");
                Ui.Click(r, "addFieldButton");
                list.Items[0].Selected = true;
                Ui.Click(r, "removeButton");
                Ui.Click(r, "closeButton");
            }).On<RecipientsForm>(r =>
            {
                // The second window shows the stored Guid as the field's name. This checks that
                // reopening maps ids back to names.
                shown = Ui.Items(r, "recipientsListView");
                Ui.Click(r, "closeButton");
            }).Answer("Yes").Run(() => Ui.Click(main, "editFormButton"));

            XElement form = Store.Read().Elements("Form").Single();
            string branchId = (string)form.Elements("Field").Last().Attribute("id");
            Assert.Equal(new[] { "Branch" }, offered);
            // The field recipient is stored as Branch's id string rather than its name.
            Assert.Equal(new[] { "sales@x.test", branchId }, form.Elements("Recipient").Select(r => r.Value));
            Assert.Equal(new[] { "sales@x.test", "Branch" }, shown);
            main.Dispose();
        }

        [Fact]
        public void Preview_ShowsOneInputPerField_WithTheOptionsInOrder()
        {
            Store.New(Store.Form(Guid.NewGuid(), "Order", new[] { "orders@x.test" }, "Name:text", "Notes:memo", "Size:option:Small=s,Medium=m,Large=l"));
            MainForm main = Ui.Main("Order");
            Control[] inputs = null;
            string[] options = null;
            new Ui().On<AddEditForm>(f =>
            {
                Ui.Click(f, "previewButton");
                Ui.Click(f, "cancelButton");
            }).On<ViewForm>(v =>
            {
                // Labels are skipped, so only the input controls remain, one for each field in
                // field order.
                inputs = Ui.Get<Panel>(v, "formPanel").Controls.Cast<Control>().Where(c => !(c is Label)).ToArray();
                options = inputs.OfType<ComboBox>().Single().Items.Cast<string>().ToArray();
                Ui.Click(v, "cancelButton");
            }).Answer("Yes").Run(() => Ui.Click(main, "editFormButton"));

            Assert.Equal(new[] { typeof(TextBox), typeof(TextBox), typeof(ComboBox) }, inputs.Select(c => c.GetType()));
            // The second input belongs to the memo field, which is the only field that should be
            // multiline.
            Assert.True(((TextBox)inputs[1]).Multiline);
            // The combo box lists the option names, not their values.
            Assert.Equal(new[] { "Small", "Medium", "Large" }, options);
            main.Dispose();
        }
    }
}
