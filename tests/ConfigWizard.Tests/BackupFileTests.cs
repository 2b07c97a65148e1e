/*
 * Checks that DataContainer.Export writes a backup file that Import reads back into an equal
 * configuration, and that Import reports a missing file and a too-short file with the resource
 * messages. MasterConfig and SlaveConfig build one configuration of each role, and MainFormTests
 * and ModuleLinkTests reuse them.
 */
using System.IO;
using ConfigWizard;
using ConfigWizard.Properties;
using Xunit;

public class BackupFileTests
{
    internal static DataContainer MasterConfig()
    {
        // SlaveID 0 is the value the module reads as master, so this is the master configuration.
        var config = new DataContainer { SlaveID = 0, DataType = TagDataType.DINT, BaudRate = 19200, ParityValue = Parity.Even,
            SeqMode = true, SeqRetry = 3, PollDelay = 1234, RespTimeOut = 567, Heart_Active = 0x8001 };
        var read = PagesTests.NewCmd(1, RegType.Rsg3Int);
        read.Station = 5;
        read.DBBeginR = 10;
        var both = PagesTests.NewCmd(2, RegType.Rsg4Int);
        both.DataDirection = DataFlow.Both;
        both.RsgBeginW = 300;
        both.DBBeginW = 7;
        config.CollectionMasterCommand.Add(read.id, read);
        config.CollectionMasterCommand.Add(both.id, both);
        // SN and OldLocalIP each get one changed byte, so the round trip shows whether those
        // arrays are kept.
        config.SN[3] = 0x42;
        config.OldLocalIP[3] = 77;
        return config;
    }

    internal static DataContainer SlaveConfig()
    {
        var config = new DataContainer { SlaveID = 17, DataType = TagDataType.INT, BaudRate = 38400 };
        config.Coil1.Enable = true;
        config.Coil1.RsgCount = 40;
        config.Coil1.DBBegin = 6;
        config.Rsg40_in.Enable = true;
        config.Rsg40_in.RsgCount = 12;
        config.Rsg40_in.DBBegin = 100;
        config.LocalIP[2] = 9;
        return config;
    }

    [Fact]
    public void ExportThenImportGivesTheSameConfiguration()
    {
        foreach (var config in new[] { MasterConfig(), SlaveConfig() })
        {
            // The random folder does not exist yet, so Export must create it to return null here.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "backup.bin");
            Assert.Null(config.Export(path));

            var loaded = new DataContainer();
            Assert.Null(loaded.Import(path));

            Assert.Equal(config.ExportToNet(false), loaded.ExportToNet(false));
            // Besides the network body, the address and the station must also survive the file.
            Assert.Equal(config.OldLocalIP, loaded.OldLocalIP);
            Assert.Equal(config.SlaveID, loaded.SlaveID);
        }
    }

    [Fact]
    public void ImportReportsAMissingOrShortFile()
    {
        // GetTempFileName creates the file, so deleting it gives a path that surely does not
        // exist.
        string path = Path.GetTempFileName();
        File.Delete(path);
        Assert.Equal(Resources.FileNotExist, new DataContainer().Import(path));

        // Twenty zero bytes exist but are too few to read as a backup, which gives ReadFail rather
        // than FileNotExist.
        File.WriteAllBytes(path, new byte[20]);
        Assert.Equal(Resources.ReadFail, new DataContainer().Import(path));
        File.Delete(path);
    }
}
