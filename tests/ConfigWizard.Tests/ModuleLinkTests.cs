/*
 * Writes configurations through MainForm to a Module listening on the loopback at ModuleLink.Port,
 * then reads them back. This is the same path the Write and Read buttons take, with one UDP
 * datagram each way.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ConfigWizard;
using ConfigWizard.Properties;
using ModuleStandIn;
using Xunit;

public class ModuleLinkTests
{
    [Fact]
    public void AWrittenConfigurationReadsBackTheSame()
    {
        using (StartModule())
        {
            foreach (var config in new[] { BackupFileTests.MasterConfig(), BackupFileTests.SlaveConfig() })
            {
                Assert.Null(AtSummary(config).WriteToModule());

                var read = new DataContainer();
                // A new form on an empty DataContainer does the read, so equal bodies show that
                // the values came from the module.
                Assert.Null(AtSummary(read).ReadFromModule());

                Assert.Equal(config.ExportToNet(false), read.ExportToNet(false));
            }
        }
    }

    [Fact]
    public void ReadingAModuleThatHoldsNothingFails()
    {
        using (StartModule())
        {
            // An empty module replies with <EMPTY>, not with silence, so the reply is not null and
            // ConnectFail comes from ImportFromNet.
            Assert.Equal(Resources.ConnectFail, AtSummary(new DataContainer()).ReadFromModule());
        }
    }

    static Module StartModule()
    {
        var module = new Module(ModuleLink.Port, null);
        // A background thread does not keep the process alive, and disposing the module closes its
        // socket, which ends Serve.
        new Thread(module.Serve) { IsBackground = true }.Start();
        return module;
    }

    // The user walks to the Summary page and points the module address at this machine.
    static MainForm AtSummary(DataContainer config)
    {
        var form = new MainForm(config);
        Assert.Null(form.Next());
        Assert.Null(form.Next());
        // WriteToModule and ReadFromModule run summary.OutputData before sending to
        // config.OldLocalIP, so this box is read at that point.
        Ui.Find<TextBox>(form, "ipEditBox_Import").Text = "127.0.0.1";
        return form;
    }
}
