/*
 * Drives MainForm through its internal Next, Back and OpenFile methods rather than button clicks.
 * This checks the page order for each role, a refused page, and a loaded backup file without
 * showing the form.
 */
using System.IO;
using System.Windows.Forms;
using ConfigWizard;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void TheWizardWalksThePagesOfTheChosenRole()
    {
        var form = Program.CreateMainForm();
        Assert.IsType<ModbusPage>(form.CurrentPage);

        // Next runs ModbusPage.OutputData before RolePage reads config.MasterRole, so the radio
        // button takes effect in that same call.
        Ui.Find<RadioButton>(form, "radio_AsMaster").Checked = true;
        Assert.Null(form.Next());
        Assert.IsType<MasterPage>(form.CurrentPage);
        Assert.Null(form.Next());
        Assert.IsType<Summary>(form.CurrentPage);
        // Back from Summary returns to the role page; Back from a role page returns to ModbusPage.
        Assert.Null(form.Back());
        Assert.IsType<MasterPage>(form.CurrentPage);
        Assert.Null(form.Back());
        Assert.IsType<ModbusPage>(form.CurrentPage);

        Ui.Find<RadioButton>(form, "radio_AsSlave").Checked = true;
        Assert.Null(form.Next());
        Assert.IsType<SlavePage>(form.CurrentPage);
        Assert.Null(form.Next());
        Assert.IsType<Summary>(form.CurrentPage);
        Assert.Null(form.Back());
        Assert.Null(form.Back());

        Ui.Find<TextBox>(form, "txt_SN").Text = "bad";
        // A refused Next returns the page's message and leaves ModbusPage shown, because
        // OutputData runs before any ShowPage.
        Assert.Equal("wrong SN", form.Next());
        Assert.IsType<ModbusPage>(form.CurrentPage);
    }

    [Fact]
    public void OpeningABackupFileShowsItsValues()
    {
        string path = Path.GetTempFileName();
        Assert.Null(BackupFileTests.SlaveConfig().Export(path));
        var form = Program.CreateMainForm();

        Assert.Null(form.OpenFile(path));
        File.Delete(path);

        // OpenFile calls InputData only on the shown page, here ModbusPage; SlavePage loads its
        // values when Next shows it.
        Assert.Equal("192.168.9.254", Ui.Find<TextBox>(form, "ipEdit_IP").Text);
        Assert.Equal("38400", Ui.Find<ComboBox>(form, "comboBox_Baud").Text);
        Assert.Null(form.Next());
        Assert.IsType<SlavePage>(form.CurrentPage);
        Assert.Equal(17, Ui.Find<NumericUpDown>(form, "num_station").Value);
        Assert.True(Ui.Find<CheckBox>(form, "ck_4x_i").Checked);
        Assert.Equal(100, Ui.Find<NumericUpDown>(form, "num_DBBegin_4x_i").Value);
    }

    [Fact]
    public void TheSerialNumberIsEditableWhenTheConfigurationFileSaysSo()
    {
        // tests/ConfigWizard.Tests/App.config sets IsEnableVersion to true.
        var form = Program.CreateMainForm();
        Assert.True(Ui.Find<TextBox>(form, "txt_SN").Enabled);
    }
}
