/*
 * Tests the window that shows a stored form: opening it from the main window by double click or
 * Enter, filling it, and submitting or resetting it, with the sent mail read back from a local
 * SMTP server. xUnit builds a new instance for each test, so each test gets its own server, store
 * and settings aimed at that server's port. It also gets a file to attach and the main window with
 * Order selected. Dispose closes the window and then stops the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business_Forms;
using MimeKit;
using Xunit;

namespace BusinessForms.Tests
{
    public class ViewFormTests : IDisposable
    {
        readonly Smtp smtp = new Smtp();
        readonly MainForm main;
        readonly string file;

        /// <summary>
        /// A stored form with each type of field, sent to a literal address and to the address of
        /// the option chosen in Branch; the main window shows it selected.
        /// </summary>
        public ViewFormTests()
        {
            // Name is required, and "field:Branch" becomes Branch's field id, so the mail also
            // goes to the address of the chosen option.
            Store.New(Store.Form(Guid.NewGuid(), "Order", new[] { "boss@x.test", "field:Branch" },
                "*Name:text", "Notes:memo", "Branch:option:East=east@x.test,West=west@x.test", "File:attachment"));
            Store.SetSettings("127.0.0.1", smtp.Port, "forms@x.test", "copy@x.test");
            file = Path.Combine(Store.NewFolder(), "quote.txt");
            File.WriteAllText(file, "quote");
            main = Ui.Main("Order");
        }

        public void Dispose()
        {
            main.Dispose();
            smtp.Dispose();
        }

        void OpenByDoubleClick() { Ui.Call(main, "formsListView_DoubleClick", Ui.Get<ListView>(main, "formsListView"), EventArgs.Empty); }

        /// <summary>
        /// Character 13 is carriage return, the key char that Enter produces.
        /// </summary>
        void OpenByEnter() { Ui.Call(main, "formsListView_KeyPress", Ui.Get<ListView>(main, "formsListView"), new KeyPressEventArgs((char)13)); }

        /// <summary>Fills the name, picks West and attaches the file, as the Browse dialog does.</summary>
        void Fill(ViewForm v)
        {
            // The inputs follow the stored field order of Name, Notes, Branch and then the
            // attachment, so index 1 of Branch is West.
            List<Control> inputs = Ui.Get<List<Control>>(v, "controls");
            inputs[0].Text = "Ann";
            inputs[1].Text = "Rush";
            ((ComboBox)inputs[2]).SelectedIndex = 1;
            // The attachment input's Tag travels as the dialog's Tag to the FileOk handler.
            OpenFileDialog dialog = new OpenFileDialog { FileName = file, Tag = inputs[3].Tag };
            Ui.Call(v, "attachDialog_FileOk", dialog, new CancelEventArgs());
        }

        [Fact]
        public void Submit_SendsTheFilledFormToItsRecipients()
        {
            Ui ui = new Ui().On<ViewForm>(v => { Fill(v); Ui.Click(v, "submitButton"); }).Answer("OK");
            ui.Run(OpenByDoubleClick);

            Assert.Equal(new[] { "Form Submitted Successfully!" }, ui.Messages);
            MimeMessage message = smtp.Received(1).Single();
            // The literal address comes first, then the address of West.
            Assert.Equal(new[] { "boss@x.test", "west@x.test" }, message.To.Mailboxes.Select(m => m.Address));
            Assert.Equal(new[] { "copy@x.test" }, message.Cc.Mailboxes.Select(m => m.Address));
            Assert.Equal("forms@x.test", message.From.Mailboxes.Single().Address);
            Assert.Equal("Order", message.Subject);
            string body = message.HtmlBody;
            // The HTML body shows each label and value, with Branch shown as the option name and
            // its address.
            foreach (string shown in new[] { "Name:", ">Ann<", "Notes:", ">Rush<", "Branch:", ">West - west@x.test<", "File:", ">quote.txt<" })
                Assert.Contains(shown, body);
            Assert.Equal(new[] { "quote.txt" }, message.Attachments.OfType<MimePart>().Select(a => a.FileName));
        }

        [Fact]
        public void Submit_IsRefusedWithoutSettingsOrRequiredField_AndNothingIsSent()
        {
            Store.SetSettings("127.0.0.1", smtp.Port, "", "");
            // An empty From makes the submit fail with a box answered OK; Cancel then asks to
            // close without sending, and that is answered Yes.
            Ui ui = new Ui().On<ViewForm>(v => { Fill(v); Ui.Click(v, "submitButton"); Ui.Click(v, "cancelButton"); }).Answer("OK").Answer("Yes");
            ui.Run(OpenByDoubleClick);

            Store.SetSettings("", smtp.Port, "forms@x.test", "");
            // The same Ui is reused, so its Messages keep growing over all three runs.
            ui.On<ViewForm>(v => { Fill(v); Ui.Click(v, "submitButton"); Ui.Click(v, "cancelButton"); }).Answer("OK").Answer("Yes");
            ui.Run(OpenByDoubleClick);

            Store.SetSettings("127.0.0.1", smtp.Port, "forms@x.test", "");
            ui.On<ViewForm>(v =>
            {
                Fill(v);
                Ui.Get<List<Control>>(v, "controls")[0].Text = "";
                Ui.Click(v, "submitButton");
                Ui.Click(v, "cancelButton");
            }).Answer("OK").Answer("No").On<ViewForm>(v => Ui.Click(v, "cancelButton")).Answer("Yes");
            ui.Run(OpenByDoubleClick);

            string settings = "Application Settings are not setup properly for sending forms. Please make sure that a valid From Email and SMTP Server are entered into the Settings.";
            string close = "Are you sure you want to close the form without sending?";
            Assert.Equal(new[] { settings, close, settings, close,
                "Some of the required fields are blank. Please make sure all the required fields have values.", close, close }, ui.Messages);
            // With 0 expected, Received polls once, confirming nothing has arrived by then.
            Assert.Empty(smtp.Received(0));
        }

        [Fact]
        public void Reset_ClearsTheFieldsAndTheAttachment()
        {
            string[] cleared = null;
            new Ui().On<ViewForm>(v =>
            {
                Fill(v);
                // Reset asks first; its Yes is the step queued after this one, run while the box
                // is modal inside this click.
                Ui.Click(v, "resetButton");
                List<Control> inputs = Ui.Get<List<Control>>(v, "controls");
                cleared = inputs.Where(c => !(c is Button)).Select(c => c.Text).ToArray();
                inputs[0].Text = "Ann";
                Ui.Click(v, "submitButton");
            }).Answer("Yes").Answer("OK").Run(OpenByEnter);

            // Buttons are excluded, leaving four inputs that all come back empty.
            Assert.Equal(new[] { "", "", "", "" }, cleared);
            MimeMessage message = smtp.Received(1).Single();
            Assert.Empty(message.Attachments);
            // With Branch cleared, only the literal recipient remains.
            Assert.Equal(new[] { "boss@x.test" }, message.To.Mailboxes.Select(m => m.Address));
        }
    }
}
