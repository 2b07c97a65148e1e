using System;
using System.Text;
using System.Windows.Forms;
using ConfigWizard.Properties;

namespace ConfigWizard
{
    public partial class MainForm : Form
    {
        private DataContainer config;
        private ModbusPage modbusPage;
        private MasterPage masterPage;
        private SlavePage slavePage;
        private Summary summary;

        /// <summary>
        /// The page shown now.
        /// </summary>
        internal MyUserControl CurrentPage { get; private set; }

        public MainForm(DataContainer Data)
        {
            InitializeComponent();
            config = Data;
            modbusPage = new ModbusPage(config);
            masterPage = new MasterPage(config);
            slavePage = new SlavePage(config);
            summary = new Summary(config);
            ShowPage(modbusPage);
        }

        /// <summary>
        /// Loads the page from the configuration and puts it in place of the shown one.
        /// </summary>
        private void ShowPage(MyUserControl page)
        {
            page.InputData();
            panel_Page.Controls.Clear();
            panel_Page.Controls.Add(page);
            CurrentPage = page;
            btn_Back.Enabled = page != modbusPage;
            btn_Next.Enabled = page != summary;
            btn_Print.Enabled = btn_Write.Enabled = btn_Read.Enabled = chk_Run.Enabled = page == summary;
        }

        /// <summary>
        /// The role page that follows ModbusPage: MasterPage for a master, else SlavePage.
        /// </summary>
        private MyUserControl RolePage()
        {
            if (config.MasterRole)
                return masterPage;
            return slavePage;
        }

        /// <summary>
        /// Saves the shown page and moves on; returns the page's message when it refuses.
        /// </summary>
        internal string Next()
        {
            string msg = CurrentPage.OutputData();
            if (msg != null)
                return msg;
            if (CurrentPage == modbusPage)
                ShowPage(RolePage());
            else if (CurrentPage != summary)
                ShowPage(summary);
            return null;
        }

        internal string Back()
        {
            string msg = CurrentPage.OutputData();
            if (msg != null)
                return msg;
            if (CurrentPage == summary)
                ShowPage(RolePage());
            else if (CurrentPage != modbusPage)
                ShowPage(modbusPage);
            return null;
        }

        /// <summary>
        /// Reads a backup file into the configuration and shows it on the current page.
        /// </summary>
        internal string OpenFile(string path)
        {
            string msg = config.Import(path);
            if (msg == null)
                CurrentPage.InputData();
            return msg;
        }

        /// <summary>
        /// Writes the configuration to the module at the Summary page's address.
        /// </summary>
        internal string WriteToModule()
        {
            string msg = summary.OutputData();
            if (msg == null && ModuleLink.Exchange(config.OldLocalIP, config.ExportToNet(chk_Run.Checked)) == null)
                msg = Resources.ConnectFail;
            return msg;
        }

        /// <summary>
        /// Reads the module's configuration; the Summary shows it now, the other pages when
        /// they are visited.
        /// </summary>
        internal string ReadFromModule()
        {
            string msg = summary.OutputData();
            if (msg == null)
            {
                byte[] reply = ModuleLink.Exchange(config.OldLocalIP, Encoding.ASCII.GetBytes("<GET>"));
                msg = reply == null ? Resources.ConnectFail : config.ImportFromNet(reply);
            }
            if (msg == null)
                summary.InputData();
            return msg;
        }

        private static void ShowMessage(string msg)
        {
            if (msg != null)
                MessageBox.Show(msg);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            ShowMessage(Next());
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            ShowMessage(Back());
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                ShowMessage(OpenFile(openFileDialog.FileName));
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string msg = CurrentPage.OutputData();
            if (msg == null && saveFileDialog.ShowDialog() == DialogResult.OK)
                msg = config.Export(saveFileDialog.FileName);
            ShowMessage(msg);
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            summary.PrintText();
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            ShowMessage(WriteToModule());
        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            ShowMessage(ReadFromModule());
        }
    }
}
