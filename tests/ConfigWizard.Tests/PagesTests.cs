/*
 * Checks each wizard page on its own. Each test builds a DataContainer, creates the page on it and
 * calls InputData, then sets controls by name. It then either calls OutputData and checks the
 * fields written, or reads what the page shows. NewCmd makes master commands for these tests and
 * for BackupFileTests, and Rows turns the Summary's list view into arrays of cell texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ConfigWizard;
using ConfigWizard.Properties;
using Xunit;

public class PagesTests
{
    [Fact]
    public void ModbusPageWritesTheModuleSettings()
    {
        var config = new DataContainer();
        var page = new ModbusPage(config);
        page.InputData();
        // Baud index 2 is expected to give 38400, and parity index 1 gives Odd, following the
        // Parity enum order.
        Ui.Find<ComboBox>(page, "comboBox_Baud").SelectedIndex = 2;
        Ui.Find<ComboBox>(page, "comboBox_Parity").SelectedIndex = 1;
        Ui.Find<RadioButton>(page, "radio_AsMaster").Checked = true;
        Ui.Find<CheckBox>(page, "checkBox_Seq").Checked = true;
        Ui.Find<ComboBox>(page, "comboBox_retry").SelectedIndex = 5;
        Ui.Find<TextBox>(page, "ipEdit_IP").Text = "10.0.0.7";
        // The serial number is four dash-separated hex bytes: "0A" becomes 10 and "FF" becomes
        // 255.
        Ui.Find<TextBox>(page, "txt_SN").Text = "01-02-0A-FF";

        Assert.Null(page.OutputData());

        Assert.Equal(38400, config.BaudRate);
        Assert.Equal(Parity.Odd, config.ParityValue);
        Assert.True(config.MasterRole);
        Assert.True(config.SeqMode);
        Assert.Equal(5, config.SeqRetry);
        Assert.Equal(new byte[] { 10, 0, 0, 7 }, config.LocalIP);
        Assert.Equal(new byte[] { 1, 2, 10, 255 }, config.SN);
        Assert.Equal(221, config.ModbusConfig);
    }

    [Fact]
    public void ModbusPageRefusesABadSerialNumberOrAddress()
    {
        var config = new DataContainer();
        var page = new ModbusPage(config);
        page.InputData();
        // Two groups are too few for the four SN bytes, so OutputData refuses with the SN message.
        Ui.Find<TextBox>(page, "txt_SN").Text = "01-02";
        Assert.Equal("wrong SN", page.OutputData());

        // The SN is made valid first so that the address check is reached; 300 does not fit a
        // byte, so the gateway is refused.
        Ui.Find<TextBox>(page, "txt_SN").Text = "01-02-03-04";
        Ui.Find<TextBox>(page, "ipEditBox_Gateway").Text = "192.168.300.1";
        Assert.Equal(Resources.ErrData, page.OutputData());
    }

    [Fact]
    public void MasterPageWritesCommandsAndFlags()
    {
        var config = new DataContainer { SlaveID = 0, DataType = TagDataType.INT };
        var first = NewCmd(1, RegType.Rsg4Int);
        var second = NewCmd(2, RegType.Coil0);
        config.CollectionMasterCommand.Add(first.id, first);
        config.CollectionMasterCommand.Add(second.id, second);
        // Cmd08 has no direction bits, which makes this an FC08 command.
        var fc08 = new MasterCmd(Guid.NewGuid()) { Index = 3, Station = 9, DataDirection = DataFlow.Cmd08 };
        config.CollectionMasterCommand.Add(fc08.id, fc08);
        var page = new MasterPage(config);
        page.InputData();

        Ui.Find<NumericUpDown>(page, "num_Slaveid").Value = 7;
        Ui.Find<NumericUpDown>(page, "numeric_fromR").Value = 100;
        // Ticking Write adds Ab2Modbus to the command's Modbus2AB direction, which the test
        // expects as Both.
        Ui.Find<CheckBox>(page, "checkBox_Write").Checked = true;
        Ui.Find<NumericUpDown>(page, "numeric_SizeW").Value = 6;
        // Selecting the other row saves the controls into the first command.
        Ui.Find<ListBox>(page, "listBox").SelectedIndex = 1;
        // An FC08 row shows its own station, so leaving it keeps that station.
        Ui.Find<ListBox>(page, "listBox").SelectedIndex = 2;
        Ui.Find<ListBox>(page, "listBox").SelectedIndex = 1;
        Ui.Find<CheckBox>(page, "chk_HeartBeat").Checked = true;
        Ui.Find<CheckBox>(page, "chk_ActiveFlag").Checked = false;

        Assert.Null(page.OutputData());

        Assert.Equal(7, first.Station);
        Assert.Equal(100, first.RsgBeginR);
        Assert.Equal(DataFlow.Both, first.DataDirection);
        Assert.Equal(6, first.RsgCountW);
        Assert.Equal(RegType.Rsg4Int, first.RegsterType);
        // Saving the first row does not carry its register type into the second.
        Assert.Equal(RegType.Coil0, second.RegsterType);
        Assert.Equal(9, fc08.Station);
        // CmdNum counts all three commands, including the FC08 one.
        Assert.Equal(3, config.CmdNum);
        Assert.Equal(0xffff, config.Heart_Active);
    }

    [Fact]
    public void MasterPageStartsAnEmptyListWithOneCommand()
    {
        var config = new DataContainer { SlaveID = 0 };
        // InputData on an empty command list adds one command, directed Modbus2AB.
        new MasterPage(config).InputData();
        Assert.Equal(1, config.CmdNum);
        Assert.Equal(DataFlow.Modbus2AB, config.CollectionMasterCommand.Values.Single().DataDirection);
    }

    [Fact]
    public void SlavePageWritesAreasStationAndType()
    {
        var config = new DataContainer { SlaveID = 3 };
        var page = new SlavePage(config);
        page.InputData();
        // Index 2 of the tag type combo is DINT, in TagDataType order.
        Ui.Find<ComboBox>(page, "comboBox_TagType").SelectedIndex = 2;
        Ui.Find<CheckBox>(page, "ck_3x").Checked = true;
        Ui.Find<NumericUpDown>(page, "num_size_3x").Value = 10;
        Ui.Find<NumericUpDown>(page, "num_DBBegin_3x").Value = 4;
        Ui.Find<NumericUpDown>(page, "num_station").Value = 9;

        Assert.Null(page.OutputData());

        Assert.Equal(9, config.SlaveID);
        Assert.Equal(TagDataType.DINT, config.DataType);
        Assert.True(config.Rsg30.Enable);
        Assert.Equal(10, config.Rsg30.RsgCount);
        Assert.Equal(4, config.Rsg30.DBBegin);
        // Areas that were not ticked stay disabled.
        Assert.False(config.Rsg40.Enable);
    }

    [Fact]
    public void LoadedDataTypesSurviveThePages()
    {
        var slave = new DataContainer { SlaveID = 2, DataType = TagDataType.DINT };
        var slavePage = new SlavePage(slave);
        slavePage.InputData();
        Assert.Null(slavePage.OutputData());
        Assert.Equal(TagDataType.DINT, slave.DataType);

        // An odd INT count left on the page is evened when a DINT configuration is loaded.
        var odd = new DataContainer { SlaveID = 2, DataType = TagDataType.INT };
        odd.Rsg30.Enable = true;
        odd.Rsg30.RsgCount = 5;
        var oddPage = new SlavePage(odd);
        oddPage.InputData();
        // The page still holds the INT count of 5 when the second InputData loads a DINT
        // configuration.
        odd.DataType = TagDataType.DINT;
        odd.Rsg30.Enable = false;
        oddPage.InputData();
        Ui.Find<CheckBox>(oddPage, "ck_3x").Checked = true;
        Assert.Null(oddPage.OutputData());
        Assert.Equal(6, odd.Rsg30.RsgCount);
        // 6 registers of DINT take two registers per element, so they fill 3 elements starting at
        // 0: Data[0] to Data[2].
        Assert.Equal("O1.Data[0] - O1.Data[2]", Ui.Find<TextBox>(oddPage, "textBox_DB_3x").Text);

        var master = new DataContainer { SlaveID = 0, DataType = TagDataType.CDAB };
        var cmd = NewCmd(1, RegType.Rsg4Int);
        cmd.RsgCountR = 3;
        master.CollectionMasterCommand.Add(cmd.id, cmd);
        var masterPage = new MasterPage(master);
        masterPage.InputData();
        Assert.Null(masterPage.OutputData());
        Assert.Equal(TagDataType.CDAB, master.DataType);
        // REAL counts are kept even.
        Assert.Equal(4, cmd.RsgCountR);
    }

    [Fact]
    public void SlaveInputAreasGetTheInputArrayLimits()
    {
        var config = new DataContainer { SlaveID = 2, DataType = TagDataType.SINT };
        config.Rsg40.Enable = config.Rsg40_in.Enable = true;
        config.Rsg40.RsgCount = config.Rsg40_in.RsgCount = 10;
        var page = new SlavePage(config);
        page.InputData();

        // 10 registers take 20 SINT elements of the 500-element input and 496-element output arrays.
        Assert.Equal(480, Ui.Find<NumericUpDown>(page, "num_DBBegin_4x_i").Maximum);
        // Each maximum is the array size less the area's elements, so the area can end at the
        // array's last element: 500 − 20 = 480 and 496 − 20 = 476.
        Assert.Equal(476, Ui.Find<NumericUpDown>(page, "num_DBBegin_4x").Maximum);
    }

    [Fact]
    public void SummaryListsMasterCommandsByDirection()
    {
        var config = new DataContainer { SlaveID = 0, DataType = TagDataType.INT };
        var both = new MasterCmd(Guid.NewGuid()) { Index = 1, Station = 2, DataDirection = DataFlow.Both, RegsterType = RegType.Rsg4Int,
            RsgBeginR = 1, RsgCountR = 10, DBBeginR = 5, RsgBeginW = 21, RsgCountW = 4 };
        var fc08 = new MasterCmd(Guid.NewGuid()) { Index = 2, Station = 3, DataDirection = DataFlow.Cmd08, DBBeginR = 9 };
        // The FC08 command is added first but listed last, because rows follow Index.
        config.CollectionMasterCommand.Add(fc08.id, fc08);
        config.CollectionMasterCommand.Add(both.id, both);
        var page = new Summary(config);
        page.InputData();

        var rows = Rows(page);
        // A Both command gives two rows, write first. The 4x registers 21 to 24 show as 400021 -
        // 400024, and 4 INT registers fill O1.Data[0] to O1.Data[3].
        Assert.Equal(new[] { "1", "2", "400021 - 400024", "<--", "O1.Data[0] - O1.Data[3]" }, rows[0]);
        // The read half lists registers 1 to 10 and 10 elements from DBBeginR 5, I1.Data[5] to
        // I1.Data[14].
        Assert.Equal(new[] { "1", "2", "400001 - 400010", "-->", "I1.Data[5] - I1.Data[14]" }, rows[1]);
        // An FC08 row shows FC08 instead of a register range and a single element at DBBeginR.
        Assert.Equal(new[] { "2", "3", "FC08", "-->", "I1.Data[9]" }, rows[2]);
        Assert.Equal(3, rows.Length);
        // The hidden box holds the text that Print draws on the page.
        string print = Ui.Find<RichTextBox>(page, "richTextBox").Text;
        Assert.StartsWith("\t\t\tWorking as Modbus master", print);
        // The master printout separates columns with two tabs.
        Assert.Contains("1\t\t400021 - 400024\t\t<--\t\tO1.Data[0] - O1.Data[3]", print);

        // Coils under a byte-order type pack 32 to an element, as under DINT.
        var real = new DataContainer { SlaveID = 0, DataType = TagDataType.CDAB };
        var coils = new MasterCmd(Guid.NewGuid()) { Index = 1, DataDirection = DataFlow.Both, RegsterType = RegType.Coil0,
            RsgBeginR = 1, RsgCountR = 40, DBBeginR = 5, RsgBeginW = 1, RsgCountW = 64, DBBeginW = 2 };
        real.CollectionMasterCommand.Add(coils.id, coils);
        page = new Summary(real);
        page.InputData();
        rows = Rows(page);
        // 64 coils at 32 per element take 2 elements from DBBeginW 2, Data[2] to Data[3]; 40 coils
        // round up to 2 elements from 5, Data[5] to Data[6].
        Assert.Equal("O1.Data[2] - O1.Data[3]", rows[0][4]);
        Assert.Equal("I1.Data[5] - I1.Data[6]", rows[1][4]);
    }

    [Fact]
    public void SummaryListsEnabledSlaveAreas()
    {
        var config = new DataContainer { SlaveID = 4, DataType = TagDataType.SINT };
        config.Coil0.Enable = true;
        config.Coil0.RsgCount = 20;
        config.Coil0.DBBegin = 3;
        config.Rsg40_in.Enable = true;
        config.Rsg40_in.RsgCount = 8;
        var page = new Summary(config);
        page.InputData();

        var rows = Rows(page);
        // Under SINT, 20 coils at 8 per element round up to 3 elements from DBBegin 3: Data[3] to
        // Data[5].
        Assert.Equal(new[] { "1", "4", "000001 - 000020", "<--", "O1.Data[3] - O1.Data[5]" }, rows[0]);
        // The 4x input area is listed from 401001, and 8 registers under SINT take two elements
        // each, I1.Data[0] to I1.Data[15].
        Assert.Equal(new[] { "2", "4", "401001 - 401008", "-->", "I1.Data[0] - I1.Data[15]" }, rows[1]);
        Assert.Equal(2, rows.Length);
        string print = Ui.Find<RichTextBox>(page, "richTextBox").Text;
        Assert.StartsWith("\t\t\tWorking as Modbus slave, ID 4", print);
        // The slave printout separates columns with single tabs, unlike the master's two.
        Assert.Contains("2\t401001 - 401008\t-->\tI1.Data[0] - I1.Data[15]", print);
    }

    // A command as the page itself makes them: counts and starts are at least 1.
    internal static MasterCmd NewCmd(int index, RegType type)
    {
        // RegsterType is set from the argument, and DataDirection is left for the caller to set.
        return new MasterCmd(Guid.NewGuid()) { Index = index, RegsterType = type, RsgBeginR = 1, RsgCountR = 4, RsgBeginW = 1, RsgCountW = 2 };
    }

    static string[][] Rows(Summary page)
    {
        // Each row becomes its subitem texts in order: number, station, register range, direction
        // arrow and data elements.
        return Ui.Find<ListView>(page, "lstvw_Summary").Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
    }
}
