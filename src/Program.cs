using System;
using System.Windows.Forms;

namespace Business_Forms
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created, or they have no effect on it.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // On first start there is no store yet: the empty one shipped beside the program is
            // copied into place, so forms can be listed and saved.
            string store = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Norvinia/Business Forms/BusinessForms.xml";
            if (!System.IO.File.Exists(store))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(store));
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BusinessForms.xml"), store);
            }
            Application.Run(new MainForm());
        }
    }
}
