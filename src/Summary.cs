/*
 * Shows a summary of the configuration held in a shared DataContainer, and lets the user print it
 * or change the module IP address. InputData reads the container and rebuilds the list view's
 * columns and rows. At the same time it builds a tab-formatted text copy and stores it in a hidden
 * rich text box. In master role each command becomes one or two rows; in slave role each enabled
 * register area becomes one row. Every row pairs a Modbus address range with the O1 or I1 data
 * elements it occupies. PrintText prints the stored text page by page, and OutputData writes the
 * edited address back into the container.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;

namespace ConfigWizard
{
    public class Summary : MyUserControl
    {
        /// <summary>
        /// Shared with the rest of the program: InputData only reads it, while OutputData writes
        /// the four OldLocalIP bytes back into it.
        /// </summary>
        private DataContainer config;
        private bool lstInited;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Never visible; it only stores the text that InputData built, and the print handler reads
        /// it back line by line.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox;
        /// <summary>
        /// Its PrintPage event is wired to printDocument1_PrintPage in InitializeComponent, and
        /// PrintText starts it.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ListView lstvw_Summary;
        private System.Windows.Forms.Label lbl_title;
        private IPEditBox ipEditBox_Import;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The container must be set before InputData or OutputData runs, because both dereference
        /// it without a null check.
        /// </summary>
        public Summary(DataContainer Data)
        {
            InitializeComponent();
            config = Data;
            lstInited = false;
        }

        /// <summary>
        /// Parses the address box and copies its first four bytes into config.OldLocalIP, so that
        /// array needs at least four elements. Text that is not a valid address makes
        /// IPAddress.Parse throw a FormatException before anything is written. An IPv6 address
        /// gives 16 bytes, of which only the first four are copied. The return value is always
        /// null.
        /// </summary>
        public override string OutputData()
        {
            IPAddress newIp = IPAddress.Parse(ipEditBox_Import.Text);
            byte[] ip = newIp.GetAddressBytes();
            config.OldLocalIP[0] = ip[0];
            config.OldLocalIP[1] = ip[1];
            config.OldLocalIP[2] = ip[2];
            config.OldLocalIP[3] = ip[3];
            return null;
        }

        /// <summary>
        /// Gives the number of coils packed into one data element for the configured DataType: 8
        /// for SINT, 16 for INT, and 32 for DINT and its four byte-order variants. Any other type
        /// falls back to 8. The slave branch of InputData divides coil counts by this value,
        /// rounding up.
        /// </summary>
        private int GetCoilFactor()
        {
            int coilFactor = 8;
            switch (config.DataType)
            {
                case TagDataType.SINT:
                    coilFactor = 8;
                    break;
                case TagDataType.INT:
                    coilFactor = 16;
                    break;
                case TagDataType.DINT:
                case TagDataType.ABCD:
                case TagDataType.BADC:
                case TagDataType.CDAB:
                case TagDataType.DCBA:
                    coilFactor = 32;
                    break;
                default:
                    coilFactor = 8;
                    break;
            }
            return coilFactor;
        }

        /// <summary>
        /// Rebuilds both the list view and the print text from the current configuration, so it
        /// should run again after the configuration changes and before PrintText. Each Modbus range
        /// is turned into a 6-digit address span, and each data range is turned into an inclusive
        /// O1 or I1 index span whose length depends on DataType.
        /// </summary>
        public override void InputData()
        {
            // The three leading tabs indent the title line; the slave branch also appends onto
            // them, so both titles start indented.
            string outputMessage = "\t\t\t";
            string data = string.Empty;
            string tag = string.Empty;
            string symbol = string.Empty;
            string rowFormat = string.Empty;
            int dbEnd;
            
            // The byte array length decides the family: 4 bytes give IPv4, 16 give IPv6, and other
            // lengths make the constructor throw.
            IPAddress ip = new IPAddress(config.OldLocalIP);
            ipEditBox_Import.Text = ip.ToString();
            if (config.MasterRole)
            {
                // Columns are cleared and re-added on every call, so repeated calls do not stack
                // columns. The first argument of each Add is the key that the later Width
                // assignments look up by name.
                lstvw_Summary.Columns.Clear();
                lstvw_Summary.View = View.Details;
                lstvw_Summary.GridLines = true;
                lstvw_Summary.Columns.Add("No.", ConfigWizard.Properties.Resources.TagNO);
                lstvw_Summary.Columns.Add("StaNum", ConfigWizard.Properties.Resources.StaNum);
                lstvw_Summary.Columns.Add("TagName", ConfigWizard.Properties.Resources.TagDesp);
                lstvw_Summary.Columns.Add("Action", ConfigWizard.Properties.Resources.TagType);
                lstvw_Summary.Columns.Add("DataBlock", ConfigWizard.Properties.Resources.TagName);
            }
            else
            {
                lstvw_Summary.Columns.Clear();
                lstvw_Summary.View = View.Details;
                lstvw_Summary.GridLines = true;
                lstvw_Summary.Columns.Add("No.", ConfigWizard.Properties.Resources.TagNO);
                lstvw_Summary.Columns.Add("StaNum", ConfigWizard.Properties.Resources.StaNum);
                lstvw_Summary.Columns.Add("TagName", ConfigWizard.Properties.Resources.TagDesp);
                lstvw_Summary.Columns.Add("Action", ConfigWizard.Properties.Resources.TagType);
                lstvw_Summary.Columns.Add("DataBlock", ConfigWizard.Properties.Resources.TagName);
            }
            // Drops the rows from any previous call, so the list only shows the current
            // configuration.
            lstvw_Summary.Items.Clear();

            if (config.MasterRole)
            {
                lbl_title.Text = ConfigWizard.Properties.Resources.WorkAsMaster;
                outputMessage = outputMessage + ConfigWizard.Properties.Resources.WorkAsMaster + "\n\n";
                // The master header uses PrintFormatMoreTab and puts an extra tab before the type
                // heading. The same format string is then reused for every master row.
                outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormatMoreTab, ConfigWizard.Properties.Resources.TagNO, ConfigWizard.Properties.Resources.TagName, "\t" + ConfigWizard.Properties.Resources.TagType, ConfigWizard.Properties.Resources.TagDesp);
                rowFormat = ConfigWizard.Properties.Resources.PrintFormatMoreTab;
                // Commands are listed by their Index, not by dictionary order, so row order
                // matches command numbering.
                IOrderedEnumerable<MasterCmd> sortedCmd = config.CollectionMasterCommand.Values.OrderBy(
                    delegate(MasterCmd c)
                    {
                        return c.Index;
                    });
                foreach (MasterCmd mc in sortedCmd)
                {
                    // Direction is a flag test, so a command with both directions set produces two
                    // rows with the same number, the write row first.
                    if ((mc.DataDirection & DataFlow.Ab2Modbus) > 0)
                    {
                        ListViewItem item1 = new ListViewItem();
                        item1.SubItems.Clear();
                        outputMessage += "\n\n";
                        symbol = "<--";
                        // Starts at 1 so that an unlisted DataType leaves a range ending at
                        // Data[0].
                        dbEnd = 1;

                        // Element count for the write side. Coils take ceil(count / 8, 16 or 32)
                        // elements; registers take count*2 for SINT, count for INT and count/2 for
                        // the 32-bit types. Example: SINT with RsgCountW 20 coils and DBBeginW 10
                        // gives 20/8 = 2, plus 1 for the remainder 4, plus 10, so dbEnd is 13.
                        switch (config.DataType)
                        {
                            case TagDataType.SINT:
                                if (mc.RegsterType == RegType.Coil0 || mc.RegsterType == RegType.Coil1)
                                {
                                    dbEnd = mc.RsgCountW / 8;
                                    if (mc.RsgCountW % 8 > 0)
                                    {
                                        dbEnd++;
                                    }
                                    dbEnd = dbEnd + mc.DBBeginW;
                                }
                                else
                                {
                                    dbEnd = mc.RsgCountW * 2;
                                    dbEnd = dbEnd + mc.DBBeginW;
                                }

                                break;
                            case TagDataType.INT:
                                if (mc.RegsterType == RegType.Coil0 || mc.RegsterType == RegType.Coil1)
                                {
                                    dbEnd = mc.RsgCountW / 16;
                                    if (mc.RsgCountW % 16 > 0)
                                    {
                                        dbEnd++;
                                    }
                                    dbEnd = dbEnd + mc.DBBeginW;
                                }
                                else
                                {
                                    dbEnd = mc.RsgCountW;
                                    dbEnd = dbEnd + mc.DBBeginW;
                                }
                                break;
                            case TagDataType.DINT:
                            case TagDataType.ABCD:
                            case TagDataType.BADC:
                            case TagDataType.CDAB:
                            case TagDataType.DCBA:
                                if (mc.RegsterType == RegType.Coil0 || mc.RegsterType == RegType.Coil1)
                                {
                                    dbEnd = mc.RsgCountW / 32;
                                    if (mc.RsgCountW % 32 > 0)
                                    {
                                        dbEnd++;
                                    }
                                    dbEnd = dbEnd + mc.DBBeginW;
                                }
                                else
                                {
                                    dbEnd = (mc.RsgCountW / 2);
                                    dbEnd = dbEnd + mc.DBBeginW;
                                }

                                break;
                            default:
                                break;
                        }
                        // dbEnd is one past the last element, hence the -1. For the example above
                        // this gives "O1.Data[10] - O1.Data[12]".
                        data = string.Format("O1.Data[{0}] - O1.Data[{1}]", mc.DBBeginW, dbEnd - 1);

                        // The register type adds a leading 0, 100000, 300000 or 400000 to the
                        // address, and D6 pads it to six digits. Example: Rsg4Int with RsgBeginW
                        // 10 and RsgCountW 5 gives "400010 - 400014".
                        switch (mc.RegsterType)
                        {
                            case RegType.Coil0:
                                tag = string.Format("{0:D6} - {1:D6}", mc.RsgBeginW, mc.RsgBeginW + mc.RsgCountW - 1);
                                break;
                            case RegType.Coil1:
                                tag = string.Format("{0:D6} - {1:D6}", 100000 + mc.RsgBeginW, 100000 + mc.RsgBeginW + mc.RsgCountW - 1);
                                break;
                            case RegType.Rsg3Int:
                                tag = string.Format("{0:D6} - {1:D6}", 300000 + mc.RsgBeginW, 300000 + mc.RsgBeginW + mc.RsgCountW - 1);
                                break;
                            case RegType.Rsg4Int:
                                tag = string.Format("{0:D6} - {1:D6}", 400000 + mc.RsgBeginW, 400000 + mc.RsgBeginW + mc.RsgCountW - 1);
                                break;
                            default:
                                break;
                        }
                        // Each command row is followed by a second text line that repeats the data
                        // span, after a 10-wide blank field and a tab.
                        outputMessage += string.Format(rowFormat, mc.Index, tag, symbol, data);
                        outputMessage += "\n";
                        outputMessage += string.Format("{0,-10}{1}{2,-25}", "  ", "\t", data);

                        // SubItems[0] is the item's own text, the row number; the four added
                        // sub-items fill StaNum, TagName, Action and DataBlock in column order.
                        item1.SubItems[0].Text = mc.Index.ToString();
                        item1.SubItems.Add(mc.Station.ToString());
                        item1.SubItems.Add(tag);
                        item1.SubItems.Add(symbol);
                        item1.SubItems.Add(data);

                        lstvw_Summary.Items.Add(item1);
                    }
                    // Same computation as the write side above, but it uses the read-side fields
                    // (RsgBeginR, RsgCountR, DBBeginR) and maps into I1 instead of O1.
                    if ((mc.DataDirection & DataFlow.Modbus2AB) > 0)
                    {
                        ListViewItem item1 = new ListViewItem();
                        item1.SubItems.Clear();
                        outputMessage += "\n\n";
                        symbol = "-->";
                        dbEnd = 1;

                        switch (config.DataType)
                        {
                            // Example: INT with RsgCountR 5 holding registers and DBBeginR 0 gives
                            // dbEnd 5, so the span shown is "I1.Data[0] - I1.Data[4]".
                            case TagDataType.SINT:
                                if (mc.RegsterType == RegType.Coil0 || mc.RegsterType == RegType.Coil1)
                                {
                                    dbEnd = mc.RsgCountR / 8;
                                    if (mc.RsgCountR % 8 > 0)
                                    {
                                        dbEnd++;
                                    }
                                    dbEnd = dbEnd + mc.DBBeginR;
                                }
                                else
                                {
                                    dbEnd = mc.RsgCountR * 2;
                                    dbEnd = dbEnd + mc.DBBeginR;
                                }

                                break;
                            case TagDataType.INT:
                                if (mc.RegsterType == RegType.Coil0 || mc.RegsterType == RegType.Coil1)
                                {
                                    dbEnd = mc.RsgCountR / 16;
                                    if (mc.RsgCountR % 16 > 0)
                                    {
                                        dbEnd++;
                                    }
                                    dbEnd = dbEnd + mc.DBBeginR;
                                }
                                else
                                {
                                    dbEnd = mc.RsgCountR;
                                    dbEnd = dbEnd + mc.DBBeginR;
                                }
                                break;
                            case TagDataType.DINT:
                            case TagDataType.ABCD:
                            case TagDataType.BADC:
                            case TagDataType.CDAB:
                            case TagDataType.DCBA:
                                if (mc.RegsterType == RegType.Coil0 || mc.RegsterType == RegType.Coil1)
                                {
                                    dbEnd = mc.RsgCountR / 32;
                                    if (mc.RsgCountR % 32 > 0)
                                    {
                                        dbEnd++;
                                    }
                                    dbEnd = dbEnd + mc.DBBeginR;
                                }
                                else
                                {
                                    dbEnd = mc.RsgCountR / 2;
                                    dbEnd = dbEnd + mc.DBBeginR;
                                }

                                break;
                            default:
                                break;
                        }
                        data = string.Format("I1.Data[{0}] - I1.Data[{1}]", mc.DBBeginR, dbEnd - 1);

                        switch (mc.RegsterType)
                        {
                            case RegType.Coil0:
                                tag = string.Format("{0:D6} - {1:D6}", mc.RsgBeginR, mc.RsgBeginR + mc.RsgCountR - 1);
                                break;
                            case RegType.Coil1:
                                tag = string.Format("{0:D6} - {1:D6}", 100000 + mc.RsgBeginR, 100000 + mc.RsgBeginR + mc.RsgCountR - 1);
                                break;
                            case RegType.Rsg3Int:
                                tag = string.Format("{0:D6} - {1:D6}", 300000 + mc.RsgBeginR, 300000 + mc.RsgBeginR + mc.RsgCountR - 1);
                                break;
                            case RegType.Rsg4Int:
                                tag = string.Format("{0:D6} - {1:D6}", 400000 + mc.RsgBeginR, 400000 + mc.RsgBeginR + mc.RsgCountR - 1);
                                break;
                            default:
                                break;
                        }
                        outputMessage += string.Format(rowFormat, mc.Index, tag, symbol, data);
                        outputMessage += "\n";
                        outputMessage += string.Format("{0,-10}{1}{2,-25}", "  ", "\t", data);

                        item1.SubItems[0].Text = mc.Index.ToString();
                        item1.SubItems.Add(mc.Station.ToString());
                        item1.SubItems.Add(tag);
                        item1.SubItems.Add(symbol);
                        item1.SubItems.Add(data);

                        lstvw_Summary.Items.Add(item1);
                    }

                    // An unmapped command gets a single "FC08" row that shows only its starting I1
                    // element, with no end index.
                    if (mc.DataDirection == DataFlow.NotMapData)
                    {
                        ListViewItem item1 = new ListViewItem();
                        item1.SubItems.Clear();
                        outputMessage += "\n\n";
                        symbol = "-->";
                        data = string.Format("I1.Data[{0}]", mc.DBBeginR);
                        tag = "FC08";
                        outputMessage += string.Format(rowFormat, mc.Index, tag, symbol, data);
                        outputMessage += "\n";
                        outputMessage += string.Format("{0,-10}{1}{2,-25}", "  ", "\t", data);

                        item1.SubItems[0].Text = mc.Index.ToString();
                        item1.SubItems.Add(mc.Station.ToString());
                        item1.SubItems.Add(tag);
                        item1.SubItems.Add(symbol);
                        item1.SubItems.Add(data);

                        lstvw_Summary.Items.Add(item1);
                    }

                }
                // In ListView, a width of -1 sizes a column to its longest item and -2 sizes it to
                // its header text.
                lstvw_Summary.Columns["DataBlock"].Width = -1;
                lstvw_Summary.Columns["TagName"].Width = -1;
                lstvw_Summary.Columns["No."].Width = -2;
                lstvw_Summary.Columns["Action"].Width = -2;
            }
            else
            {
                // Slave rows are numbered from 1 only among enabled areas, so disabled areas leave
                // no gaps in numbering.
                int index = 0;

                lbl_title.Text = string.Format(ConfigWizard.Properties.Resources.WorkAsSlave, config.SlaveID);
                outputMessage += string.Format(ConfigWizard.Properties.Resources.WorkAsSlave +"\n\n", config.SlaveID);
                outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", ConfigWizard.Properties.Resources.TagNO, ConfigWizard.Properties.Resources.TagName, ConfigWizard.Properties.Resources.TagType, ConfigWizard.Properties.Resources.TagDesp);
                if (config.Coil0.Enable)//<--
                {
                    symbol = "<--";
                    index++;
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Clear();
                    // Slave coil addresses always start at 1, so the span runs from 000001 to the
                    // count; 16 coils give "000001 - 000016".
                    tag = string.Format("000001 - {0:D6}", config.Coil0.RsgCount);
                    int coilFactor = GetCoilFactor();
                    // Rounds the coil count up to whole elements. Example: INT factor 16, 20 coils
                    // and DBBegin 4 give 1 + 1 + 4 = 6, shown as "O1.Data[4] - O1.Data[5]".
                    dbEnd = (config.Coil0.RsgCount / coilFactor);
                    if (config.Coil0.RsgCount % coilFactor > 0)
                    {
                        dbEnd++;
                    }
                    dbEnd += config.Coil0.DBBegin;
                    data = string.Format("O1.Data[{0}] - O1.Data[{1}]", config.Coil0.DBBegin, dbEnd - 1);

                    item1.SubItems[0].Text = index.ToString();
                    item1.SubItems.Add(config.SlaveID.ToString());
                    item1.SubItems.Add(tag);
                    item1.SubItems.Add(symbol);
                    item1.SubItems.Add(data);

                    lstvw_Summary.Items.Add(item1);
                    outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", index, tag, symbol, data);
                }

                if (config.Coil0_in.Enable)//-->
                {
                    symbol = "-->";
                    index++;
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Clear();
                    // The input coil area is labelled from 4001, and its end is the count plus
                    // 4000; 10 coils give "004001 - 004010".
                    tag = string.Format("004001 - {0:D6}", config.Coil0_in.RsgCount + 4000);
                    int coilFactor = GetCoilFactor();
                    dbEnd = (config.Coil0_in.RsgCount / coilFactor);
                    if (config.Coil0_in.RsgCount % coilFactor > 0)
                    {
                        dbEnd++;
                    }
                    dbEnd += config.Coil0_in.DBBegin;
                    data = string.Format("I1.Data[{0}] - I1.Data[{1}]", config.Coil0_in.DBBegin, dbEnd - 1);

                    item1.SubItems[0].Text = index.ToString();
                    item1.SubItems.Add(config.SlaveID.ToString());
                    item1.SubItems.Add(tag);
                    item1.SubItems.Add(symbol);
                    item1.SubItems.Add(data);

                    lstvw_Summary.Items.Add(item1);
                    outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", index, tag, symbol, data);
                }

                if (config.Coil1.Enable)//<--
                {
                    symbol = "<--";
                    // Same rounding as Coil0, but the address span is shifted by 100000; 8 coils
                    // give "100001 - 100008".
                    tag = string.Format("100001 - {0:D6}", 100000 + config.Coil1.RsgCount);
                    int coilFactor = GetCoilFactor();
                    dbEnd = (config.Coil1.RsgCount / coilFactor);
                    if (config.Coil1.RsgCount % coilFactor > 0)
                    {
                        dbEnd++;
                    }
                    dbEnd += config.Coil1.DBBegin;
                    data = string.Format("O1.Data[{0}] - O1.Data[{1}]", config.Coil1.DBBegin, dbEnd - 1);

                    index++;
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Clear();
                    item1.SubItems[0].Text = index.ToString();
                    item1.SubItems.Add(config.SlaveID.ToString());
                    item1.SubItems.Add(tag);
                    item1.SubItems.Add(symbol);
                    item1.SubItems.Add(data);

                    lstvw_Summary.Items.Add(item1);
                    outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", index, tag, symbol, data);
                }

                if (config.Rsg30.Enable)//<--
                {
                    symbol = "<--";
                    tag = string.Format("300001 - {0:D6}", 300000 + config.Rsg30.RsgCount);
                    // Register areas use no coil factor: SINT takes two elements per register, INT
                    // one, and the 32-bit types one per two registers. Unknown types are treated
                    // like SINT. Example: DINT with 10 registers from DBBegin 0 gives "O1.Data[0]
                    // - O1.Data[4]".
                    switch (config.DataType)
                    {
                        case TagDataType.SINT:
                            dbEnd = config.Rsg30.DBBegin + config.Rsg30.RsgCount * 2;
                            break;
                        case TagDataType.INT:
                            dbEnd = config.Rsg30.DBBegin + config.Rsg30.RsgCount;
                            break;
                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            dbEnd = config.Rsg30.DBBegin + config.Rsg30.RsgCount / 2;
                            break;
                        default:
                            dbEnd = config.Rsg30.DBBegin + config.Rsg30.RsgCount * 2;
                            break;
                    }
                    data = string.Format("O1.Data[{0}] - O1.Data[{1}]", config.Rsg30.DBBegin, dbEnd - 1);

                    index++;
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Clear();
                    item1.SubItems[0].Text = index.ToString();
                    item1.SubItems.Add(config.SlaveID.ToString());
                    item1.SubItems.Add(tag);
                    item1.SubItems.Add(symbol);
                    item1.SubItems.Add(data);

                    lstvw_Summary.Items.Add(item1);
                    outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", index, tag, symbol, data);
                }

                if (config.Rsg40.Enable)//<--
                {
                    symbol = "<--";
                    tag = string.Format("400001 - {0:D6}", 400000 + config.Rsg40.RsgCount);
                    switch (config.DataType)
                    {
                        case TagDataType.SINT:
                            dbEnd = config.Rsg40.DBBegin + config.Rsg40.RsgCount * 2;
                            break;
                        case TagDataType.INT:
                            dbEnd = config.Rsg40.DBBegin + config.Rsg40.RsgCount;
                            break;
                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            dbEnd = config.Rsg40.DBBegin + config.Rsg40.RsgCount / 2;
                            break;
                        default:
                            dbEnd = config.Rsg40.DBBegin + config.Rsg40.RsgCount * 2;
                            break;
                    }
                    data = string.Format("O1.Data[{0}] - O1.Data[{1}]", config.Rsg40.DBBegin, dbEnd - 1);

                    index++;
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Clear();
                    item1.SubItems[0].Text = index.ToString();
                    item1.SubItems.Add(config.SlaveID.ToString());
                    item1.SubItems.Add(tag);
                    item1.SubItems.Add(symbol);
                    item1.SubItems.Add(data);

                    lstvw_Summary.Items.Add(item1);
                    outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", index, tag, symbol, data);
                }

                if (config.Rsg40_in.Enable)//-->
                {
                    symbol = "-->";
                    // The input holding-register span is labelled from 401001; 10 registers give
                    // "401001 - 401010". It maps into I1, like Coil0_in.
                    tag = string.Format("401001 - {0:D6}", 401000 + config.Rsg40_in.RsgCount);
                    switch (config.DataType)
                    {
                        case TagDataType.SINT:
                            dbEnd = config.Rsg40_in.DBBegin + config.Rsg40_in.RsgCount * 2;
                            break;
                        case TagDataType.INT:
                            dbEnd = config.Rsg40_in.DBBegin + config.Rsg40_in.RsgCount;
                            break;
                        case TagDataType.DINT:
                        case TagDataType.ABCD:
                        case TagDataType.BADC:
                        case TagDataType.CDAB:
                        case TagDataType.DCBA:
                            dbEnd = config.Rsg40_in.DBBegin + config.Rsg40_in.RsgCount / 2;
                            break;
                        default:
                            dbEnd = config.Rsg40_in.DBBegin + config.Rsg40_in.RsgCount * 2;
                            break;
                    }
                    data = string.Format("I1.Data[{0}] - I1.Data[{1}]", config.Rsg40_in.DBBegin, dbEnd - 1);

                    index++;
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Clear();
                    item1.SubItems[0].Text = index.ToString();
                    item1.SubItems.Add(config.SlaveID.ToString());
                    item1.SubItems.Add(tag);
                    item1.SubItems.Add(symbol);
                    item1.SubItems.Add(data);

                    lstvw_Summary.Items.Add(item1);
                    outputMessage += string.Format(ConfigWizard.Properties.Resources.PrintFormat + "\n\n", index, tag, symbol, data);
                }

                lstvw_Summary.Columns["DataBlock"].Width = -1;
                lstvw_Summary.Columns["TagName"].Width = -1;
                lstvw_Summary.Columns["No."].Width = -2;
                lstvw_Summary.Columns["Action"].Width = -2;
                // Only the slave branch sizes StaNum to its header, because its values are the
                // single SlaveID.
                lstvw_Summary.Columns["StaNum"].Width = -2;    
            }
            // Replaces the stored print text entirely, so PrintText always prints what the most
            // recent InputData call built.
            richTextBox.Text = outputMessage;
        }

        // Lines of the print text already drawn on earlier pages of this print.
        private int printedLines;

        /// <summary>
        /// Called by the PrintDocument once per page. It continues drawing from printedLines, so
        /// each page picks up where the previous page stopped.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The page is laid out in points, as the printer here draws; (36, 90) lies half an inch
            // and an inch and a quarter from the corner. Each page takes the lines that fit above
            // the bottom margin, which is given in hundredths of an inch.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            // The whole text is split again on every page; only printedLines carries position
            // between pages.
            string[] textLines = richTextBox.Text.Split('\n');
            using (System.Drawing.Font font = new System.Drawing.Font("Arial", 10))
            {
                float lineHeight = font.GetHeight(e.Graphics);
                // Starting at y 90, lines are drawn while the next one still fits. The factor 0.72
                // turns hundredths of an inch into points (72 per inch); for example, a bottom
                // margin at 1000 allows drawing down to 720 points.
                for (float y = 90; printedLines < textLines.Length && y + lineHeight <= e.MarginBounds.Bottom * 0.72f; y += lineHeight)
                {
                    e.Graphics.DrawString(textLines[printedLines++], font, System.Drawing.Brushes.Black, 36, y);
                }
            }
            // Setting this to true makes the PrintDocument raise PrintPage again for the next
            // page.
            e.HasMorePages = printedLines < textLines.Length;
        }

        /// <summary>
        /// Shows the printer dialog on printDocument1 and prints only when the user confirms; a
        /// cancel leaves everything unchanged.
        /// </summary>
        public void PrintText()
        {
            PrintDialog pd = new PrintDialog();
            pd.Document = printDocument1;
            DialogResult result = pd.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Must be reset before Print, otherwise a second print would start after the lines
                // already printed and produce empty output.
                printedLines = 0;
                printDocument1.Print();   
            }
        } 

        /// <summary>
        /// Standard disposal: the components container is released only when disposing is true, and
        /// then the base class is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lstvw_Summary = new System.Windows.Forms.ListView();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.ipEditBox_Import = new IPEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // lstvw_Summary
            // 
            this.lstvw_Summary.GridLines = true;
            this.lstvw_Summary.Location = new System.Drawing.Point(3, 29);
            this.lstvw_Summary.Name = "lstvw_Summary";
            this.lstvw_Summary.Size = new System.Drawing.Size(594, 278);
            this.lstvw_Summary.TabIndex = 2;
            this.lstvw_Summary.UseCompatibleStateImageBehavior = false;
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new System.Drawing.Point(221, 310);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(77, 15);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            this.richTextBox.Visible = false;
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Location = new System.Drawing.Point(2, 13);
            this.lbl_title.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(35, 13);
            this.lbl_title.TabIndex = 3;
            this.lbl_title.Text = "label1";
            // 
            // ipEditBox_Import
            // 
            this.ipEditBox_Import.Location = new System.Drawing.Point(493, 6);
            this.ipEditBox_Import.Name = "ipEditBox_Import";
            this.ipEditBox_Import.Size = new System.Drawing.Size(100, 20);
            this.ipEditBox_Import.TabIndex = 7;
            this.ipEditBox_Import.Text = "0.0.0.0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(383, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "模块IP地址:";
            // 
            // Summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ipEditBox_Import);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.lstvw_Summary);
            this.Controls.Add(this.richTextBox);
            this.Name = "Summary";
            this.Size = new System.Drawing.Size(600, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
