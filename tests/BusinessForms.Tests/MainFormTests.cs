/*
 * Exercises the main window end to end: starting through the program's entry point, the exit
 * question, deleting a stored form, exporting and importing the store, and editing the mail
 * settings. Each test first gives the store a fresh folder with Store.New. It then drives windows
 * and message boxes through Ui, answering each box by button text, and finally checks the store
 * file, the saved settings or the list view. File dialog handlers are called directly with
 * FileName already set, so no dialog is shown.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business_Forms;
using Xunit;

namespace BusinessForms.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Main is non-public and static, so it is found by reflection and invoked with no
        /// arguments; Ui.Run answers windows while Main's message loop runs.
        /// </summary>
        static void RunProgram(Ui ui)
        {
            MethodInfo main = typeof(MainForm).Assembly.GetType("Business_Forms.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            ui.Run(() => main.Invoke(null, null));
        }

        [Fact]
        public void Start_ListsTheStoredForms_AndPlacesAnEmptyStoreWhenThereIsNone()
        {
            Store.New(Store.Form(Guid.NewGuid(), "Order", new[] { "a@x.test" }, "Item:text") + Store.Form(Guid.NewGuid(), "Leave", new[] { "b@x.test" }, "Days:text"));
            string[] listed = null;
            // The step reads the list and then closes the window; the exit question that follows
            // is answered Yes, so Main returns.
            RunProgram(new Ui().On<MainForm>(m => { listed = Ui.Items(m, "formsListView"); m.Close(); }).Answer("Yes"));
            Assert.Equal(new[] { "Order", "Leave" }, listed);

            // With null there is no store file, so starting must create one whose root is Forms
            // and list nothing.
            Store.New(null);
            Ui ui = new Ui().On<MainForm>(m => { listed = Ui.Items(m, "formsListView"); m.Close(); }).Answer("Yes");
            RunProgram(ui);
            Assert.Empty(listed);
            Assert.Equal("Forms", Store.Read().Name.LocalName);
            // The exit question is the only message box, so the missing store is created without
            // one.
            Assert.Equal(new[] { "Are you sure you want to exit the program?" }, ui.Messages);
        }

        [Fact]
        public void Close_AnsweredNo_KeepsTheProgramOpen()
        {
            Store.New("");
            MainForm main = Ui.Main();
            // Answering No to the exit question cancels the close; the window stays open and must
            // be disposed here.
            new Ui().Answer("No").Run(() => main.Close());
            Assert.True(main.Visible);
            main.Dispose();
        }

        [Fact]
        public void Delete_RemovesTheFormAfterYesOnly()
        {
            Guid id = Guid.NewGuid();
            Store.New(Store.Form(id, "Order", new[] { "a@x.test" }, "Item:text") + Store.Form(Guid.NewGuid(), "Leave", new[] { "b@x.test" }, "Days:text"));
            MainForm main = Ui.Main("Order");

            new Ui().Answer("No").Run(() => Ui.Click(main, "deleteFormButton"));
            Assert.Equal(2, Store.Read().Elements("Form").Count());

            new Ui().Answer("Yes").Run(() => Ui.Click(main, "deleteFormButton"));
            Assert.Equal(new[] { "Leave" }, Store.Read().Elements("Form").Select(f => (string)f.Attribute("name")));
            Assert.Equal(new[] { "Leave" }, Ui.Items(main, "formsListView"));
            main.Dispose();
        }

        [Fact]
        public void ExportCopiesTheStore_ImportReplacesItAfterYesOnly()
        {
            Store.New(Store.Form(Guid.NewGuid(), "Order", new[] { "a@x.test" }, "Item:text"));
            MainForm main = Ui.Main();
            string folder = Store.NewFolder();

            SaveFileDialog export = Ui.Get<SaveFileDialog>(main, "exportFileDialog");
            export.FileName = Path.Combine(folder, "export.xml");
            // Calling the FileOk handler writes the export to the chosen name, and the result must
            // match the store file text exactly.
            Ui.Call(main, "exportFileDialog_FileOk", export, new CancelEventArgs());
            Assert.Equal(File.ReadAllText(Store.File), File.ReadAllText(Path.Combine(folder, "export.xml")));

            string other = Path.Combine(folder, "other.xml");
            File.WriteAllText(other, "<Forms>" + Store.Form(Guid.NewGuid(), "Leave", new[] { "b@x.test" }, "Days:text") + "</Forms>");
            OpenFileDialog import = Ui.Get<OpenFileDialog>(main, "importFileDialog");
            import.FileName = other;
            // Answering No to the import question leaves the list unchanged.
            new Ui().Answer("No").Run(() => Ui.Call(main, "importFileDialog_FileOk", import, new CancelEventArgs()));
            Assert.Equal(new[] { "Order" }, Ui.Items(main, "formsListView"));

            new Ui().Answer("Yes").Run(() => Ui.Call(main, "importFileDialog_FileOk", import, new CancelEventArgs()));
            // After Yes the store file holds exactly the imported text, and the list is reloaded
            // from it.
            Assert.Equal(File.ReadAllText(other), File.ReadAllText(Store.File));
            Assert.Equal(new[] { "Leave" }, Ui.Items(main, "formsListView"));
            main.Dispose();
        }

        [Fact]
        public void Settings_ShowsAndSavesTheFourValues_CancelKeepsThem()
        {
            Store.New("");
            Store.SetSettings("", 25, "", "");
            MainForm main = Ui.Main();

            // This step runs while the settings dialog is modal inside the settings button click,
            // so the values are saved before Click returns.
            new Ui().On<SettingsForm>(s =>
            {
                Ui.Get<TextBox>(s, "smtpServerTextBox").Text = "127.0.0.1";
                Ui.Get<NumericUpDown>(s, "smtpPortNumericUpDown").Value = 2525;
                Ui.Get<TextBox>(s, "fromEmailTextBox").Text = "forms@x.test";
                Ui.Get<TextBox>(s, "copyAddressTextBox").Text = "copy@x.test";
                Ui.Click(s, "saveButton");
            }).Run(() => Ui.Click(main, "settingsButton"));

            var settings = Store.Settings();
            Assert.Equal(new object[] { "127.0.0.1", 2525, "forms@x.test", "copy@x.test" },
                new[] { settings["SmtpServer"], settings["SmtpPort"], settings["FromEmail"], settings["CopyAddress"] });

            decimal shownPort = 0;
            new Ui().On<SettingsForm>(s =>
            {
                // The dialog shows the saved port, and Cancel drops the edited server.
                shownPort = Ui.Get<NumericUpDown>(s, "smtpPortNumericUpDown").Value;
                Ui.Get<TextBox>(s, "smtpServerTextBox").Text = "other.test";
                Ui.Click(s, "cancelButton");
            }).Run(() => Ui.Click(main, "settingsButton"));
            Assert.Equal(2525, shownPort);
            Assert.Equal("127.0.0.1", Store.Settings()["SmtpServer"]);
            main.Dispose();
        }
    }
}
