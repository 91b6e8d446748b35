using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Business_Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessForms.Tests
{
    /// <summary>
    /// Drives the windows that a test opens. Each step waits for a visible window of its type and
    /// acts on it from a timer tick, so modal dialogs and message boxes (Mono's MessageBoxForm) are
    /// answered inside their own message loops. A step that never comes or throws, or a window
    /// left open after the last step, fails the run, and the open windows are shut so that the test
    /// returns.
    /// </summary>
    sealed class Ui
    {
        readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
        public readonly List<string> Messages = new List<string>();
        string failure;
        DateTime waitingSince;
        bool started = true;

        public Ui On<T>(Action<T> act) where T : Form
        {
            steps.Enqueue(new KeyValuePair<string, Action<Form>>(typeof(T).Name, f => act((T)f)));
            return this;
        }

        /// <summary>Answers the next message box with the button of that text.</summary>
        public Ui Answer(string button)
        {
            steps.Enqueue(new KeyValuePair<string, Action<Form>>("MessageBoxForm", f => Press(f, button)));
            return this;
        }

        void Press(Form box, string button)
        {
            Messages.Add((string)Field(box, "msgbox_text"));
            ((Button[])Field(box, "buttons")).First(b => b != null && b.Text.Replace("&", "") == button).PerformClick();
        }

        public void Run(Action start)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            waitingSince = DateTime.Now;
            timer.Start();
            try { start(); }
            finally { timer.Dispose(); }
            Assert.True(failure == null, failure);
            Assert.True(steps.Count == 0, "steps left: " + string.Join(", ", steps.Select(s => s.Key)) + "; messages: " + string.Join(" | ", Messages));
        }

        void Tick(object sender, EventArgs e)
        {
            Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            if (failure != null)
            {
                Form top = open.LastOrDefault();
                if (top != null && top.GetType().Name == "MessageBoxForm")
                    ((Button[])Field(top, "buttons")).First(b => b != null).PerformClick();
                else if (top != null)
                    top.Dispose();
                return;
            }
            if (!started)
                return;
            Form form = open.LastOrDefault();
            string wanted = steps.Count > 0 ? steps.Peek().Key : null;
            if (form == null || form.GetType().Name != wanted)
            {
                // The run is still waiting after its last step, or for a step that never comes.
                if ((DateTime.Now - waitingSince).TotalSeconds > 10)
                    failure = "waited for " + (wanted ?? "the end") + " with " + (form == null ? "nothing" : form.GetType().Name
                        + (form.GetType().Name == "MessageBoxForm" ? " '" + Field(form, "msgbox_text") + "'" : "")) + " open; messages: " + string.Join(" | ", Messages);
                return;
            }
            KeyValuePair<string, Action<Form>> step = steps.Dequeue();
            // Posted, not run here: Mono raises no tick while a tick handler is still running, and
            // the step may open a modal window that the next step answers.
            started = false;
            form.BeginInvoke((Action)(() =>
            {
                started = true;
                try { step.Value(form); }
                catch (Exception x) { failure = x.ToString(); }
                waitingSince = DateTime.Now;
            }));
        }

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(object form, string name) { return (T)Field(form, name); }

        public static void Click(object form, string button) { Get<Button>(form, button).PerformClick(); }

        public static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public static string[] Items(object form, string listView)
        {
            return Get<ListView>(form, listView).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>Shows the main window and selects the list entry of that name.</summary>
        public static MainForm Main(string select = null)
        {
            MainForm main = new MainForm();
            main.Show();
            if (select != null)
                Get<ListView>(main, "formsListView").Items.Cast<ListViewItem>().First(i => i.Text == select).Selected = true;
            return main;
        }
    }

    /// <summary>
    /// Points LocalApplicationData, where Mono keeps both the store and the user settings, at a new
    /// temp folder for each test.
    /// </summary>
    static class Store
    {
        public static string File { get; private set; }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A new store holding the given forms; with null, no store file at all.</summary>
        public static void New(string forms)
        {
            string data = NewFolder();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            File = Path.Combine(data, "Norvinia", "Business Forms", "BusinessForms.xml");
            if (forms != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(File));
                System.IO.File.WriteAllText(File, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Forms>" + forms + "</Forms>");
            }
        }

        public static XElement Read() { return XElement.Load(File); }

        /// <summary>
        /// One stored form; each field is "name:type", or "name:option:Option=value,...", with a '*'
        /// before the name when required.
        /// </summary>
        public static string Form(Guid id, string name, string[] recipients, params string[] fields)
        {
            XElement form = new XElement("Form", new XAttribute("id", id), new XAttribute("name", name));
            foreach (string f in fields)
            {
                string[] parts = f.TrimStart('*').Split(':');
                XElement field = new XElement("Field", new XAttribute("id", Guid.NewGuid()), new XAttribute("name", parts[0]),
                    new XAttribute("required", f.StartsWith("*")), new XElement("Type", parts[1]));
                if (parts[1] == "option")
                    foreach (string option in parts[2].Split(','))
                        field.Add(new XElement("OptionField", new XAttribute("name", option.Split('=')[0]), option.Split('=')[1]));
                form.Add(field);
            }
            // "field:Name" stands for the Id of the field of that name.
            foreach (string r in recipients)
                form.Add(new XElement("Recipient", r.StartsWith("field:")
                    ? form.Elements("Field").First(f => (string)f.Attribute("name") == r.Substring(6)).Attribute("id").Value : r));
            return form.ToString();
        }

        public static ApplicationSettingsBase Settings()
        {
            return (ApplicationSettingsBase)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("Business_Forms.Properties.Settings"), true);
        }

        public static void SetSettings(string server, int port, string from, string copy)
        {
            ApplicationSettingsBase settings = Settings();
            settings["SmtpServer"] = server;
            settings["SmtpPort"] = port;
            settings["FromEmail"] = from;
            settings["CopyAddress"] = copy;
            settings.Save();
        }
    }
}
