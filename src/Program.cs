using System;
using System.Configuration;
using System.Windows.Forms;

namespace ConfigWizard
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// One configuration for the whole wizard. IsEnableVersion comes from the appSettings of
        /// the configuration file and is off when the entry is missing.
        /// </summary>
        internal static MainForm CreateMainForm()
        {
            DataContainer config = new DataContainer();
            config.IsEnableVersion = Convert.ToBoolean(ConfigurationManager.AppSettings["IsEnableVersion"]);
            return new MainForm(config);
        }
    }
}
