/*
 * Keeps one device configuration in memory (network addresses, serial port settings, and either a
 * list of master commands or six slave register blocks) and converts it to and from one flat
 * big-endian byte layout. ExportToNet builds that layout with a 6-byte header and a trailing run
 * flag. Export writes it to a file with the header replaced by the four OldLocalIP bytes.
 * ImportFromNet and Import check or skip their own prefix and pass the rest to InterImportFromNet,
 * which parses the same field order back into the shared properties. SlaveID picks the branch in
 * both directions: 0 selects the master command list and any other value the six SlaveRsg blocks.
 * DataType scales every data-block start address on the way out and undoes the scaling on the way
 * in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ConfigWizard.Properties;

namespace ConfigWizard
{
    /// <summary>
    /// Mutable configuration shared by the serializers below; the parser writes into the same
    /// arrays and properties that the exporter reads, so one instance round-trips its own state.
    /// </summary>
    public class DataContainer
    {
        /// <summary>
        /// Constants are not checked anywhere in this class; PollDelay and RespTimeOut are written
        /// as two bytes, and 9999 fits easily below 65535.
        /// </summary>
        public const int MAXCMDCOUNT = 60;
        public const int MinPollDelay = 10;
        public const int MaxPollDelay = 9999;
        public const int MinRespTimeOut = 10;
        public const int MaxRespTimeOut = 9999;

        public bool IsEnableVersion { get; set; }
         

        #region Property

        /// <summary>
        /// Holds the raw code most recently assigned to ModbusConfig; the getter never reads it,
        /// but InterImportFromNet switches on it right after the assignment to recover baud rate,
        /// data length and parity.
        /// </summary>
        private byte _ModbusConfig;

        #endregion

        #region Methods

        /// <summary>
        /// Packs the serial settings into one byte as three decimal digits: the hundreds digit is
        /// 0, 1 or 2 for 9600, 19200 or 38400 baud, the tens digit is 2 for 8 data bits and 1 for
        /// 7, and the units digit is 0, 1 or 2 for None, Odd or Even parity. For example, 19200
        /// baud, 8 bits and Even give 122.
        /// </summary>
        public byte ModbusConfig
        {
            get
            {
                // The value is computed from BaudRate, ParityValue and DataLength each time it is
                // read, so changing any of them changes the exported byte with no further step.
                switch (BaudRate)
                {
                    case 9600:
                        switch (ParityValue)
                        {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 22;
                                else if (DataLength == 7)
                                    return 12;
                                else
                                    return 0;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 20;
                                else if (DataLength == 7)
                                    return 10;
                                else
                                    return 0;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 21;
                                else if (DataLength == 7)
                                    return 11;
                                else
                                    return 0;
                            default:
                                return 0;
                        }
                        

                    case 19200:
                        switch (ParityValue)
                        {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 122;
                                else if (DataLength == 7)
                                    return 112;
                                else
                                    return 0;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 120;
                                else if (DataLength == 7)
                                    return 110;
                                else
                                    return 0;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 121;
                                else if (DataLength == 7)
                                    return 111;
                                else
                                    return 0;
                            default:
                                return 0;
                        }

                    case 38400:
                        switch (ParityValue)
                        {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 222;
                                else if (DataLength == 7)
                                    return 212;
                                else
                                    return 0;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 220;
                                else if (DataLength == 7)
                                    return 210;
                                else
                                    return 0;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 221;
                                else if (DataLength == 7)
                                    return 211;
                                else
                                    return 0;
                            default:
                                return 0;
                        }

                    // Any baud rate, parity or data length outside the nine listed combinations
                    // per speed yields 0, which InterImportFromNet has no case for.
                    default:
                        return 0;
                }
            }
            // Assigning here does not change what the getter returns; it only stores the byte for
            // the switch in InterImportFromNet.
            set
            {
                _ModbusConfig = value;
            }
        }
        #endregion

        #region re configuration property
        /// <summary>
        /// The count comes straight from the dictionary, so adding or removing commands changes
        /// both the buffer size and the count byte in ExportToNet.
        /// </summary>
        public int CmdNum
        {
            get
            {
                return CollectionMasterCommand.Values.Count;
            }
        }
        #endregion

        #region Net
        /// <summary>
        /// Each array's length is what ExportToNet and InterImportFromNet index into, so replacing
        /// an array with one of a different length breaks both layouts.
        /// </summary>
        public Byte[] MacAddress = new byte[6];
        public Byte[] OldLocalIP = new byte[4];
        public Byte[] LocalIP = new byte[4];
        public Byte[] SubMask = new byte[4];
        public Byte[] GateWay = new byte[4];
        /// <summary>
        /// SN starts all zero here and is only filled by InterImportFromNet; it is the first field
        /// after the header in both directions.
        /// </summary>
        public Byte[] SN = new byte[4];
        #endregion

        /// <summary>
        /// Seeds defaults for the address fields so that a fresh instance can be exported before
        /// anything has been imported; SN and the remaining fields keep their zero or initializer
        /// values.
        /// </summary>
        public DataContainer()
        {
            LocalIP[0] = 192;
            LocalIP[1] = 168;
            LocalIP[2] = 1;
            LocalIP[3] = 254;

            OldLocalIP[0] = 192;
            OldLocalIP[1] = 168;
            OldLocalIP[2] = 1;
            OldLocalIP[3] = 254;

            MacAddress[0] = 0x0C;
            MacAddress[1] = 0x29;
            MacAddress[2] = 0xAB;
            MacAddress[3] = 0x7C;
            MacAddress[4] = 0;
            MacAddress[5] = 0x01;

            GateWay[0] = 192;
            GateWay[1] = 168;
            GateWay[2] = 1;
            GateWay[3] = 1;

            SubMask[0] = 255;
            SubMask[1] = 255;
            SubMask[2] = 255;
            SubMask[3] = 0;
        }

        #region Port General Parameter

        /// <summary>
        /// Sent as two bytes, high byte first; the default 32767 goes out as 0x7F then 0xFF.
        /// </summary>
        private ushort _Heart_Active = 32767;

        public ushort Heart_Active
        {
            get { return _Heart_Active; }
            set { _Heart_Active = value; }

        }

        /// <summary>
        /// Written as one raw byte; it also decides how every DB start address is scaled: ×2 for
        /// INT, ×4 for DINT and the four byte-order variants, unchanged otherwise.
        /// </summary>
        private TagDataType _DataType;
        public TagDataType DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        /// <summary>
        /// Default 1000 is stored as 0x03, 0xE8 in the master section of the buffer.
        /// </summary>
        private int _PollDelay = 1000;
        public int PollDelay
        {
            get { return _PollDelay; }
            set { _PollDelay = value; }
        }

        private int _RespTimeOut = 2000;
        public int RespTimeOut
        {
            get { return _RespTimeOut; }
            set { _RespTimeOut = value; }
        }

        /// <summary>
        /// Derived only from SlaveID, matching the branch both serializers take.
        /// </summary>
        public bool MasterRole
        {
            get
            {
                if (SlaveID == 0)
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #region Port Communication Parameter
        private int _BaudRate;
        public int BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        /// <summary>
        /// Only 7 and 8 produce a nonzero ModbusConfig code.
        /// </summary>
        private int _DataLength = 8;
        public int DataLength
        {
            get { return _DataLength; }
            set { _DataLength = value; }
        }

        private int _SlaveID = 1;
        /// <summary>
        /// 0 for master, 1~247 for slave
        /// </summary>
        public int SlaveID
        {
            get { return _SlaveID; }
            set { _SlaveID = value; }
        }

        /// <summary>
        /// Only None, Odd and Even map to a ModbusConfig code; other Parity values give 0.
        /// </summary>
        private Parity _ParityValue;
        public Parity ParityValue
        {
            get { return _ParityValue; }
            set { _ParityValue = value; }
        }

        #endregion

        #region Master Port Configuration
        /// <summary>
        /// Carried in bit 7 of the byte that also holds SeqRetry.
        /// </summary>
        private Boolean _SeqMode;
        public Boolean SeqMode
        {
            get { return _SeqMode; }
            set { _SeqMode = value; }
        }

        /// <summary>
        /// Only the low seven bits survive a round trip, because import masks the byte with 0x7f.
        /// </summary>
        private int _SeqRetry;
        public int SeqRetry
        {
            get { return _SeqRetry; }
            set { _SeqRetry = value; }
        }

        /// <summary>
        /// Created on first read, so callers never see null. Commands are exported in the
        /// dictionary's enumeration order; import clears the dictionary and re-adds entries under
        /// fresh Guids with Index numbered from 1.
        /// </summary>
        private Dictionary<Guid, MasterCmd> _CollectionMasterCommand;
        public Dictionary<Guid, MasterCmd> CollectionMasterCommand
        {
            get
            {
                if (_CollectionMasterCommand == null)
                    _CollectionMasterCommand = new Dictionary<Guid, MasterCmd>();
                return _CollectionMasterCommand;
            }
        }

        #endregion

        #region SlaveInputDataFlow
        /// <summary>
        /// These six blocks are lazily created like the command dictionary and are serialized, in
        /// the order declared here, only when SlaveID is not 0. Each block takes 5 bytes.
        /// </summary>
        private  SlaveRsg _Coil0;
        public  SlaveRsg Coil0
        {
            get
            {
                if (_Coil0 == null)
                    _Coil0 = new SlaveRsg();
                return _Coil0;
            }
            set { _Coil0 = value; }
        }

        private  SlaveRsg _Coil0_in;
        public  SlaveRsg Coil0_in
        {
            get
            {
                if (_Coil0_in == null)
                    _Coil0_in = new SlaveRsg();
                return _Coil0_in;
            }
            set { _Coil0_in = value; }
        }

        private  SlaveRsg _Coil1;
        public  SlaveRsg Coil1
        {
            get
            {
                if (_Coil1 == null)
                    _Coil1 = new SlaveRsg();
                return _Coil1;
            }
            set { _Coil1 = value; }
        }

        private  SlaveRsg _Rsg30;
        public  SlaveRsg Rsg30
        {
            get
            {
                if (_Rsg30 == null)
                    _Rsg30 = new SlaveRsg();
                return _Rsg30;
            }
            set { _Rsg30 = value; }
        }

        private  SlaveRsg _Rsg40;
        public  SlaveRsg Rsg40
        {
            get
            {
                if (_Rsg40 == null)
                    _Rsg40 = new SlaveRsg();
                return _Rsg40;
            }
            set { _Rsg40 = value; }
        }

        private  SlaveRsg _Rsg40_in;
        public  SlaveRsg Rsg40_in
        {
            get
            {
                if (_Rsg40_in == null)
                    _Rsg40_in = new SlaveRsg();
                return _Rsg40_in;
            }
            set { _Rsg40_in = value; }
        }

        #endregion

        #region Export
        /// <summary>
        /// export to file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string Export(string path)
        {
            // Returns null on success or the exception message on any failure, including failures
            // inside ExportToNet.
            string errorMessage = null;
            FileStream fs=null;
            BinaryWriter m_binWriter = null;
            try
            {
                // Creates the target folder first so that opening the stream does not fail on a
                // missing directory.
                FileInfo fi=new FileInfo(path);
                if (!fi.Directory.Exists)
                    fi.Directory.Create();
                // FileMode.Create truncates an existing file, so a shorter export leaves no stale
                // tail bytes.
                fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                m_binWriter = new BinaryWriter(fs);

                // GotoRun is false, so the file always ends with a 0 run flag.
                byte[] dataArray = ExportToNet(false);
                // The file drops the 6 header bytes and adds 4 OldLocalIP bytes, hence two bytes
                // fewer. For example, a 64-byte slave buffer becomes a 62-byte file.
                int len = dataArray.Length - 2;
                byte[] saveFileData = new byte[len];
                saveFileData[0] = OldLocalIP[0];
                saveFileData[1] = OldLocalIP[1];
                saveFileData[2] = OldLocalIP[2];
                saveFileData[3] = OldLocalIP[3];

                // Copies from the SN field onward into offset 4, which is the start index Import
                // later gives to InterImportFromNet.
                for (int i = 0; i < dataArray.Length - 6; i++)
                {
                    saveFileData[i + 4] = dataArray[6 + i];
                }

                m_binWriter.Write(saveFileData, 0, len);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the caller sees a string rather than the exception.
                errorMessage = ex.Message;
            }
            finally
            {
                // Closing the writer also closes the stream beneath it; the second close on fs is
                // harmless.
                if (m_binWriter != null)
                    m_binWriter.Close();
                if (fs != null)
                    fs.Close();
            }
            return errorMessage;
        }

        /// <summary>
        /// Builds the full buffer. The fixed part is 33 bytes: a 6-byte header, 22 bytes of SN,
        /// MAC, IP, mask and gateway, then ModbusConfig, SlaveID, DataType and two bytes of
        /// Heart_Active. The mode section follows, then one run-flag byte. All 16-bit values go
        /// high byte first.
        /// </summary>
        public byte[] ExportToNet(bool GotoRun)
        {
            int i = 0;
            byte tmp;

            byte[] saveData = null;
            // Size check for master mode: 33 fixed + 6 master bytes + 14 per command + 1 run flag
            // = 40 + 14 × CmdNum, which equals the expression below. With 2 commands, that is 68
            // bytes.
            if (SlaveID == 0)
            {
                saveData = new byte[25 + CmdNum * 7 * 2 + 6 + 3 + 1 + 1 + 4];
            }
            else
            {
                // Slave mode fills this exactly: 33 fixed + six blocks of 5 bytes + 1 run flag =
                // 64.
                saveData = new byte[64];
            }

            // Fixed header bytes; ImportFromNet checks a header that matches only this first byte
            // (0x3c is 60), and Export discards all six.
            saveData[i++] = 60;

            saveData[i++] = 0x50;
            saveData[i++] = 0x4F;
            saveData[i++] = 0x53;
            saveData[i++] = 0x54;
            saveData[i++] = 0x3e;

            // Field order from here to the end must match InterImportFromNet byte for byte, since
            // neither side carries field tags or lengths.
            saveData[i++] = SN[0];
            saveData[i++] = SN[1];
            saveData[i++] = SN[2];
            saveData[i++] = SN[3];

            saveData[i++] = MacAddress[0];
            saveData[i++] = MacAddress[1];
            saveData[i++] = MacAddress[2];
            saveData[i++] = MacAddress[3];
            saveData[i++] = MacAddress[4];
            saveData[i++] = MacAddress[5];

            saveData[i++] = LocalIP[0];
            saveData[i++] = LocalIP[1];
            saveData[i++] = LocalIP[2];
            saveData[i++] = LocalIP[3];

            saveData[i++] = SubMask[0];
            saveData[i++] = SubMask[1];
            saveData[i++] = SubMask[2];
            saveData[i++] = SubMask[3];

            saveData[i++] = GateWay[0];
            saveData[i++] = GateWay[1];
            saveData[i++] = GateWay[2];
            saveData[i++] = GateWay[3];

            // Reading the property recomputes the code from BaudRate, ParityValue and DataLength
            // rather than using the stored byte.
            saveData[i++] = ModbusConfig;
            saveData[i++] = (byte)SlaveID;
            // InterImportFromNet maps any byte above DCBA back to SINT.
            saveData[i++] = (byte)DataType;
            // Example: Heart_Active 300 gives 0x01 then 0x2C.
            saveData[i++] = (byte)((Heart_Active >> 8) & 0xff);
            saveData[i++] = (byte)((Heart_Active) & 0xff);

            // Same condition as MasterRole and as the size choice above, so the layout and the
            // buffer length always agree.
            if (SlaveID == 0)
            {
                // SeqMode sets bit 7 on top of the retry count. For example, SeqRetry 3 with
                // SeqMode on gives 0x83.
                tmp = (byte)SeqRetry;
                if (SeqMode == true)
                    tmp |= 0x80;
                saveData[i++] = tmp;
                // The count byte precedes the 14-byte records; InterImportFromNet reads exactly
                // this many records.
                saveData[i++] = (byte)CmdNum;
                saveData[i++] = (byte)((PollDelay >> 8) & 0xff);
                saveData[i++] = (byte)(PollDelay & 0xff);
                saveData[i++] = (byte)((RespTimeOut >> 8) & 0xff);
                saveData[i++] = (byte)(RespTimeOut & 0xff);
                // Each record is 14 bytes: station, direction/type byte, then three big-endian
                // words for the read side and three for the write side.
                foreach (var item in CollectionMasterCommand.Values)
                {
                    saveData[i++] = (byte)item.Station;
                    //for flow direction
                    tmp = 0;
                    // Direction occupies bits 7 and 6 (0x80, 0x40, or both as 0xC0); any other
                    // DataFlow value leaves them clear.
                    if (item.DataDirection == DataFlow.Modbus2AB)
                        tmp |= 0x80;
                    else if (item.DataDirection == DataFlow.Ab2Modbus)
                        tmp |= 0x40;
                    else if (item.DataDirection == DataFlow.Both)
                        tmp |= 0xc0;

                    // The register type is ORed into the low bits; import recovers it with mask
                    // 0x3f, so only values below 64 survive.
                    tmp |= (byte)(item.RegsterType);

                    saveData[i++] = tmp;

                    //for modbus source
                    saveData[i++] = (byte)((item.RsgBeginR >> 8) & 0xff);
                    saveData[i++] = (byte)((item.RsgBeginR) & 0xff);

                    saveData[i++] = (byte)((item.RsgCountR >> 8) & 0xff);
                    saveData[i++] = (byte)((item.RsgCountR) & 0xff);

                    int tmpi;
                    // DB addresses are scaled to bytes for the device. For example, DBBeginR 10
                    // with DINT becomes 40 (0x00, 0x28), and import divides by 4 to return 10.
                    switch (DataType)
                    {
                        case TagDataType.INT:
                            tmpi = item.DBBeginR * 2;
                            break;

                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            tmpi = item.DBBeginR * 4;//2 DWORD
                            break;

                        default:
                            tmpi = item.DBBeginR;
                            break;
                    }

                    // Only the low 16 bits of the scaled value are written.
                    saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                    saveData[i++] = (byte)((tmpi) & 0xff);


                    //for ethernetip
                    saveData[i++] = (byte)((item.RsgBeginW >> 8) & 0xff);
                    saveData[i++] = (byte)((item.RsgBeginW) & 0xff);

                    saveData[i++] = (byte)((item.RsgCountW >> 8) & 0xff);
                    saveData[i++] = (byte)((item.RsgCountW) & 0xff);

                    // Same scaling as the read side, applied to the write-side DB start.
                    switch (DataType)
                    {
                        case TagDataType.INT:
                            tmpi = item.DBBeginW * 2;
                            break;
                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            tmpi = item.DBBeginW * 4;
                            break;

                        default:
                            tmpi = item.DBBeginW;
                            break;
                    }

                    saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                    saveData[i++] = (byte)((tmpi) & 0xff);
                }
            }
            else
            {
                // Each of the six blocks is written as: enable byte (1 or 0), scaled DB start (2
                // bytes), register count (2 bytes), in the fixed order Coil0, Coil0_in, Coil1,
                // Rsg30, Rsg40, Rsg40_in.
                int tmpi;
                // Reading Coil0 creates an empty block if none exists, so a never-set block
                // exports as disabled with zero start and count.
                if (Coil0.Enable)
                {
                    saveData[i++] = 1;
                }
                else
                {
                    saveData[i++] = 0;
                }
                // Uses the same DataType scaling as the master records; InterImportFromNet
                // reverses it.
                switch (DataType)
                {
                    case TagDataType.INT:
                        tmpi = Coil0.DBBegin * 2;
                        break;

                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        tmpi = Coil0.DBBegin * 4;
                        break;

                    default:
                        tmpi = Coil0.DBBegin;
                        break;
                }
                
                saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                saveData[i++] = (byte)((tmpi) & 0xff);

                // The count is written unscaled, unlike the DB start.
                saveData[i++] = (byte)((Coil0.RsgCount >> 8) & 0xff);
                saveData[i++] = (byte)((Coil0.RsgCount) & 0xff);

                // Repeats the same 5-byte pattern for the next block; changing the pattern in one
                // place requires the matching change in InterImportFromNet.
                if (Coil0_in.Enable)
                {
                    saveData[i++] = 1;
                }
                else
                {
                    saveData[i++] = 0;
                }

                switch (DataType)
                {
                    case TagDataType.INT:
                        tmpi = Coil0_in.DBBegin * 2;
                        break;

                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        tmpi = Coil0_in.DBBegin * 4;
                        break;

                    default:
                        tmpi = Coil0_in.DBBegin;
                        break;
                }
                
                saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                saveData[i++] = (byte)((tmpi) & 0xff);

                saveData[i++] = (byte)((Coil0_in.RsgCount >> 8) & 0xff);
                saveData[i++] = (byte)((Coil0_in.RsgCount) & 0xff);

                // Third block; the sizes are unchanged.
                if (Coil1.Enable)
                {
                    saveData[i++] = 1;
                }
                else
                {
                    saveData[i++] = 0;
                }

                switch (DataType)
                {
                    case TagDataType.INT:
                        tmpi = Coil1.DBBegin * 2;
                        break;

                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        tmpi = Coil1.DBBegin * 4;
                        break;

                    default:
                        tmpi = Coil1.DBBegin;
                        break;
                }
                
                saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                saveData[i++] = (byte)((tmpi) & 0xff);

                saveData[i++] = (byte)((Coil1.RsgCount >> 8) & 0xff);
                saveData[i++] = (byte)((Coil1.RsgCount) & 0xff);

                // Fourth block.
                if (Rsg30.Enable)
                {
                    saveData[i++] = 1;
                }
                else
                {
                    saveData[i++] = 0;
                }
                

                switch (DataType)
                {
                    case TagDataType.INT:
                        tmpi = Rsg30.DBBegin * 2;
                        break;

                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        tmpi = Rsg30.DBBegin * 4;
                        break;

                    default:
                        tmpi = Rsg30.DBBegin;
                        break;
                }

                saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                saveData[i++] = (byte)((tmpi) & 0xff);

                saveData[i++] = (byte)((Rsg30.RsgCount >> 8) & 0xff);
                saveData[i++] = (byte)((Rsg30.RsgCount) & 0xff);

                // Fifth block.
                if (Rsg40.Enable)
                {
                    saveData[i++] = 1;
                }
                else
                {
                    saveData[i++] = 0;
                }
                

                switch (DataType)
                {
                    case TagDataType.INT:
                        tmpi = Rsg40.DBBegin * 2;
                        break;

                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        tmpi = Rsg40.DBBegin * 4;
                        break;

                    default:
                        tmpi = Rsg40.DBBegin;
                        break;
                }
                
                saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                saveData[i++] = (byte)((tmpi) & 0xff);

                saveData[i++] = (byte)((Rsg40.RsgCount >> 8) & 0xff);
                saveData[i++] = (byte)((Rsg40.RsgCount) & 0xff);

                // Sixth and last block, ending at offset 62 so the run flag lands on the final
                // byte of 64.
                if (Rsg40_in.Enable)
                {
                    saveData[i++] = 1;
                }
                else
                {
                    saveData[i++] = 0;
                }

                switch (DataType)
                {
                    case TagDataType.INT:
                        tmpi = Rsg40_in.DBBegin * 2;
                        break;

                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        tmpi = Rsg40_in.DBBegin * 4;
                        break;

                    default:
                        tmpi = Rsg40_in.DBBegin;
                        break;
                }
                
                saveData[i++] = (byte)((tmpi >> 8) & 0xff);
                saveData[i++] = (byte)((tmpi) & 0xff);

                saveData[i++] = (byte)((Rsg40_in.RsgCount >> 8) & 0xff);
                saveData[i++] = (byte)((Rsg40_in.RsgCount) & 0xff);
            }

            // The last byte tells the receiver whether to run; Export always passes false, and
            // InterImportFromNet does not read this byte.
            if (GotoRun)
                saveData[i++] = 1;
            else
                saveData[i++] = 0;


            return saveData;
        }

        /// <summary>
        /// Parses the layout written by ExportToNet, starting at the SN field at the given index (6
        /// for a network buffer, 4 for a file), and overwrites this instance's state in place. It
        /// never sets errorMessage, so it returns null, and the array must be long enough for the
        /// whole layout.
        /// </summary>
        private string InterImportFromNet(byte[] pNetData, int index)
        {
            string errorMessage = null;
            int i = index;
            #region Mac Ip
            // OldLocalIP is not touched here; only Import sets it, from the file prefix.
            SN[0] = pNetData[i++];
            SN[1] = pNetData[i++];
            SN[2] = pNetData[i++];
            SN[3] = pNetData[i++];

            MacAddress[0] = pNetData[i++];
            MacAddress[1] = pNetData[i++];
            MacAddress[2] = pNetData[i++];
            MacAddress[3] = pNetData[i++];
            MacAddress[4] = pNetData[i++];
            MacAddress[5] = pNetData[i++];

            LocalIP[0] = pNetData[i++];
            LocalIP[1] = pNetData[i++];
            LocalIP[2] = pNetData[i++];
            LocalIP[3] = pNetData[i++];

            SubMask[0] = pNetData[i++];
            SubMask[1] = pNetData[i++];
            SubMask[2] = pNetData[i++];
            SubMask[3] = pNetData[i++];

            GateWay[0] = pNetData[i++];
            GateWay[1] = pNetData[i++];
            GateWay[2] = pNetData[i++];
            GateWay[3] = pNetData[i++];
            #endregion
            // Store first so that the switch below can read _ModbusConfig; the property getter
            // would return a code computed from the old settings.
            ModbusConfig = pNetData[i++];
            // Reverses the three-digit code of the ModbusConfig getter. For example, 211 gives
            // 38400 baud, 7 bits and Odd. A code with no case (such as 0) leaves BaudRate,
            // DataLength and ParityValue as they were.
            switch (_ModbusConfig)
            {
                case 20:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;

                case 21:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.Odd;
                    break;

                case 22:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.Even;
                    break;

                case 10:
                    BaudRate = 9600;
                    DataLength = 7;
                    ParityValue = Parity.None;
                    break;

                case 11:
                    BaudRate = 9600;
                    DataLength = 7;
                    ParityValue = Parity.Odd;
                    break;

                case 12:
                    BaudRate = 9600;
                    DataLength = 7;
                    ParityValue = Parity.Even;
                    break;

                case 120:
                    BaudRate = 19200;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;

                case 121:
                    BaudRate = 19200;
                    DataLength = 8;
                    ParityValue = Parity.Odd;
                    break;

                case 122:
                    BaudRate = 19200;
                    DataLength = 8;
                    ParityValue = Parity.Even;
                    break;

                case 110:
                    BaudRate = 19200;
                    DataLength = 7;
                    ParityValue = Parity.None;
                    break;

                case 111:
                    BaudRate = 19200;
                    DataLength = 7;
                    ParityValue = Parity.Odd;
                    break;

                case 112:
                    BaudRate = 19200;
                    DataLength = 7;
                    ParityValue = Parity.Even;
                    break;

                case 220:
                    BaudRate = 38400;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;

                case 221:
                    BaudRate = 38400;
                    DataLength = 8;
                    ParityValue = Parity.Odd;
                    break;

                case 222:
                    BaudRate = 38400;
                    DataLength = 8;
                    ParityValue = Parity.Even;
                    break;

                case 210:
                    BaudRate = 38400;
                    DataLength = 7;
                    ParityValue = Parity.None;
                    break;

                case 211:
                    BaudRate = 38400;
                    DataLength = 7;
                    ParityValue = Parity.Odd;
                    break;

                case 212:
                    BaudRate = 38400;
                    DataLength = 7;
                    ParityValue = Parity.Even;
                    break;
            }
            // SlaveID is read before the branch below, so the incoming data itself decides between
            // the master and the slave layout.
            SlaveID = pNetData[i++];
            byte tmp = pNetData[i++];
            // Any type code above DCBA falls back to SINT, so the enum never receives an undefined
            // value.
            if (tmp > (byte)TagDataType.DCBA)
                DataType = TagDataType.SINT;
            else
                DataType = (TagDataType)tmp;
            
            

            // Rebuilds the big-endian word: for example, 0x7F then 0xFF gives 0x7F00 + 0xFF =
            // 32767.
            Heart_Active = pNetData[i++];
            Heart_Active  <<= 8;
            Heart_Active = (ushort)((Heart_Active) + (pNetData[i++]));

            // Mirrors the branch in ExportToNet; the byte offsets from here on depend on it.
            if (SlaveID == 0)
            {
                tmp = pNetData[i++];
                // Bit 7 carries SeqMode and the low seven bits carry SeqRetry; for example, 0x83
                // gives SeqMode true and SeqRetry 3.
                SeqRetry = tmp & 0x7f;
                if ((tmp & 0x80) == 0)
                    SeqMode = false;
                else
                    SeqMode = true;



                // The record count comes from the data rather than from CmdNum; up to 255 records
                // can be read.
                int CmdCount = pNetData[i++];
                // High byte × 256 plus low byte; for example, 0x03, 0xE8 gives 1000.
                PollDelay = pNetData[i++];
                PollDelay *= 256;
                PollDelay = PollDelay + pNetData[i++];

                RespTimeOut = pNetData[i++];
                RespTimeOut *= 256;
                RespTimeOut = RespTimeOut + pNetData[i++];

                // Clearing first makes the import replace the command list instead of appending to
                // it.
                CollectionMasterCommand.Clear();
                for (int j = 0; j < CmdCount; j++)
                {
                    // Each imported command gets a new Guid, so dictionary keys are not preserved
                    // across a round trip.
                    MasterCmd item = new MasterCmd(Guid.NewGuid());
                    item.Station = pNetData[i++];
                    //for flow direction
                    tmp = pNetData[i++];
                    // Starts from Cmd08. When both direction bits are set, the result is Both; a
                    // single bit is ORed onto Cmd08; with neither bit set, the result stays Cmd08.
                    item.DataDirection = DataFlow.Cmd08;
                    if ((tmp & 0xc0) == 0xc0)
                        item.DataDirection = DataFlow.Both;
                    else if ((tmp & 0x80) != 0)
                        item.DataDirection |= DataFlow.Modbus2AB;
                    else if ((tmp & 0x40) != 0)
                        item.DataDirection |= DataFlow.Ab2Modbus;

                    // Drops the two direction bits so that only the register type remains.
                    tmp &= 0x3f;
                    item.RegsterType = (RegType)(tmp);


                    //for modbus to ab
                    item.RsgBeginR = pNetData[i++];
                    item.RsgBeginR *= 256;
                    item.RsgBeginR += pNetData[i++];

                    item.RsgCountR = pNetData[i++];
                    item.RsgCountR *= 256;
                    item.RsgCountR += pNetData[i++];

                    // The device value is a scaled byte address; the switch below divides it back
                    // by 2 or 4 according to DataType, with integer division.
                    item.DBBeginR = pNetData[i++];
                    item.DBBeginR *= 256;
                    item.DBBeginR += pNetData[i++];

                    // Index follows record order starting at 1; it is set again after the write
                    // side with the same value.
                    item.Index = j + 1;

                    // No division for types other than INT, DINT and the byte-order variants,
                    // matching the unscaled default in ExportToNet.
                    switch (DataType)
                    {
                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            item.DBBeginR /= 4;
                            break;

                        case TagDataType.INT:
                            item.DBBeginR /= 2;
                            break;
                    }


                    //for ab to modbus
                    item.RsgBeginW = pNetData[i++];
                    item.RsgBeginW *= 256;
                    item.RsgBeginW += pNetData[i++];

                    item.RsgCountW = pNetData[i++];
                    item.RsgCountW *= 256;
                    item.RsgCountW += pNetData[i++];

                    item.DBBeginW = pNetData[i++];
                    item.DBBeginW *= 256;
                    item.DBBeginW += pNetData[i++];

                    item.Index = j + 1;

                    // Same reverse scaling for the write-side DB start.
                    switch (DataType)
                    {
                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            item.DBBeginW /= 4;
                            break;

                        case TagDataType.INT:
                            item.DBBeginW /= 2;
                            break;
                    }
                   
                    // Added under the newly generated id, which cannot clash with the entries
                    // cleared above.
                    CollectionMasterCommand.Add(item.id, item);
                }
            }
            else
            {
                // Only a byte equal to 1 enables a block; any other value disables it. The six
                // blocks are read in the same order ExportToNet writes them.
                if (pNetData[i++] == 1)
                {
                    Coil0.Enable = true;
                }
                else
                {
                    Coil0.Enable = false;
                }
                // Reading through the property creates the block if needed, so the values land in
                // the existing or a new SlaveRsg.
                Coil0.DBBegin = pNetData[i++];
                Coil0.DBBegin *= 256;
                Coil0.DBBegin += pNetData[i++];

                // Reverses the export scaling. For example, with INT a stored value of 20 becomes
                // DBBegin 10.
                switch (DataType)
                {
                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        Coil0.DBBegin = Coil0.DBBegin / 4; break;

                    case TagDataType.INT:
                        Coil0.DBBegin =Coil0.DBBegin / 2;
                        break;
                }

                // The count is stored unscaled, so it is read back as is.
                Coil0.RsgCount = pNetData[i++];
                Coil0.RsgCount *= 256;
                Coil0.RsgCount += pNetData[i++];

                if (pNetData[i++] == 1)
                {
                    Coil0_in.Enable = true;
                }
                else
                {
                    Coil0_in.Enable = false;
                }
                Coil0_in.DBBegin = pNetData[i++];
                Coil0_in.DBBegin *= 256;
                Coil0_in.DBBegin += pNetData[i++];

                switch (DataType)
                {
                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        Coil0_in.DBBegin = Coil0_in.DBBegin / 4; break;

                    case TagDataType.INT:
                        Coil0_in.DBBegin = Coil0_in.DBBegin/ 2;
                        break;
                }

                Coil0_in.RsgCount = pNetData[i++];
                Coil0_in.RsgCount *= 256;
                Coil0_in.RsgCount += pNetData[i++];

                if (pNetData[i++] == 1)
                {
                    Coil1.Enable = true;
                }
                else
                {
                    Coil1.Enable = false;
                }
                Coil1.DBBegin = pNetData[i++];
                Coil1.DBBegin *= 256;
                Coil1.DBBegin += pNetData[i++];

                switch (DataType)
                {
                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        Coil1.DBBegin = Coil1.DBBegin / 4; break;

                    case TagDataType.INT:
                        Coil1.DBBegin = Coil1.DBBegin/ 2;
                        break;
                }

                Coil1.RsgCount = pNetData[i++];
                Coil1.RsgCount *= 256;
                Coil1.RsgCount += pNetData[i++];

                if (pNetData[i++] == 1)
                {
                    Rsg30.Enable = true;
                }
                else
                {
                    Rsg30.Enable = false;
                }
                Rsg30.DBBegin = pNetData[i++];
                Rsg30.DBBegin *= 256;
                Rsg30.DBBegin += pNetData[i++];

                switch (DataType)
                {
                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        Rsg30.DBBegin = Rsg30.DBBegin / 4; break;

                    case TagDataType.INT:
                        Rsg30.DBBegin = Rsg30.DBBegin / 2;
                        break;
                }

                Rsg30.RsgCount = pNetData[i++];
                Rsg30.RsgCount *= 256;
                Rsg30.RsgCount += pNetData[i++];

                if (pNetData[i++] == 1)
                {
                    Rsg40.Enable = true;
                }
                else
                {
                    Rsg40.Enable = false;
                }
                Rsg40.DBBegin = pNetData[i++];
                Rsg40.DBBegin *= 256;
                Rsg40.DBBegin += pNetData[i++];

                switch (DataType)
                {
                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        Rsg40.DBBegin = Rsg40.DBBegin / 4;
                        break;

                    case TagDataType.INT:
                        Rsg40.DBBegin = Rsg40.DBBegin / 2;
                        break;
                }
                Rsg40.RsgCount = pNetData[i++];
                Rsg40.RsgCount *= 256;
                Rsg40.RsgCount += pNetData[i++];

                if (pNetData[i++] == 1)
                {
                    Rsg40_in.Enable = true;
                }
                else
                {
                    Rsg40_in.Enable = false;
                }
                Rsg40_in.DBBegin = pNetData[i++];
                Rsg40_in.DBBegin *= 256;
                Rsg40_in.DBBegin += pNetData[i++];

                switch (DataType)
                {
                    case TagDataType.DINT:
                    case TagDataType.ABCD:
                    case TagDataType.BADC:
                    case TagDataType.CDAB:
                    case TagDataType.DCBA:
                        Rsg40_in.DBBegin = Rsg40_in.DBBegin / 4; break;

                    case TagDataType.INT:
                        Rsg40_in.DBBegin = Rsg40_in.DBBegin / 2;
                        break;
                }
                Rsg40_in.RsgCount = pNetData[i++];
                Rsg40_in.RsgCount *= 256;
                Rsg40_in.RsgCount += pNetData[i++];
            }
            return errorMessage;
        }

        /// <summary>
        /// Accepts a buffer received from the device. It checks a fixed six-byte prefix and then
        /// parses from offset 6. The buffer must hold the whole layout after the prefix.
        /// </summary>
        public string ImportFromNet(byte[] pNetData)
        {
            int i = 0;
            // Each prefix byte is checked in turn; the first mismatch returns ConnectFail without
            // touching any state.
            if (pNetData[i++] != 0x3c)
            {
                return Resources.ConnectFail;
            }

            if (pNetData[i++] != 0x47)
            {
                return Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x45)
            {
                return Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x54)
            {
                return Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x3e)
            {
                return Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x3a)
            {
                return Resources.ConnectFail;
            }
            // Parsing begins right after the prefix, at the SN field.
            return InterImportFromNet(pNetData,6);
        }

        //import from file
        public string Import(string path)
        {
            // Returns null on success, FileNotExist when the path is missing, or ReadFail for any
            // error while opening or parsing.
            string errorMessage = null;
            FileStream fs = null;
            BinaryReader r = null;

            // The existence check happens before the try, so a missing file is reported as
            // FileNotExist rather than ReadFail.
            if (File.Exists(path))
            {
                try
                {
                    fs = new System.IO.FileStream(path, System.IO.FileMode.Open);
                    r = new System.IO.BinaryReader(fs);
                    // Reads at most 2048 bytes. A file shorter than the layout makes the indexing
                    // below throw, and that exception becomes ReadFail.
                    byte[] data = r.ReadBytes(0x800);
                    // The first four bytes are what Export put in place of the header; they go to
                    // OldLocalIP before parsing starts at offset 4.
                    OldLocalIP[0] = data[0];
                    OldLocalIP[1] = data[1];
                    OldLocalIP[2] = data[2];
                    OldLocalIP[3] = data[3];
                    // Fields parsed before a failure stay changed, because InterImportFromNet
                    // writes straight into this instance.
                    errorMessage = InterImportFromNet(data,4);
                }
                catch (Exception)
                {
                    // The exception detail is dropped; only the resource message is returned.
                    errorMessage = Resources.ReadFail;
                }
                finally
                {
                    // The stream is closed before the reader; closing a reader over an already
                    // closed stream does not fail.
                    if (fs != null)
                        fs.Close();
                    if (r != null)
                        r.Close();
                };
            }
            else
            {
                // No stream is opened in this case, so nothing needs to be closed.
                errorMessage = Resources.FileNotExist;
            };

            return errorMessage;
        }
        #endregion
    }

    /// <summary>
    /// One entry of the master command list, serialized as a 14-byte record by ExportToNet; Name
    /// and id are not written to the buffer.
    /// </summary>
    public class MasterCmd
    {

        /// <summary>
        /// The Guid becomes the dictionary key in CollectionMasterCommand; imports pass
        /// Guid.NewGuid().
        /// </summary>
        public MasterCmd(Guid GID)
        {
            this.id = GID;
            this.Name =  "MasterCommand";
        }

        /// <summary>
        /// Key under which the command is stored in CollectionMasterCommand.
        /// </summary>
        public Guid id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Written as one byte, so only values 0 to 255 survive export.
        /// </summary>
        public int Station = 1;

        /// <summary>
        /// Set to the record position (1-based) on import; it is not part of the byte layout.
        /// </summary>
        public int Index = 1;

        /// <summary>
        /// Only Modbus2AB, Ab2Modbus and Both set direction bits on export.
        /// </summary>
        public DataFlow DataDirection = DataFlow.Modbus2AB;

        /// <summary>
        /// ORed into the low six bits of the direction byte.
        /// </summary>
        public RegType RegsterType;

        /// <summary>
        /// Kept in units of DataType elements; ExportToNet multiplies by 2 or 4, and import divides
        /// back.
        /// </summary>
        public int DBBeginR;

        public int RsgBeginR;

        public int RsgCountR;

        /// <summary>
        /// Same units and scaling as DBBeginR, for the write-side record.
        /// </summary>
        public int DBBeginW;

        public int RsgBeginW;

        public int RsgCountW;
    }

    /// <summary>
    /// One slave-side block, serialized as 5 bytes: enable flag, scaled DB start and register
    /// count.
    /// </summary>
    public class SlaveRsg
    {
        /// <summary>
        /// Exported as 1 or 0; on import, only a 1 sets it.
        /// </summary>
        public bool Enable;

        /// <summary>
        /// Scaled by DataType on export and divided back on import, like the master DB starts.
        /// </summary>
        public int DBBegin;

        /// <summary>
        /// Written as a 16-bit big-endian word with no scaling.
        /// </summary>
        public int RsgCount;
    }
}
