/*
 * Edits the list of Modbus master commands held in a DataContainer: the list box holds MasterCmd
 * objects, and the input controls show the fields of the selected one. InputData fills the list
 * from config.CollectionMasterCommand sorted by Index. SetMasterCmd copies the controls back into
 * a command; the Leave handlers and a change of selection call it, so edits land in the command
 * object itself. LastSelIndex records which row the controls belong to, and it is set to -1 around
 * list rebuilds so a selection change cannot write the controls into the wrong command. The Tag
 * data type sets the register-type list, the size limits and how register counts become Tag array
 * ranges; OutputData pads counts and stores the chk_ActiveFlag and chk_HeartBeat states in
 * config.Heart_Active.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ConfigWizard
{
    public partial class MasterPage : MyUserControl
    {
        /// <summary>
        /// Prefix for the names NewItem gives new commands and for the labels listBox_DrawItem
        /// paints; for example, the third row is drawn as Command_3.
        /// </summary>
        private const string templateName = "Command_";
        private DataContainer config;
        /// <summary>
        /// List index of the command the controls currently describe. listBox_SelectedIndexChanged
        /// saves the controls into this row before loading the new one. -1 means there is nothing
        /// to save; it is used while rows are removed, moved or reloaded.
        /// </summary>
        private int LastSelIndex = -1;
        /// <summary>
        /// Stores the shared DataContainer and puts the controls into their empty state; no command
        /// is loaded until InputData runs.
        /// </summary>
        public MasterPage(DataContainer Data)
        {
            InitializeComponent();
            InitLocalString();
            config = Data;
            // config must already be assigned here, because setting SelectedIndex raises
            // comboBox_RegType_SelectedIndexChanged, which reads config.DataType directly and
            // through CalcSizeMaxR.
            comboBox_RegType.SelectedIndex = 0;
            btn_Remove.Enabled = false;
            btn_DataFlowR.Enabled = false;
            btn_DataFlowW.Enabled = false;
            // Rows are painted by listBox_DrawItem from their position, so Display does not set
            // the text shown on screen.
            listBox.DisplayMember = "Display";
            listBox.ValueMember = "id";
        }

        /// <summary>
        /// Replaces five designer captions with text from Properties.Resources; the other labels
        /// keep their designer text.
        /// </summary>
        private void InitLocalString()
        {
            label_Registertype.Text = Properties.Resources.RegType;
            label_size.Text = Properties.Resources.Size;
            label_Slaveid.Text = Properties.Resources.SlaveStation;
            btn_New.Text = Properties.Resources.New;
            btn_Remove.Text = Properties.Resources.Remove;
        }

        /// <summary>
        /// Loads the page from config in this order: the data type, then the commands in Index
        /// order, then the active and heartbeat flags. If the collection is empty, a first command
        /// named Command_1 is created so the page always has an item to edit.
        /// </summary>
        public override void InputData()
        {
            var dic = config.CollectionMasterCommand;
            // Reset before the list is rebuilt, so the first selection change does not copy the
            // controls into a row of the old list.
            LastSelIndex = -1;
            // When this changes the index, it raises comboBox_DataType_SelectedIndexChanged. That
            // handler builds the register-type list which the later selections index into.
            comboBox_DataType.SelectedIndex = (int)config.DataType;
            // Dictionary order is not display order, so the commands are sorted by their stored
            // 1-based Index.
            var list = dic.Values.OrderBy(c => c.Index).ToList();
            listBox.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                listBox.Items.Add(list[i]);
            }
            // Selecting row 0 raises listBox_SelectedIndexChanged, which fills all the controls
            // from that command.
            if (listBox.Items.Count > 0)
            {
                listBox.SelectedIndex = 0;
            }
            else
            {
                // NewItem copies the current controls into the new command, so the register type
                // is reset first.
                comboBox_RegType.SelectedIndex = 0;
                NewItem(templateName + "1");
            }

            // Bits 0–14 of Heart_Active hold the active setting: 0x7fff means off and any other
            // value means on. For example, 0x8001 masks to 0x0001, so the box is checked.
            UInt16 state = (UInt16)(config.Heart_Active & 0x7fff);
            if (state == 0x7fff)
            {
                chk_ActiveFlag.Checked = false;
            }
            else
            {
                chk_ActiveFlag.Checked = true;
            }

            // Bit 15 (0x8000) holds the heartbeat setting and is read independently of the lower
            // bits.
            state = config.Heart_Active;
            if ((state & 0x8000) == 0)
            {
                chk_HeartBeat.Checked = false;
            }
            else
            {
                chk_HeartBeat.Checked = true;
            }
        }

        /// <summary>
        /// Writes page-wide settings back into config; the commands themselves were already updated
        /// in place by SetMasterCmd. Always returns null.
        /// </summary>
        public override string OutputData()
        {
            config.DataType = (TagDataType)comboBox_DataType.SelectedIndex;

            // For the four REAL types, each command's read and write counts are rounded up to
            // even, so RsgCountR 5 becomes 6. This matches the size/2 Tag count that
            // GetDBRangeStringR uses for REAL.
            foreach (var md in config.CollectionMasterCommand.Values)
            {
                if (comboBox_DataType.SelectedIndex == 3 || comboBox_DataType.SelectedIndex == 4 || comboBox_DataType.SelectedIndex == 5 || comboBox_DataType.SelectedIndex == 6)
                {
                    if (md.RsgCountR % 2 == 1)
                    {
                        md.RsgCountR++;
                    }
                    if (md.RsgCountW % 2 == 1)
                    {
                        md.RsgCountW++;
                    }

                }

            }

            // Active on stores 0x0001 and active off stores 0x7fff, the value InputData reads back
            // as off. Bit 15 is then set or cleared for the heartbeat box, so active on with
            // heartbeat on gives 0x8001.
            if (chk_ActiveFlag.Checked)
            {
                config.Heart_Active = 0x0001;
            }
            else
            {
                config.Heart_Active = 0x7fff;
            }

            if (chk_HeartBeat.Checked)
            {
                config.Heart_Active |= (0x8000);
            }
            else
            {
                config.Heart_Active &= 0x7fff;
            }

            return null;
        }

        /// <summary>
        /// Sets the read, write and FC08 boxes and their groups to match a stored direction.
        /// Setting Checked raises the checkbox handlers, which also refresh or clear the range
        /// boxes. The explicit clears here empty the boxes of the unused side. A value matching
        /// none of the four cases leaves the controls unchanged.
        /// </summary>
        private void SetControlStatus(DataFlow df)
        {
            if (df == DataFlow.Ab2Modbus)
            {
                checkBox_Cmd8.Checked = false;
                checkBox_Read.Checked = false;
                groupBox_Read.Enabled = false;
                checkBox_Write.Checked = true;
                groupBox_Write.Enabled = true;
                textBox_rangeR.Text = string.Empty;
                textBox_DB_rangeR.Text = string.Empty;
            }
            else if (df == DataFlow.Modbus2AB)
            {
                checkBox_Cmd8.Checked = false;
                checkBox_Read.Checked = true;
                groupBox_Read.Enabled = true;
                checkBox_Write.Checked = false;
                groupBox_Write.Enabled = false;
                textBox_rangeW.Text = string.Empty;
                textBox_DB_rangeW.Text = string.Empty;
            }
            else if (df == DataFlow.Both)
            {
                checkBox_Cmd8.Checked = false;
                checkBox_Read.Checked = true;
                groupBox_Read.Enabled = true;
                checkBox_Write.Checked = true;
                groupBox_Write.Enabled = true;
            }
            else if (df == DataFlow.Cmd08)
            {
                checkBox_Read.Checked = false;
                checkBox_Write.Checked = false;
                groupBox_Write.Enabled = false;
                groupBox_Read.Enabled = false;
                checkBox_Cmd8.Checked = true;
            }
        }

        /// <summary>
        /// Saves the controls into the previously selected command (LastSelIndex), then loads the
        /// newly selected one, updates the Remove button and recomputes all four range boxes.
        /// Nothing is loaded when the selection is cleared.
        /// </summary>
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LastSelIndex >= 0)
            {
                MasterCmd lastCmd = listBox.Items[LastSelIndex] as MasterCmd;
                SetMasterCmd(lastCmd);
            }

            if (listBox.SelectedIndex >= 0)
            {
                MasterCmd md = listBox.SelectedItem as MasterCmd;
                textBox_Name.Text = md.Name;
                // Maps the stored RegType back to a combo index. With an integer Tag type the list
                // has four entries: type 0 or 1 maps to itself, and anything higher maps to type −
                // 1 (3 → 2, 4 → 3). With a REAL type the list has only the two register entries,
                // so 3 and 4 map to 0 and 1, and anything lower falls back to 0.
                int type = (int)(md.RegsterType);
                if (config.DataType == TagDataType.SINT || config.DataType == TagDataType.INT || config.DataType == TagDataType.DINT)
                {
                    if (type <= 1)
                    {
                        comboBox_RegType.SelectedIndex = type;
                    }
                    else
                    {
                        comboBox_RegType.SelectedIndex = type - 1;
                    }
                }
                else
                {
                    if ((type - 3) < 0)
                    {
                        comboBox_RegType.SelectedIndex = 0;

                    }
                    else
                    {
                        comboBox_RegType.SelectedIndex = type - 3;
                    }
                }

                num_Slaveid.Value = md.Station;
                // FC08 commands keep only their station and a tag position (in DBBeginR), so the
                // read/write fields are left untouched for them.
                if (md.DataDirection != DataFlow.Cmd08)
                {
                    numeric_SizeR.Value = md.RsgCountR;
                    numeric_fromR.Value = md.RsgBeginR;

                    // NumericUpDown.Value must lie within Minimum..Maximum or the control throws.
                    // So a stored Tag start above the current limit is first lowered in the
                    // command itself.
                    if (md.DBBeginR > numeric_DB_BeginR.Maximum)
                    {
                        md.DBBeginR = (int)numeric_DB_BeginR.Maximum;
                    }
                    numeric_DB_BeginR.Value = md.DBBeginR;
                    // lastsizeR and lastsizeW record the loaded counts, so the even-count snapping
                    // compares against this command and not the previous one.
                    lastsizeR = numeric_SizeR.Value;
                    numeric_SizeW.Value = md.RsgCountW;
                    numeric_fromW.Value = md.RsgBeginW;

                    if (md.DBBeginW > numeric_DB_BeginW.Maximum)
                    {
                        md.DBBeginW = (int)numeric_DB_BeginW.Maximum;
                    }
                    numeric_DB_BeginW.Value = md.DBBeginW;
                    lastsizeW = numeric_SizeW.Value;

                }
                else
                {
                    numeric_DB_cmd8.Value = md.DBBeginR;
                }
                

                // Remove stays disabled while only one command exists, so the button can never
                // empty the list.
                if (listBox.Items.Count > 1)
                {
                    btn_Remove.Enabled = true;
                }
                else
                {
                    btn_Remove.Enabled = false;
                }

                SetControlStatus(md.DataDirection);
            }
            else
            {
                btn_Remove.Enabled = false;
            }
            // Recorded after loading, so the next selection change saves into this row.
            LastSelIndex = listBox.SelectedIndex;

            // Repaints all rows, because the highlight colours in listBox_DrawItem depend on
            // SelectedIndex.
            listBox.Refresh();

            textBox_DB_rangeR.Text = GetDBRangeStringR();
            textBox_DB_rangeW.Text = GetDBRangeStringW();
            textBox_rangeW.Text = GetRangeStringW();
            textBox_rangeR.Text = GetRangeStringR();
        }

        private void btn_DataFlow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Upper limit for the read register count. It is 1952 for coils or input status with an
        /// integer Tag type and 122 for registers or any REAL type, and it never reaches past
        /// address 65535. For example, a start of 65500 gives 65535 − 65500 = 35.
        /// </summary>
        private int CalcSizeMaxR()
        {
            int Max = 0;
            if (config.DataType == TagDataType.SINT || config.DataType == TagDataType.INT || config.DataType == TagDataType.DINT)
            {
                if (comboBox_RegType.SelectedIndex < 2)
                {
                    Max = 1952;
                    if (Max > 65535 - (int)numeric_fromR.Value)
                    {
                        Max = 65535 - (int)numeric_fromR.Value;
                    }
                }
                else
                {
                    Max = 122;
                    if (Max > 65535 - (int)numeric_fromR.Value)
                    {
                        Max = 65535 - (int)numeric_fromR.Value;
                    }
                }


            }
            else
            {
                Max = 122;
                if (Max > 65535 - (int)numeric_fromR.Value)
                {
                    Max = 65535 - (int)numeric_fromR.Value;
                }
            }

            return Max;
        }
        /// <summary>
        /// Same limits as CalcSizeMaxR, taken from the write start address numeric_fromW.
        /// </summary>
        private int CalcSizeMaxW()
        {
            int Max = 0;
            if (config.DataType == TagDataType.SINT || config.DataType == TagDataType.INT || config.DataType == TagDataType.DINT)
            {
                if (comboBox_RegType.SelectedIndex < 2)
                {
                    Max = 1952;
                    if (Max > 65535 - (int)numeric_fromW.Value)
                    {
                        Max = 65535 - (int)numeric_fromW.Value;
                    }
                }
                else
                {
                    Max = 122;
                    if (Max > 65535 - (int)numeric_fromW.Value)
                    {
                        Max = 65535 - (int)numeric_fromW.Value;
                    }
                }


            }
            else
            {
                Max = 122;
                if (Max > 65535 - (int)numeric_fromW.Value)
                {
                    Max = 65535 - (int)numeric_fromW.Value;
                }
            }

            return Max;
        }

        /// <summary>
        /// Runs when the register type changes: resets the count and Tag-start limits, decides
        /// whether writing is possible and refreshes the range boxes. Setting Maximum below the
        /// current Value lowers Value, which raises the size ValueChanged handlers.
        /// </summary>
        private void comboBox_RegType_SelectedIndexChanged(object sender, EventArgs e)
        {

            numeric_SizeR.Maximum = CalcSizeMaxR();
            numeric_SizeW.Maximum = CalcSizeMaxW();

            // Writing is unchecked and locked for index 1 or 2 of the four-entry list (input
            // status, input register) and for index 0 of the two-entry REAL list (input register).
            // Unchecking raises checkBox_Write_CheckedChanged.
            if (config.DataType == TagDataType.SINT || config.DataType == TagDataType.INT || config.DataType == TagDataType.DINT)
            {
                if (comboBox_RegType.SelectedIndex == 2 || comboBox_RegType.SelectedIndex == 1)
                {
                    checkBox_Write.Checked = false;
                    checkBox_Write.Enabled = false;
                }
                else
                {
                    checkBox_Write.Enabled = true;
                }
            }
            else
            {
                if (comboBox_RegType.SelectedIndex == 0)
                {
                    checkBox_Write.Checked = false;
                    checkBox_Write.Enabled = false;
                }
                else
                {
                    checkBox_Write.Enabled = true;
                }
            }

            if (comboBox_RegType.SelectedIndex == 0 || comboBox_RegType.SelectedIndex == 1)
            {
                numeric_SizeW.Increment = 1;
                numeric_SizeW.Minimum = 1;
                numeric_SizeR.Minimum = 1;
            }
            else
            {
                numeric_SizeR.Increment = 1;
                numeric_SizeR.Minimum = 1;
                numeric_SizeW.Increment = 1;
                numeric_SizeW.Minimum = 1;
            }
            // Tag start limits depend on both type and count, so they are recomputed after the
            // count limits.
            numeric_DB_BeginR.Maximum = CalcTagBeginMaxR();
            numeric_DB_BeginW.Maximum = CalcTagBeginMaxW();


            textBox_rangeR.Text = GetRangeStringR();
            textBox_rangeW.Text = GetRangeStringW();
            textBox_DB_rangeR.Text = GetDBRangeStringR();
            textBox_DB_rangeW.Text = GetDBRangeStringW();
        }

        /// <summary>
        /// Refuses once DataContainer.MAXCMDCOUNT commands exist. Otherwise the new name uses the
        /// next position, e.g. Command_4 when three exist.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            if (listBox.Items.Count >= DataContainer.MAXCMDCOUNT)
            {
                MessageBox.Show(string.Format(Properties.Resources.ExceedMaxCMD, DataContainer.MAXCMDCOUNT));
                return;
            }

            NewItem(templateName + (listBox.Items.Count + 1).ToString());

        }
        /// <summary>
        /// Creates a command with a fresh Guid and an Index one past the last row, registers it in
        /// config.CollectionMasterCommand and selects it. Its fields are copied from the current
        /// controls, so it starts as a copy of the command on screen.
        /// </summary>
        private void NewItem(string newName)
        {
            Guid id = Guid.NewGuid();
            int idx = listBox.Items.Count + 1;
            MasterCmd md = new MasterCmd(id);
            md.Index = idx;
            md.Name = newName;
            // Set before SetMasterCmd so the new command gets reading without writing, unless the
            // FC08 box is checked.
            checkBox_Read.Checked = true;
            checkBox_Write.Checked = false;
            config.CollectionMasterCommand.Add(id, md);
            SetMasterCmd(md);
            listBox.Items.Add(md);
            listBox.Refresh();
            // Pointing LastSelIndex at the new row means the selection change below writes the
            // controls into the new command, which already matches them. Nothing is written into
            // the command selected before.
            LastSelIndex = listBox.Items.Count - 1;
            listBox.SelectedIndex = listBox.Items.Count - 1;
        }

        /// <summary>
        /// Enables or disables the main editing controls together. textBox_Name_TextChanged calls
        /// it so nothing can be edited while the name is empty.
        /// </summary>
        private void SetControlEnable(bool enable)
        {
            btn_New.Enabled = enable;
            comboBox_RegType.Enabled = enable;
            num_Slaveid.Enabled = enable;
            groupBox_Write.Enabled = enable;
            groupBox_Read.Enabled = enable;
            listBox.Enabled = enable;
        }

        /// <summary>
        /// Copies the controls into MC: register type, station, direction, read and write counts
        /// and starts, and the FC08 Tag position. Null is ignored, so Leave handlers can pass
        /// SelectedItem as MasterCmd without checking.
        /// </summary>
        private void SetMasterCmd(MasterCmd MC)
        {
            if (MC == null)
            {
                return;
            }

            // Inverse of the mapping in listBox_SelectedIndexChanged. In the four-entry list,
            // indexes 0 and 1 stay as they are and 2 and 3 become 3 and 4. In the two-entry REAL
            // list, 0 and 1 become 3 and 4.
            if (comboBox_DataType.SelectedIndex == 0 || comboBox_DataType.SelectedIndex == 1 || comboBox_DataType.SelectedIndex == 2)
            {

                MC.RegsterType = (RegType)(comboBox_RegType.SelectedIndex);
                if (comboBox_RegType.SelectedIndex >= 2)
                {
                    MC.RegsterType = (RegType)(comboBox_RegType.SelectedIndex + 1);
                }

            }
            else
            {
                MC.RegsterType = (RegType)(comboBox_RegType.SelectedIndex + 3);
            }

            MC.Station = (int)num_Slaveid.Value;
            // Direction starts from Cmd08 and gains Modbus2AB for a checked, enabled read box and
            // Ab2Modbus for a checked, enabled write box. A checked FC08 box then overrides it. A
            // disabled write box never adds writing.
            MC.DataDirection = DataFlow.Cmd08; 
            if (checkBox_Read.Checked && checkBox_Read.Enabled )
            {
                MC.DataDirection |= DataFlow.Modbus2AB;
            }
            if (checkBox_Write.Checked && checkBox_Write.Enabled)
            {
                MC.DataDirection |= DataFlow.Ab2Modbus;
            }
            if (checkBox_Cmd8.Checked)
            {
                MC.DataDirection = DataFlow.Cmd08;
            }
            
            // For REAL types an odd count is stored rounded up, so 7 registers are saved as 8; the
            // control itself is not changed here.
            MC.RsgCountR = (int)numeric_SizeR.Value;
            if (comboBox_DataType.SelectedIndex == 3 || comboBox_DataType.SelectedIndex == 4 || comboBox_DataType.SelectedIndex == 5 || comboBox_DataType.SelectedIndex == 6)
            {
                if (MC.RsgCountR % 2 == 1)
                {
                    MC.RsgCountR++;
                }
            }
            MC.RsgBeginR = (int)numeric_fromR.Value;
            MC.DBBeginR = (int)numeric_DB_BeginR.Value;

            MC.RsgCountW = (int)numeric_SizeW.Value;

            if (comboBox_DataType.SelectedIndex == 3 || comboBox_DataType.SelectedIndex == 4 || comboBox_DataType.SelectedIndex == 5 || comboBox_DataType.SelectedIndex == 6)
            {
                if (MC.RsgCountW % 2 == 1)
                {
                    MC.RsgCountW++;
                   
                }
            }
            MC.RsgBeginW = (int)numeric_fromW.Value;
            MC.DBBeginW = (int)numeric_DB_BeginW.Value;

            if (MC.DataDirection == DataFlow.Cmd08)
            {
                MC.DBBeginR = (int)numeric_DB_cmd8.Value;
            }
        }

        /// <summary>
        /// Saves the controls into the selected command, re-inserts it at the same position so the
        /// list re-reads it, then reselects it.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex < 0)
            {
                return;
            }
            MasterCmd md = (MasterCmd)listBox.SelectedItem;
            int idx = listBox.SelectedIndex;
            SetMasterCmd(md);
            listBox.Items.Remove(md);
            listBox.Items.Insert(idx, md);
            listBox.SelectedIndex = idx;
            btn_Apply.Enabled = false;

        }

        /// <summary>
        /// Count seen by the previous ValueChanged, used to tell whether the user stepped up or
        /// down.
        /// </summary>
        decimal lastsizeR;
        decimal lastsizeW;
        /// <summary>
        /// For REAL types the read count must stay even, so an odd value moves on in the direction
        /// the user was going: 4 → 3 becomes 2, 2 → 3 becomes 4, and a step down to 1 goes back up
        /// to 2. The nested assignment raises this handler again with the even value, which records
        /// it in lastsizeR.
        /// </summary>
        private void numeric_Size_ValueChanged(object sender, EventArgs e)
        {
            if (comboBox_DataType.SelectedIndex == 3 || comboBox_DataType.SelectedIndex == 4 || comboBox_DataType.SelectedIndex == 5 || comboBox_DataType.SelectedIndex == 6)
            {
                if (numeric_SizeR.Value % 2 == 1)
                {
                    if (lastsizeR > numeric_SizeR.Value)
                    {
                        if (numeric_SizeR.Value > 2)
                        {
                            numeric_SizeR.Value--;
                        }
                        else
                        {
                            numeric_SizeR.Value++;
                        }
                    }
                    else
                    {
                        numeric_SizeR.Value++;
                    }

                }
            }

            lastsizeR = numeric_SizeR.Value;

            textBox_rangeR.Text = GetRangeStringR();
            textBox_DB_rangeR.Text = GetDBRangeStringR();
        }
        /// <summary>
        /// Same even-count rule for the write count, tracked in lastsizeW.
        /// </summary>
        private void numeric_SizeW_ValueChanged(object sender, EventArgs e)
        {
            if (comboBox_DataType.SelectedIndex == 3 || comboBox_DataType.SelectedIndex == 4 || comboBox_DataType.SelectedIndex == 5 || comboBox_DataType.SelectedIndex == 6)
            {
                if (numeric_SizeW.Value % 2 == 1)
                {
                    if (lastsizeW > numeric_SizeW.Value)
                    {
                        if (numeric_SizeW.Value > 2)
                        {
                            numeric_SizeW.Value--;
                        }
                        else
                        {
                            numeric_SizeW.Value++;
                        }
                    }
                    else
                    {
                        numeric_SizeW.Value++;
                    }
                }
            }

            lastsizeW = numeric_SizeW.Value;

            textBox_rangeW.Text = GetRangeStringW();
            textBox_DB_rangeW.Text = GetDBRangeStringW();
        }


        /// <summary>
        /// Shows the Tag array slots the read data fills, or empty when reading is off. Bits from
        /// coils or inputs pack 8, 16 or 32 per slot for SINT, INT or DINT. Registers take 2, 1 or
        /// half a slot each for those types, and REAL uses half the register count. E.g. SINT,
        /// coils, 10 bits from slot 5: 10/8 = 1, plus 1 for the remainder, so I1.Data[5] -
        /// I1.Data[6].
        /// </summary>
        private string GetDBRangeStringR()
        {
            if (!checkBox_Read.Checked)
            {
                return string.Empty;
            }
            string rt = "I1.Data[{0}] - I1.Data[{1}]";
            int length = 1;
            switch (comboBox_DataType.SelectedIndex)
            {
                case 0:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {

                        length = ((int)numeric_SizeR.Value) / 8;
                        if (numeric_SizeR.Value % 8 > 0)
                        {
                            length = length + 1;
                        }
                        length += (int)numeric_DB_BeginR.Value;
                    }
                    else
                    {
                        length = ((int)numeric_SizeR.Value) * 2;
                        length += (int)numeric_DB_BeginR.Value;
                    }
                    break;
                case 1:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        length = ((int)numeric_SizeR.Value) / 16;
                        if (numeric_SizeR.Value % 16 > 0)
                        {
                            length = length + 1;
                        }
                        length = length + (int)numeric_DB_BeginR.Value;
                    }
                    else
                    {
                        length = (int)numeric_SizeR.Value;
                        length += (int)numeric_DB_BeginR.Value;
                    }
                    break;
                case 2:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        length = ((int)numeric_SizeR.Value) / 32;
                        if (numeric_SizeR.Value % 32 > 0)
                        {
                            length = length + 1;
                        }
                        length += (int)numeric_DB_BeginR.Value;
                    }
                    else
                    {
                        length = (int)numeric_SizeR.Value/2;
                        length += (int)numeric_DB_BeginR.Value;
                    }
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                    length = ((int)numeric_SizeR.Value) / 2;
                    length += (int)numeric_DB_BeginR.Value;
                    break;
            }

            return string.Format(rt, numeric_DB_BeginR.Value, (length-1));
        }

        /// <summary>
        /// Write-side twin of GetDBRangeStringR using the O1 array and the write controls. E.g. INT
        /// holding registers, 4 registers from slot 0, give O1.Data[0] - O1.Data[3].
        /// </summary>
        private string GetDBRangeStringW()
        {
            if (!checkBox_Write.Checked)
            {
                return string.Empty;
            }
            string rt = "O1.Data[{0}] - O1.Data[{1}]";

            int length = 1;
            switch (comboBox_DataType.SelectedIndex)
            {
                case 0:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {

                        length = ((int)numeric_SizeW.Value) / 8;
                        if (numeric_SizeW.Value % 8 > 0)
                        {
                            length = length + 1;
                        }
                        length += (int)numeric_DB_BeginW.Value;
                    }
                    else
                    {
                        length = ((int)numeric_SizeW.Value) * 2;
                        length += (int)numeric_DB_BeginW.Value;
                    }
                    break;
                case 1:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        length = ((int)numeric_SizeW.Value) / 16;
                        if (numeric_SizeW.Value % 16 > 0)
                        {
                            length = length + 1;
                        }
                        length = length + (int)numeric_DB_BeginW.Value;
                    }
                    else
                    {
                        length = (int)numeric_SizeW.Value;
                        length += (int)numeric_DB_BeginW.Value;
                    }
                    break;
                case 2:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        length = ((int)numeric_SizeW.Value) / 32;
                        if (numeric_SizeW.Value % 32 > 0)
                        {
                            length = length + 1;
                        }
                        length += (int)numeric_DB_BeginW.Value;
                    }
                    else
                    {
                        length = (int)numeric_SizeW.Value / 2;
                        length += (int)numeric_DB_BeginW.Value;
                    }
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                    length = ((int)numeric_SizeW.Value) / 2;
                    length += (int)numeric_DB_BeginW.Value;
                    break;
            }

            return string.Format(rt, numeric_DB_BeginW.Value, (length - 1));
        }

        /// <summary>
        /// Shows the Modbus address span being read in six-digit form, or empty when reading is
        /// off. A prefix of 0, 100000, 300000 or 400000 marks the register type. E.g. holding
        /// registers from 1, count 10, give 400001 - 400010.
        /// </summary>
        private string GetRangeStringR()
        {
            if (!checkBox_Read.Checked)
            {
                return string.Empty;
            }
            string rt = "{0:D6} - {1:D6}";
            int start = 0;
            int end = 0;
            if (comboBox_DataType.SelectedIndex == 0 || comboBox_DataType.SelectedIndex == 1 || comboBox_DataType.SelectedIndex == 2)
            {
                switch (comboBox_RegType.SelectedIndex)
                {
                    case 0:
                        start = 0;
                        break;
                    case 1:
                        start = 100000;
                        break;
                    case 2:
                        start = 300000;
                        break;
                    case 3:
                        start = 400000;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The REAL list has only the two register types, so its indexes 0 and 1 take the
                // 300000 and 400000 prefixes.
                switch (comboBox_RegType.SelectedIndex)
                {
                    case 0:
                        start = 300000;
                        break;
                    case 1:
                        start = 400000;
                        break;
                    default:
                        break;
                }
            }

            start += (int)numeric_fromR.Value;
            end = start + (int)numeric_SizeR.Value - 1;

            return string.Format(rt, start, end);
        }

        /// <summary>
        /// Same as GetRangeStringR, using the write start and count.
        /// </summary>
        private string GetRangeStringW()
        {
            if (!checkBox_Write.Checked)
            {
                return string.Empty;
            }
            string rt = "{0:D6} - {1:D6}";

            int start = 0;
            int end = 0;
            if (comboBox_DataType.SelectedIndex == 0 || comboBox_DataType.SelectedIndex == 1 || comboBox_DataType.SelectedIndex == 2)
            {
                switch (comboBox_RegType.SelectedIndex)
                {
                    case 0:
                        start = 0;
                        break;
                    case 1:
                        start = 100000;
                        break;
                    case 2:
                        start = 300000;
                        break;
                    case 3:
                        start = 400000;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (comboBox_RegType.SelectedIndex)
                {
                    case 0:
                        start = 300000;
                        break;
                    case 1:
                        start = 400000;
                        break;
                    default:
                        break;
                }
            }

            start += (int)numeric_fromW.Value;
            end = start + (int)numeric_SizeW.Value - 1;

            return string.Format(rt, start, end);

        }

        /// <summary>
        /// Deletes the selected command from config and the list and renumbers the Index of each
        /// later command to its new position. It then selects the row that took its place, or the
        /// new last row.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            int idx = listBox.SelectedIndex;
            // The coming selection change must not save, because LastSelIndex would point at a
            // shifted or missing row.
            LastSelIndex = -1;
            MasterCmd md = (MasterCmd)listBox.SelectedItem;
            Guid id = md.id;
            config.CollectionMasterCommand.Remove(id);
            listBox.Items.Remove(md);
            // Each renumbered row is removed and reinserted in place so the list picks up the
            // change. Removing the second of four rows gives the former third and fourth rows
            // Index 2 and 3.
            for (int i = idx; i < listBox.Items.Count; i++)
            {
                md = (MasterCmd)listBox.Items[i];
                md.Index = i + 1;
                listBox.Items.Remove(md);
                listBox.Items.Insert(i, md);
            }
            if (idx >= listBox.Items.Count)
            {

                listBox.SelectedIndex = listBox.Items.Count - 1;
            }
            else
            {
                listBox.SelectedIndex = idx;
            }

        }

        /// <summary>
        /// The start address changes the shown spans and how many registers still fit below 65535,
        /// so the count and Tag-start limits are recomputed.
        /// </summary>
        private void numeric_from_ValueChanged(object sender, EventArgs e)
        {
            textBox_rangeR.Text = GetRangeStringR();
            textBox_DB_rangeR.Text = GetDBRangeStringR();
            numeric_SizeR.Maximum = CalcSizeMaxR();
            numeric_DB_BeginR.Maximum = CalcTagBeginMaxR();
        }
        private void numeric_fromW_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_rangeW.Text = GetDBRangeStringW();
            textBox_rangeW.Text = GetRangeStringW();
            numeric_SizeW.Maximum = CalcSizeMaxW();
            numeric_DB_BeginW.Maximum = CalcTagBeginMaxW();
        }

        /// <summary>
        /// Paints each row as Command_ plus its 1-based position, ignoring the command's own name,
        /// so labels follow list order after moves and removals. The selected row gets a blue
        /// background with white text; other rows get a white background with black text.
        /// </summary>
        private void listBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            
            Color fcolor, bcolor;
            if (e.Index == listBox.SelectedIndex)
            {
                fcolor = Color.Blue;
                bcolor = Color.White;
            }
            else
            {
                fcolor = Color.White;
                bcolor = Color.Black;

            }
            using (SolidBrush fbrush = new SolidBrush(fcolor), bbrush = new SolidBrush(bcolor))
            {
                e.Graphics.FillRectangle(fbrush, e.Bounds);
                e.Graphics.DrawString(templateName + (e.Index + 1).ToString(), e.Font, bbrush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Forces a repaint on each click so the highlight drawn by listBox_DrawItem follows the
        /// selection.
        /// </summary>
        private void listBox_MouseDown(object sender, MouseEventArgs e)
        {
            listBox.Refresh();
        }

        /// <summary>
        /// Saves the station number into the selected command when the box loses focus;
        /// SetMasterCmd ignores a null item.
        /// </summary>
        private void num_Slaveid_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }

        private void numeric_from_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }


        /// <summary>
        /// Highest read Tag start that still leaves room for the data. It is a fixed limit of 500
        /// for SINT, 248 for INT and 125 for DINT or REAL, minus the slots the count occupies,
        /// computed as in GetDBRangeStringR. E.g. INT holding registers, count 10: 248 − 10 = 238.
        /// An unmatched type index yields 0.
        /// </summary>
        private int CalcTagBeginMaxR()
        {
            int RegLen = 0;
            int max = 0;
            switch ((TagDataType)comboBox_DataType.SelectedIndex)
            {
                case TagDataType.SINT:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        int size = (int)numeric_SizeR.Value;
                        RegLen = size / 8;
                        if (size % 8 > 0)
                        {
                            RegLen++;
                        }
                    }
                    else
                    {
                        RegLen = (int)numeric_SizeR.Value;
                        RegLen *= 2;
                    }
                    max = 500 - RegLen;
                    break;
                case TagDataType.INT:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        int size = (int)numeric_SizeR.Value;
                        RegLen = size / 16;
                        if (size % 16 > 0)
                        {
                            RegLen++;
                        }
                    }
                    else
                    {
                        RegLen = (int)numeric_SizeR.Value;
                    }
                    max = 248 - RegLen;
                    break;
                case TagDataType.DINT:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        int size = (int)numeric_SizeR.Value;
                        RegLen = size / 32;
                        if (size % 32 > 0)
                        {
                            RegLen++;
                        }
                    }
                    else
                    {
                        RegLen = (int)numeric_SizeR.Value;
                        RegLen /= 2;
                    }
                    max = 125 - RegLen;
                    break;
                case TagDataType.ABCD:
                case TagDataType.BADC:
                case TagDataType.CDAB:
                case TagDataType.DCBA:
                    RegLen = (int)numeric_SizeR.Value;
                    RegLen /= 2;
                    max = 125 - RegLen;
                    break;
            }
            return max;

        }
        /// <summary>
        /// Write-side twin of CalcTagBeginMaxR with limits 496, 248 and 124. E.g. SINT from 20
        /// coils needs 3 slots, so 496 − 3 = 493.
        /// </summary>
        private int CalcTagBeginMaxW()
        {
            int RegLen = 0;
            int max = 0;
            switch ((TagDataType)comboBox_DataType.SelectedIndex)
            {
                case TagDataType.SINT:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        int size = (int)numeric_SizeW.Value;
                        RegLen = size / 8;
                        if (size % 8 > 0)
                        {
                            RegLen++;
                        }
                    }
                    else
                    {
                        RegLen = (int)numeric_SizeW.Value;
                        RegLen *= 2;
                    }
                    max = 496 - RegLen;
                    break;
                case TagDataType.INT:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        int size = (int)numeric_SizeW.Value;
                        RegLen = size / 16;
                        if (size % 16 > 0)
                        {
                            RegLen++;
                        }
                    }
                    else
                    {
                        RegLen = (int)numeric_SizeW.Value;
                    }
                    max = 248 - RegLen;
                    break;
                case TagDataType.DINT:
                    if (comboBox_RegType.SelectedIndex < 2)
                    {
                        int size = (int)numeric_SizeW.Value;
                        RegLen = size / 32;
                        if (size % 32 > 0)
                        {
                            RegLen++;
                        }
                    }
                    else
                    {
                        RegLen = (int)numeric_SizeW.Value;
                        RegLen /= 2;
                    }
                    max = 124 - RegLen;
                    break;
                case TagDataType.ABCD:
                case TagDataType.BADC:
                case TagDataType.CDAB:
                case TagDataType.DCBA:
                    RegLen = (int)numeric_SizeW.Value;
                    RegLen /= 2;
                    max = 124 - RegLen;
                    break;
            }
            return max;
        }

        /// <summary>
        /// Once the count is settled, the Tag start limit follows it; any clamp of
        /// numeric_DB_BeginR happens before the command is saved.
        /// </summary>
        private void numeric_Size_Leave(object sender, EventArgs e)
        {
            numeric_DB_BeginR.Maximum = CalcTagBeginMaxR();
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }
        private void numeric_SizeW_Leave(object sender, EventArgs e)
        {
            numeric_DB_BeginW.Maximum = CalcTagBeginMaxW();
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }

        /// <summary>
        /// Saves the register type when the combo loses focus; changing the selection alone does
        /// not write it to the command.
        /// </summary>
        private void comboBox_RegType_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }

        /// <summary>
        /// Only the Tag span depends on the start slot, so only that box is refreshed.
        /// </summary>
        private void numeric_DB_Begin_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_rangeR.Text = GetDBRangeStringR();
        }

        private void numeric_DB_BeginW_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_rangeW.Text = GetDBRangeStringW();
        }

        private void numeric_DB_BeginW_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }

        private void numeric_DB_Begin_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }

        /// <summary>
        /// Data type in effect before the current change, used to undo a refused switch to REAL. It
        /// starts at index 0.
        /// </summary>
        int lastTagType;
        /// <summary>
        /// Applies a new Tag data type: stores it in config, rebuilds the register-type list, sets
        /// count minimums and the active-index limit, and re-saves every command under the new
        /// type. A switch to a REAL type is refused while any command uses coils or input status.
        /// </summary>
        private void comboBox_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            config.DataType = (TagDataType)comboBox_DataType.SelectedIndex;
            if (comboBox_DataType.SelectedIndex == 0 || comboBox_DataType.SelectedIndex == 1 || comboBox_DataType.SelectedIndex == 2)
            {
                comboBox_RegType.Items.Clear();
                comboBox_RegType.Items.Add("0xxxx(Coil Status)");
                comboBox_RegType.Items.Add("1xxxx(Input Status)");
                comboBox_RegType.Items.Add("3xxxx(Input Register)");
                comboBox_RegType.Items.Add("4xxxx(Holding Register)");
                if (md != null)
                {
                    if (md.RegsterType <= RegType.InputStatus)
                    {
                        comboBox_RegType.SelectedIndex = (int)md.RegsterType;
                    }
                    else
                    {
                        comboBox_RegType.SelectedIndex = (int)md.RegsterType - 1;
                    }
                }

            }
            else
            {
                // REAL types offer only register types, so any command with RegType at or below
                // InputStatus blocks the switch.
                bool allowChangeType = true;
                foreach (MasterCmd mdt in listBox.Items)
                {
                    if (mdt.RegsterType <= RegType.InputStatus)
                    {
                        allowChangeType = false;
                        break;
                    }
                }
                if (allowChangeType)
                {
                    comboBox_RegType.Items.Clear();
                    comboBox_RegType.Items.Add("3xxxx(Input Register)");
                    comboBox_RegType.Items.Add("4xxxx(Holding Register)");
                    if (md != null)
                    {
                       
                        if (md.RegsterType <= RegType.InputStatus)
                        {
                            comboBox_RegType.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBox_RegType.SelectedIndex = (int)md.RegsterType - 3;
                        }
                    }

                }
                else
                {
                    // Restores the previous type. This re-enters the handler with an integer type,
                    // which rebuilds the list and config.DataType. The rest of this call then runs
                    // for the restored index.
                    comboBox_DataType.SelectedIndex = lastTagType;
                }

            }

            // REAL counts start at 2, so the smallest entry is already even.
            if (comboBox_DataType.SelectedIndex == 0 || comboBox_DataType.SelectedIndex == 1 || comboBox_DataType.SelectedIndex == 2)
            {
                numeric_SizeR.Minimum = 1;
                numeric_SizeW.Minimum = 1;
            }
            else
            {
                numeric_SizeR.Minimum = 2;
                numeric_SizeW.Minimum = 2;
            }

            // Writes the remapped register type back into the selected command.
            if (md != null)
            {
                SetMasterCmd(md);
            }
            if (comboBox_DataType.SelectedIndex == 0)
            {
                numUD_ActiveIndex.Maximum = 495;
            }
            else if (comboBox_DataType.SelectedIndex == 1)
            {
                numUD_ActiveIndex.Maximum = 247;
            }
            else
            {
                numUD_ActiveIndex.Maximum = 123;
            }

            lastTagType = comboBox_DataType.SelectedIndex;

            // Each row is selected in turn, so listBox_SelectedIndexChanged loads it and, on the
            // next step, saves it back through SetMasterCmd. Every command's register type and
            // padded counts are rewritten for the new data type before the original selection is
            // restored.
            int selected = listBox.SelectedIndex;
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                listBox.SelectedIndex = i;
            }
            listBox.SelectedIndex = selected;
        }

        private void chk_ActiveFlag_CheckedChanged(object sender, EventArgs e)
        {
            numUD_ActiveIndex.Enabled = chk_ActiveFlag.Checked;
        }

        /// <summary>
        /// Sets the checkbox caption to a fixed text, whatever the value.
        /// </summary>
        private void numUD_ActiveIndex_ValueChanged(object sender, EventArgs e)
        {
            chk_ActiveFlag.Text = "模块使能控制 O.Data[0](EM-609)";
        }

        /// <summary>
        /// Swaps the selected command with the one above and renumbers both. Moving row 2 (Index 3)
        /// up gives it Index 2 and the displaced command Index 3. LastSelIndex is -1 during the
        /// move, so no selection change raised by the remove and insert saves into the wrong row.
        /// </summary>
        private void btn_up_Click(object sender, EventArgs e)
        {
            int index = listBox.SelectedIndex;
            if (index <= 0)
            {
                return;
            }
            MasterCmd md = (MasterCmd)listBox.SelectedItem;
            md.Index = index;
            LastSelIndex = -1;
            listBox.Items.Remove(md);
            listBox.Items.Insert(index - 1, md);
            // After the insert, the displaced command sits at index, one row below. It gets Index
            // index + 1 and is reinserted to refresh its row.
            md = (MasterCmd)listBox.Items[index];
            md.Index = index + 1;
            listBox.Items.Remove(md);
            listBox.Items.Insert(index, md);
            listBox.SelectedIndex = index - 1;
            LastSelIndex = listBox.SelectedIndex;
        }

        /// <summary>
        /// Mirror of btn_up_Click: the selected command moves one row down and takes Index index +
        /// 2, and the displaced command takes index + 1. Nothing happens on the last row or with no
        /// selection.
        /// </summary>
        private void btn_down_Click(object sender, EventArgs e)
        {
            int index = listBox.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            if (index >= listBox.Items.Count - 1)
            {
                return;
            }

            MasterCmd md = (MasterCmd)listBox.SelectedItem;
            md.Index = index + 1 + 1;
            LastSelIndex = -1;
            listBox.Items.Remove(md);
            listBox.Items.Insert(index + 1, md);
            md = (MasterCmd)listBox.Items[index];
            md.Index = index + 1;
            listBox.Items.Remove(md);
            listBox.Items.Insert(index, md);
            listBox.SelectedIndex = index + 1;
            LastSelIndex = listBox.SelectedIndex;
        }

        /// <summary>
        /// An empty name disables the editing controls and the list until a name is entered.
        /// </summary>
        private void textBox_Name_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_Name.Text))
            {
                SetControlEnable(false);
            }
            else
            {
                SetControlEnable(true);
            }
        }

        /// <summary>
        /// Stores the typed name and the other fields into the selected command and repaints the
        /// list.
        /// </summary>
        private void textBox_Name_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            md.Name = textBox_Name.Text;
            SetMasterCmd(md);
            listBox.Refresh();
        }

        /// <summary>
        /// Keeps the write span boxes in step with this box. Unless FC08 is on, it enables the
        /// write group and enforces the read/write rule: at register index 0 exactly one of read
        /// and write is checked, otherwise at least one. Changing the read box raises
        /// checkBox_Read_CheckedChanged, which applies the same rule and settles without further
        /// changes.
        /// </summary>
        private void checkBox_Write_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Write.Checked)
            {
                textBox_rangeW.Text = GetRangeStringW();
                textBox_DB_rangeW.Text = GetDBRangeStringW();
            }
            else
            {
                textBox_rangeW.Text = string.Empty;
                textBox_DB_rangeW.Text = string.Empty;
            }

            if (!checkBox_Cmd8.Checked)
            {
                groupBox_Write.Enabled = checkBox_Write.Checked;
                if (comboBox_RegType.SelectedIndex == 0)
                {
                    checkBox_Read.Checked = !checkBox_Write.Checked;
                    return;
                }
                else
                {
                    if (checkBox_Read.Checked == false && checkBox_Write.Checked == false)
                    {
                        checkBox_Read.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Read-side twin of checkBox_Write_CheckedChanged: at index 0, unchecking read checks
        /// write, and elsewhere unchecking both boxes checks write.
        /// </summary>
        private void checkBox_Read_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_Read.Checked)
            {
                textBox_rangeR.Text = string.Empty;
                textBox_DB_rangeR.Text = string.Empty;
            }
            else
            {
                textBox_rangeR.Text = GetRangeStringR();
                textBox_DB_rangeR.Text = GetDBRangeStringR();
            }

            if (!checkBox_Cmd8.Checked)
            {

                groupBox_Read.Enabled = checkBox_Read.Checked;
                if (comboBox_RegType.SelectedIndex == 0)
                {
                    checkBox_Write.Checked = !checkBox_Read.Checked;
                    return;
                }
                else
                {
                    if (checkBox_Read.Checked == false && checkBox_Write.Checked == false)
                    {
                        checkBox_Write.Checked = true;
                    }

                }
            }
        }

        private void numeric_fromW_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }

        /// <summary>
        /// Saves only when a row is recorded in LastSelIndex, so focus leaving during a list
        /// rebuild does not write into a command.
        /// </summary>
        private void checkBox_Read_Leave(object sender, EventArgs e)
        {
            if (LastSelIndex >= 0)
            {

                MasterCmd md = listBox.SelectedItem as MasterCmd;
                SetMasterCmd(md);
            }
        }

        private void checkBox_Write_Leave(object sender, EventArgs e)
        {
            if (LastSelIndex >= 0)
            {
                MasterCmd md = listBox.SelectedItem as MasterCmd;
                SetMasterCmd(md);
            }
        }

        /// <summary>
        /// FC08 excludes reading and writing: checking it unchecks and locks both boxes and their
        /// groups, and unchecking restores them with reading on. Because checkBox_Cmd8 is already
        /// checked when the read and write boxes are cleared, their handlers skip their pairing
        /// rules.
        /// </summary>
        private void checkBox_Cmd8_CheckedChanged(object sender, EventArgs e)
        {
            numeric_DB_cmd8.Enabled = checkBox_Cmd8.Checked;
            if (checkBox_Cmd8.Checked)
            {
                checkBox_Read.Enabled = false;
                checkBox_Read.Checked = false;
                groupBox_Read.Enabled = false;
                checkBox_Write.Enabled = false;
                checkBox_Write.Checked = false;
                groupBox_Write.Enabled = false;
            }
            else
            {
                checkBox_Read.Enabled = true;
                checkBox_Read.Checked = true;
                checkBox_Write.Enabled = true;
            }
        }

        private void checkBox_Cmd8_Leave(object sender, EventArgs e)
        {
            if (LastSelIndex >= 0)
            {
                MasterCmd md = listBox.SelectedItem as MasterCmd;
                SetMasterCmd(md);
            }
        }

        /// <summary>
        /// Saves the FC08 Tag position, which SetMasterCmd stores in DBBeginR when the direction is
        /// Cmd08.
        /// </summary>
        private void numeric_DB_cmd8_Leave(object sender, EventArgs e)
        {
            MasterCmd md = listBox.SelectedItem as MasterCmd;
            SetMasterCmd(md);
        }
    }
}
