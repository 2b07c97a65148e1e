/*
 * Edits one Modbus slave definition on a Windows Forms page: the station number, a tag data type,
 * and six coil or register areas, each with an enable box, a count and a start byte inside a PLC
 * data array. InputData copies the shared config object into the controls, the event handlers then
 * keep start-byte maxima, even-count rules and the range texts in step with every edit, and
 * OutputData writes the controls back into the same config object. The selected tag type feeds
 * every calculation through GetCoilFactor, GetRsgFactor and calcNormalMax, so it must be set
 * before sizes and start bytes are loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigWizard
{
    public partial class SlavePage : MyUserControl
    {

        /// <summary>
        /// Container this page reads in InputData and overwrites in OutputData; it is the only link
        /// between this page and the rest of the wizard.
        /// </summary>
        DataContainer config;

        /// <summary>
        /// InitializeComponent has to run before InitLocalString, because the latter writes to
        /// controls that only exist once the designer code has created them.
        /// </summary>
        public SlavePage(DataContainer Data)
        {


            InitializeComponent();
            InitLocalString();
            config = Data;

        }
        /// <summary>
        /// 设置界面显示的字符串，使用资源文件
        /// </summary>
        void InitLocalString()
        {
            // Resource strings replace the captions set in the designer, so the designer texts
            // only show if these assignments are removed.
            groupbox_slaveTag.Text = Properties.Resources.Slave_Group;

            label_Range.Text = Properties.Resources.Range;
            label_Reg.Text = Properties.Resources.Register;
            label_Size.Text = Properties.Resources.Size;

            ck_0x.Text = Properties.Resources.Reg0x;
            ck_0x_i.Text = Properties.Resources.Reg0x_i;
            ck_1x.Text = Properties.Resources.Reg1x;
            ck_3x.Text = Properties.Resources.Reg3x;
            ck_4x.Text = Properties.Resources.Reg4x;
            ck_4x_i.Text = Properties.Resources.Reg4x_i;

            // All count and start controls begin disabled because every area check box starts
            // unchecked, and CheckedChanged only fires on a change, so the ck_* handlers would
            // never disable them otherwise.
            num_size_0x.Enabled = false;
            num_DBBegin_0x.Enabled = false;
            num_size_0x_i.Enabled = false;
            num_DBBegin_0x_i.Enabled = false;
            num_size_1x.Enabled = false;
            num_DBBegin_1x.Enabled = false;
            num_size_3x.Enabled = false;
            num_DBBegin_3x.Enabled = false;
            num_size_4x.Enabled = false;
            num_DBBegin_4x.Enabled = false;
            num_size_4x_i.Enabled = false;
            num_DBBegin_4x_i.Enabled = false;
            label_station.Text = Properties.Resources.SlaveID;

        }

        /// <summary>
        /// 将数据容器中的信息显示到界面
        /// </summary>
        public override void InputData()
        {
            //设置tag类型
            if ((int)config.DataType > (int)TagDataType.DCBA || (int)config.DataType < 0)
            {
                // Any stored type outside 0 to DCBA falls back to the first entry, which keeps
                // SelectedIndex inside the seven combo items and the factor switches on a known
                // case.
                comboBox_TagType.SelectedIndex = 0;
            }
            else
            {
                // The type is selected before any size is loaded, because its change handler sets
                // the count minimums and start-byte maxima that the Value assignments below must
                // fit.
                comboBox_TagType.SelectedIndex = (int)config.DataType;
            }

            // 写线圈
            ck_0x.Checked = config.Coil0.Enable;
            // Count is set before start byte: the size ValueChanged handler recomputes
            // num_DBBegin_0x.Maximum, and a start byte above that maximum would be rejected with
            // an out-of-range exception.
            if (config.Coil0.Enable)
            {
                num_size_0x.Value = config.Coil0.RsgCount;
                // The range text starts at 000001 and ends at the count, so a count of 16 reads
                // "000001 - 000016".
                textBox_0x.Text = String.Format("000001 - {0:D6}", config.Coil0.RsgCount);

                num_DBBegin_0x.Value = config.Coil0.DBBegin;
                textBox_DB_0x.Text = GetDBtxt0x();
            }

            // 读线圈
            ck_0x_i.Checked = config.Coil0_in.Enable;
            if (config.Coil0_in.Enable)
            {
                num_size_0x_i.Value = config.Coil0_in.RsgCount;
                // This area is numbered from 4001, so a count of 10 reads "004001 - 004010".
                textBox_0x_i.Text = String.Format("004001 - {0:D6}", 4000 + config.Coil0_in.RsgCount);

                num_DBBegin_0x_i.Value = config.Coil0_in.DBBegin;
                textBox_DB_0x_i.Text = GetDBtxt0x_in();
            }

            // read coil
            ck_1x.Checked = config.Coil1.Enable;
            if (config.Coil1.Enable)
            {
                num_size_1x.Value = config.Coil1.RsgCount;
                textBox_1x.Text = String.Format("100001 - {0:D6}", 100000 + config.Coil1.RsgCount);

                num_DBBegin_1x.Value = config.Coil1.DBBegin;
                textBox_DB_1x.Text = GetDBtxt1x();
            }

            // read reg
            ck_3x.Checked = config.Rsg30.Enable;
            if (config.Rsg30.Enable)
            {
                num_size_3x.Value = config.Rsg30.RsgCount;
                textBox_3x.Text = String.Format("300001 - {0:D6}", 300000 + config.Rsg30.RsgCount);

                num_DBBegin_3x.Value = config.Rsg30.DBBegin;
                textBox_DB_3x.Text = GetDBtxt3x();
            }

            // write reg
            ck_4x.Checked = config.Rsg40.Enable;
            if (config.Rsg40.Enable)
            {
                num_size_4x.Value = config.Rsg40.RsgCount;
                textBox_4x.Text = String.Format("400001 - {0:D6}", 400000 + config.Rsg40.RsgCount);

                num_DBBegin_4x.Value = config.Rsg40.DBBegin;
                textBox_DB_4x.Text = GetDBtxt4x();
            }

            // read reg
            ck_4x_i.Checked = config.Rsg40_in.Enable;
            if (config.Rsg40_in.Enable)
            {
                num_size_4x_i.Value = config.Rsg40_in.RsgCount;
                textBox_4x_i.Text = String.Format("401001 - {0:D6}", 401000 + config.Rsg40_in.RsgCount);

                num_DBBegin_4x_i.Value = config.Rsg40_in.DBBegin;
                textBox_DB_4x_i.Text = GetDBtxt4x_in();
            }

            // 从站号
            if (config.SlaveID > 0 && config.SlaveID < 248)
            {
                // Station numbers outside 1 to 247 are replaced with 1, which matches the Minimum
                // and Maximum of num_station and avoids an out-of-range assignment.
                num_station.Value = config.SlaveID;
            }
            else
            {
                num_station.Value = 1;
            }

            // The previous sizes are seeded from the loaded values so the first user step in the
            // size handlers is compared against the real starting count, not against 0.
            last3xsize = num_size_3x.Value;
            last4xsize = num_size_4x.Value;
            last4xsize_i = num_size_4x_i.Value;

            // The low 15 bits hold the enable setting: 0x7FFF means disabled and any other value
            // enabled, so a stored 0x8001 masks to 1 and checks the box.
            UInt16 val = (UInt16)(config.Heart_Active & 0x7FFF);
            if (val == 0x7FFF)
            {
                this.chk_ActiveFlag.Checked = false;
            }
            else
            {
                this.chk_ActiveFlag.Checked = true;
            }

            // Bit 15 on its own carries the status flag, independent of the low bits; 0xFFFF
            // therefore loads as enable off and status on.
            if (0 == (config.Heart_Active & 0x8000))
            {
                this.chk_HeartBeat.Checked = false;
            }
            else
            {
                this.chk_HeartBeat.Checked = true;
            }
        }

        /// <summary>
        /// 界面响应从站复选框，使能/禁用对应寄存器地址，数量相关的控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ck_0x_CheckedChanged(object sender, EventArgs e)
        {
            // The six ck_* handlers follow one pattern: the box state is copied to the Enabled
            // state of that area's count and start controls, so a disabled area cannot be edited
            // but keeps its values.
            if (ck_0x.Checked)
            {
                num_size_0x.Enabled = true;
                num_DBBegin_0x.Enabled = true;
            }
            else
            {
                num_size_0x.Enabled = false;
                num_DBBegin_0x.Enabled = false;
            }
        }

        private void ck_1x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_1x.Checked)
            {
                num_size_1x.Enabled = true;
                num_DBBegin_1x.Enabled = true;
            }
            else
            {
                num_size_1x.Enabled = false;
                num_DBBegin_1x.Enabled = false;
            }
        }

        private void ck_3x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_3x.Checked)
            {
                num_size_3x.Enabled = true;
                num_DBBegin_3x.Enabled = true;
            }
            else
            {
                num_size_3x.Enabled = false;
                num_DBBegin_3x.Enabled = false;
            }
        }

        private void ck_4x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_4x.Checked)
            {
                num_size_4x.Enabled = true;
                num_DBBegin_4x.Enabled = true;
            }
            else
            {
                num_size_4x.Enabled = false;
                num_DBBegin_4x.Enabled = false;
            }
        }

        private void ck_0x_i_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_0x_i.Checked)
            {
                num_size_0x_i.Enabled = true;
                num_DBBegin_0x_i.Enabled = true;
            }
            else
            {
                num_size_0x_i.Enabled = false;
                num_DBBegin_0x_i.Enabled = false;
            }
        }

        private void ck_4x_i_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_4x_i.Checked)
            {
                num_size_4x_i.Enabled = true;
                num_DBBegin_4x_i.Enabled = true;
            }
            else
            {
                num_size_4x_i.Enabled = false;
                num_DBBegin_4x_i.Enabled = false;
            }
        }
        /// <summary>
        /// 计算线圈的起始地址可选最大值。因为线圈打包交换，所以可能需要做取整
        /// </summary>
        /// <param name="count"></param>
        /// <param name="isOut"></param>
        /// <param name="DType"></param>
        /// <returns></returns>
        int   calcCoilTagBeginMax(int count,bool isOut,TagDataType DType)
        {
            // GetCoilFactor gives coils per tag element for the selected type: 8 for SINT, 16 for
            // INT, 32 for the four-byte types.
            int CoilFactor = GetCoilFactor();
            int elements = count / CoilFactor;
            int max = calcNormalMax(isOut, DType);
            // Integer division drops a partial element, so any remainder adds one element; a
            // partially filled element still occupies a whole slot.
            if (count % CoilFactor > 0)
            {
                elements++;
            }
            // Example: INT, 20 output coils gives 20 / 16 = 1 plus 1 for the remainder, so 2
            // elements, and 248 - 2 = 246 is the highest start. At the designer limit of 3968
            // coils the output result is 0 for SINT, INT and DINT.
            return (max - elements);
            }

        /// <summary>
        /// Returns how many tag elements the data area holds for the chosen type: 496 SINT, 248 INT
        /// or 124 for the 4-byte types on the output side, 500, 250 or 125 on the input side.
        /// Start-byte maximums subtract an area's element count from this.
        /// </summary>
        static int calcNormalMax(bool isOut, TagDataType DType)
        {
            // Any type value not named below, such as the -1 cast from an empty combo selection,
            // keeps this default of 496.
            int max = 496;
            switch (DType)
            {
                case TagDataType.SINT:
                    if (isOut)
                    {
                        max = 496;
                    }
                    else
                    {
                        max = 500;
                    }
                    break;
                case TagDataType.INT:
                    if (isOut)
                    {
                        max = 248;
                    }
                    else
                    {
                        max = 250;
                    }
                    break;
                case TagDataType.DINT:
                case TagDataType.ABCD:
                case TagDataType.BADC:
                case TagDataType.CDAB:
                case TagDataType.DCBA:
                    if (isOut)
                    {
                        max = 124;
                    }
                    else
                    {
                        max = 125;
                    }
                    break;
            } return max;
        }
        

        private void num_size_0x_ValueChanged(object sender, EventArgs e)
        {
            int SizeVal = (int)num_size_0x.Value;
            // The output coil areas pass true; the 0x_i input area passes false.
            num_DBBegin_0x.Maximum = calcCoilTagBeginMax(SizeVal,true,(TagDataType)this.comboBox_TagType.SelectedIndex);

            // The range text ends at the plain count, so 40 coils reads "000001 - 000040".
            textBox_0x.Text = String.Format("000001 - {0:D6}", (int)num_size_0x.Value);
            textBox_DB_0x.Text = GetDBtxt0x();
        }

        private void num_size_0x_i_ValueChanged(object sender, EventArgs e)
        {
            int SizeVal = (int)num_size_0x_i.Value;
            // false selects the input-side totals from calcNormalMax, so the same count allows a
            // start up to a few elements higher than on the output areas.
            num_DBBegin_0x_i.Maximum = calcCoilTagBeginMax(SizeVal,false, (TagDataType)this.comboBox_TagType.SelectedIndex);

            textBox_0x_i.Text = String.Format("004001 - {0:D6}", 4000 + (int)num_size_0x_i.Value);
            textBox_DB_0x_i.Text = GetDBtxt0x_in();
        }

        private void num_size_1x_ValueChanged(object sender, EventArgs e)
        {
            int SizeVal = (int)num_size_1x.Value;
            // This area also takes the output-side totals and shows its bytes in O1, like the 0x
            // area.
            num_DBBegin_1x.Maximum = calcCoilTagBeginMax(SizeVal,true, (TagDataType)this.comboBox_TagType.SelectedIndex);

            textBox_1x.Text = String.Format("100001 - {0:D6}", 100000 + (int)num_size_1x.Value);
            textBox_DB_1x.Text = GetDBtxt1x();
        }

        int calcRsgTagBeginMax(int count, bool isOut, TagDataType DType)
        {
            double RsgFactor = GetRsgFactor();
            // GetRsgFactor gives tag elements per register, and the product is truncated; with
            // DINT, 3 registers give 1 element, which is why the four-byte types keep counts even.
            int elements = (int)(count * RsgFactor);
            int max = calcNormalMax(isOut, DType);
            // Example: SINT with 10 registers uses 20 elements, so the highest output start is 496
            // - 20 = 476; at the designer maximum of 248 registers every type reaches 0.
            return (max - elements);
        }
        /// <summary>
        /// Each holds the count seen by the last size handler call for its area, so an odd value
        /// can be nudged in the direction the user was stepping.
        /// </summary>
        decimal last3xsize = 0;
        decimal last4xsize = 0;
        decimal last4xsize_i = 0;
        
        private void num_size_3x_ValueChanged(object sender, EventArgs e)
        {


            // Indexes 2 to 6 are the four-byte types; two 16-bit registers make one element, so an
            // odd count is moved to an even one.
            if (this.comboBox_TagType.SelectedIndex == 3 || this.comboBox_TagType.SelectedIndex == 4
                || this.comboBox_TagType.SelectedIndex == 5 || this.comboBox_TagType.SelectedIndex == 6
                || comboBox_TagType.SelectedIndex == 2) // REAL
            {
                if ((num_size_3x.Value % 2) == 1)
                {
                    // A falling count steps down to the next even value, a rising one steps up:
                    // with a previous count of 4, a step to 3 becomes 2; with a previous count of
                    // 2, a step to 3 becomes 4. A value of 1 always goes up to 2.
                    if (last3xsize > num_size_3x.Value)
                    {
                        if (num_size_3x.Value > 2)
                        {
                            // Writing Value raises ValueChanged again inside this handler; the
                            // nested call sees an even count, skips the nudge and updates
                            // last3xsize, and the outer call then repeats the same update.
                            num_size_3x.Value--;
                        }
                        else
                        {
                            num_size_3x.Value++;
                        }
                    }
                    else
                    {
                        num_size_3x.Value++;
                    }

                }
            }

            // Recorded after any nudge, so the next step is compared against the count actually
            // shown.
            last3xsize = num_size_3x.Value;

            int SizeVal = (int)num_size_3x.Value;
            // Output-side totals are used here; 4x_i below is the only register area that passes
            // false.
            num_DBBegin_3x.Maximum = calcRsgTagBeginMax(SizeVal, true, (TagDataType)this.comboBox_TagType.SelectedIndex);

            textBox_3x.Text = String.Format("300001 - {0:D6}", 300000 + (int)num_size_3x.Value);
            textBox_DB_3x.Text = GetDBtxt3x();
        }

        private void num_size_4x_ValueChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TagType.SelectedIndex == 3 || this.comboBox_TagType.SelectedIndex == 4 
                || this.comboBox_TagType.SelectedIndex == 5 || this.comboBox_TagType.SelectedIndex == 6
                || comboBox_TagType.SelectedIndex == 2) // REAL
            {

                // Same even-count rule and direction test as the 3x handler, using last4xsize.
                if ((num_size_4x.Value % 2) == 1)
                {
                    if (last4xsize > num_size_4x.Value)
                    {
                        if (num_size_4x.Value > 2)
                        {
                            num_size_4x.Value--;
                        }
                        else
                        {
                            num_size_4x.Value++;
                        }
                    }
                    else
                    {
                        num_size_4x.Value++;
                    }

                }
            }

            last4xsize = num_size_4x.Value;
            int SizeVal = (int)num_size_4x.Value;
            num_DBBegin_4x.Maximum = calcRsgTagBeginMax(SizeVal, true, (TagDataType)this.comboBox_TagType.SelectedIndex);
            textBox_4x.Text = String.Format("400001 - {0:D6}", 400000 + (int)num_size_4x.Value);

            textBox_DB_4x.Text = GetDBtxt4x();
        }

        private void num_size_4x_i_ValueChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TagType.SelectedIndex == 3 || this.comboBox_TagType.SelectedIndex == 4
                || this.comboBox_TagType.SelectedIndex == 5 || this.comboBox_TagType.SelectedIndex == 6
                || comboBox_TagType.SelectedIndex == 2) // REAL
            {
                // Same even-count rule as the 3x handler, tracked through last4xsize_i.
                if ((num_size_4x_i.Value % 2) == 1)
                {
                    if (last4xsize_i > num_size_4x_i.Value)
                    {
                        if (num_size_4x_i.Value > 2)
                        {
                            num_size_4x_i.Value--;
                        }
                        else
                        {
                            num_size_4x_i.Value++;
                        }
                    }
                    else
                    {
                        num_size_4x_i.Value++;
                    }

                }
            }

            last4xsize_i = num_size_4x_i.Value;

            int SizeVal = (int)num_size_4x_i.Value;
            // Input side, so the element total is 500, 250 or 125 instead of 496, 248 or 124.
            num_DBBegin_4x_i.Maximum = calcRsgTagBeginMax(SizeVal, false, (TagDataType)this.comboBox_TagType.SelectedIndex);
            textBox_4x_i.Text = String.Format("401001 - {0:D6}", 401000 + (int)num_size_4x_i.Value);

            textBox_DB_4x_i.Text = GetDBtxt4x_in();
        }

        /// <summary>
        /// 读取界面上内容，生成DataContainer对象，后续写XML
        /// </summary>
        /// <returns></returns>
        public override string OutputData()
        {
            // 读取从站号
            config.SlaveID = (int)num_station.Value;

            // 读取Tag类型
            config.DataType = (TagDataType)this.comboBox_TagType.SelectedIndex;

            // 读Size
            config.Coil0.RsgCount = (int)num_size_0x.Value;
            // Counts, enable states and start bytes are copied for all six areas whether checked
            // or not, so an unchecked area still stores the last values shown.
            config.Coil0_in.RsgCount = (int)num_size_0x_i.Value;
            config.Coil1.RsgCount = (int)num_size_1x.Value;
            config.Rsg30.RsgCount = (int)num_size_3x.Value;
            config.Rsg40.RsgCount = (int)num_size_4x.Value;
            config.Rsg40_in.RsgCount = (int)num_size_4x_i.Value;

            // 读是否使能
            config.Coil0.Enable = ck_0x.Checked;
            config.Coil0_in.Enable = ck_0x_i.Checked;
            config.Coil1.Enable = ck_1x.Checked;
            config.Rsg30.Enable = ck_3x.Checked;
            config.Rsg40.Enable = ck_4x.Checked;
            config.Rsg40_in.Enable = ck_4x_i.Checked;

            // 读对应DB
            config.Coil0.DBBegin = (int)num_DBBegin_0x.Value;
            config.Coil0_in.DBBegin = (int)num_DBBegin_0x_i.Value;
            config.Coil1.DBBegin = (int)num_DBBegin_1x.Value;
            config.Rsg30.DBBegin = (int)num_DBBegin_3x.Value;
            config.Rsg40.DBBegin = (int)num_DBBegin_4x.Value;
            config.Rsg40_in.DBBegin = (int)num_DBBegin_4x_i.Value;

            // The enable bits are written as 1 or 0x7FFF, which InputData reads back as checked or
            // unchecked.
            if (this.chk_ActiveFlag.Checked)
            {
                config.Heart_Active = 1;
            }
            else
            {
                config.Heart_Active = 0x7fff;
            }

            // Bit 15 is set or cleared after the low bits are chosen: both boxes checked gives
            // 0x8001, only the status box gives 0xFFFF, neither gives 0x7FFF.
            if (chk_HeartBeat.Checked)
            {
                config.Heart_Active |= 0x8000;
            }
            else
            {
                config.Heart_Active &= 0x7fff;
            }

            // null is returned in every case; this method produces no message of its own.
            return null;
        }

        private void num_DBBegin_0x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_0x.Text = GetDBtxt0x();
        }

        private void num_DBBegin_0x_i_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_0x_i.Text = GetDBtxt0x_in();
        }

        private void num_DBBegin_1x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_1x.Text = GetDBtxt1x();
        }

        private void num_DBBegin_3x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_3x.Text = GetDBtxt3x();
        }

        private void num_DBBegin_4x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_4x.Text = GetDBtxt4x();
        }

        private void num_DBBegin_4x_i_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_4x_i.Text = GetDBtxt4x_in();
        }

        private string GetDBtxt0x()
        {
            int EndBit = 0;

            int CoilFactor = GetCoilFactor();

            // The end element is the rounded-up element count added to the start, less one: SINT
            // with 10 coils at start 4 gives 10 / 8 = 1, plus 1 for the remainder, plus 4 makes 6,
            // shown as "O1.Data[4] - O1.Data[5]".
            EndBit = (int)num_size_0x.Value / CoilFactor;
            if ((int)num_size_0x.Value % CoilFactor > 0)
            {
                EndBit += 1;
            }
            EndBit += (int)num_DBBegin_0x.Value;

            return String.Format("O1.Data[{0}] - O1.Data[{1}]", num_DBBegin_0x.Value, EndBit - 1);
        }

        double GetRsgFactor()
        {
            // Tag elements per 16-bit register: SINT 2, INT 1, the four-byte types 0.5. The
            // default covers an index of -1 when nothing is selected.
            double RsgFactor = 2;
            switch (this.comboBox_TagType.SelectedIndex)
            {
                case 0: // SINT
                    RsgFactor = 2;
                    break;
                case 1: // INT
                    RsgFactor = 1;
                    break;
                case 2: // DINT
                case 3: // ABCD
                case 4: // BADC
                case 5: // CDAB
                case 6: // DCBA
                    RsgFactor = 0.5;
                    break;
                default:
                    RsgFactor = 2;
                    break;
            }
            return RsgFactor;
        }

        int GetCoilFactor()
        {
            // Coils packed into one tag element: 8, 16 or 32 bits for one-, two- and four-byte
            // types, with 8 also used when nothing is selected.
            int CoilFactor = 8;
            switch (this.comboBox_TagType.SelectedIndex)
            {
                case 0: // SINT
                    CoilFactor = 8;
                    break;
                case 1: // INT
                    CoilFactor = 16;
                    break;
                case 2: // DINT
                case 3: // ABCD
                case 4: // BADC
                case 5: // CDAB
                case 6: // DCBA
                    CoilFactor = 32;
                    break;
                default:
                    CoilFactor = 8;
                    break;
            }
            return CoilFactor;
        }

        private string GetDBtxt0x_in()
        {
            int EndBit = 0;
            int CoilFactor = GetCoilFactor();
            // Same rounding as GetDBtxt0x, but shown against the input array I1.
            EndBit = (int)num_size_0x_i.Value / CoilFactor;
            if ((int)num_size_0x_i.Value % CoilFactor > 0)
            {
                EndBit += 1;
            }
            EndBit += (int)num_DBBegin_0x_i.Value;

            return String.Format("I1.Data[{0}] - I1.Data[{1}]", num_DBBegin_0x_i.Value, EndBit - 1);
        }

        private string GetDBtxt1x()
        {
            int EndBit = 0;
            int CoilFactor = GetCoilFactor();
            // Same rounding as GetDBtxt0x, shown against the output array O1.
            EndBit = (int)num_size_1x.Value / CoilFactor;
            if ((int)num_size_1x.Value % CoilFactor > 0)
            {
                EndBit += 1;
            }
            EndBit += (int)num_DBBegin_1x.Value;

            return String.Format("O1.Data[{0}] - O1.Data[{1}]", num_DBBegin_1x.Value, EndBit - 1);
        }

        private string GetDBtxt3x()
        {
            int EndByte = 0;
            int start = (int)num_DBBegin_3x.Value;
            int count = (int)num_size_3x.Value;

            // Elements follow GetRsgFactor with integer arithmetic: REAL with 6 registers at start
            // 10 gives 10 + 3 = 13, shown as "O1.Data[10] - O1.Data[12]"; SINT with 5 registers at
            // start 0 ends at Data[9].
            switch (this.comboBox_TagType.SelectedIndex)
            {
                case 0:
                    EndByte = start + count * 2;
                    break;
                case 1:
                    EndByte = start + count;
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    EndByte = start + count / 2;
                    break;
                default:
                    EndByte = start + count * 2;
                    break;
            }

            return String.Format("O1.Data[{0}] - O1.Data[{1}]", start, EndByte - 1);
        }

        private string GetDBtxt4x()
        {
            int EndByte = 0;
            int start = (int)num_DBBegin_4x.Value;
            int count = (int)num_size_4x.Value;

            // Same element arithmetic as GetDBtxt3x for the 4x area.
            switch (this.comboBox_TagType.SelectedIndex)
            {
                case 0:
                    EndByte = start + count * 2;
                    break;
                case 1:
                    EndByte = start + count;
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    EndByte = start + count / 2;
                    break;
                default:
                    EndByte = start + count * 2;
                    break;
            }

            return String.Format("O1.Data[{0}] - O1.Data[{1}]", start, EndByte - 1);
        }

        private string GetDBtxt4x_in()
        {
            int EndByte = 0;
            int start = (int)num_DBBegin_4x_i.Value;
            int count = (int)num_size_4x_i.Value;

            // Same element arithmetic as GetDBtxt3x, shown against the input array I1.
            switch (this.comboBox_TagType.SelectedIndex)
            {
                case 0:
                    EndByte = start + count * 2;
                    break;
                case 1:
                    EndByte = start + count;
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    EndByte = start + count / 2;
                    break;
                default:
                    EndByte = start + count * 2;
                    break;
            }

            return String.Format("I1.Data[{0}] - I1.Data[{1}]", start, EndByte - 1);
        }

        private void comboBox_TagType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Coil areas are offered for SINT, INT and DINT only; the REAL entries turn them off.
            if (this.comboBox_TagType.SelectedIndex == 0 || this.comboBox_TagType.SelectedIndex == 1 || this.comboBox_TagType.SelectedIndex == 2)
            {
                this.ck_0x.Enabled = true;
                this.ck_0x_i.Enabled = true;
                this.ck_1x.Enabled = true;
            }
            else
            {
                // Unchecking before disabling fires each ck_* handler, which also disables that
                // area's count and start controls.
                this.ck_0x.Checked = false;
                this.ck_0x.Enabled = false;
                this.ck_0x_i.Checked = false;
                this.ck_0x_i.Enabled = false;
                this.ck_1x.Checked = false;
                this.ck_1x.Enabled = false;
            }

            // 4xxxx forbids 1 word
            if (this.comboBox_TagType.SelectedIndex == 0 || this.comboBox_TagType.SelectedIndex == 1)
            {
                // One- and two-byte types allow a single register.
                num_size_4x_i.Minimum = 1;
                num_size_3x.Minimum = 1;
                num_size_4x.Minimum = 1;
            }
            else
            {
                // Raising Minimum to 2 also lifts a current count of 1 up to 2, and that raises
                // the size handler before the rounding below runs.
                num_size_4x_i.Minimum = 2;
                num_size_3x.Minimum = 2;
                num_size_4x.Minimum = 2;
                // An odd count kept from SINT or INT is rounded up, so no register is dropped.
                num_size_4x_i.Value += num_size_4x_i.Value % 2;
                num_size_3x.Value += num_size_3x.Value % 2;
                num_size_4x.Value += num_size_4x.Value % 2;
            }

            if (this.comboBox_TagType.SelectedIndex == 0) // SINT
            {
                // Each limit is the output element count from calcNormalMax less one: 496, 248 and
                // 124 elements give 495, 247 and 123.
                this.numUD_ActiveIndex.Maximum = 495;
            }
            else if (this.comboBox_TagType.SelectedIndex == 1) // INT
            {
                this.numUD_ActiveIndex.Maximum = 247;
            }
            else
            {
                this.numUD_ActiveIndex.Maximum = 123;
            }
            // Start maxima are recomputed after the counts have been adjusted; a lower Maximum
            // pulls a larger start down with it, so SINT with 10 registers at start 400 becomes
            // DINT with a highest start of 124 - 5 = 119, and the start drops to 119.
            int SizeVal = (int)num_size_4x_i.Value;
            num_DBBegin_4x_i.Maximum = calcRsgTagBeginMax(SizeVal, false, (TagDataType)this.comboBox_TagType.SelectedIndex);

            SizeVal = (int)num_size_3x.Value;
            num_DBBegin_3x.Maximum = calcRsgTagBeginMax(SizeVal, true, (TagDataType)this.comboBox_TagType.SelectedIndex);

            SizeVal = (int)num_size_4x.Value;
            num_DBBegin_4x.Maximum = calcRsgTagBeginMax(SizeVal, true, (TagDataType)this.comboBox_TagType.SelectedIndex);

            

            SizeVal = (int)num_size_0x.Value;
            num_DBBegin_0x.Maximum = calcCoilTagBeginMax(SizeVal, true, (TagDataType)this.comboBox_TagType.SelectedIndex);

            SizeVal = (int)num_size_0x_i.Value;
            num_DBBegin_0x_i.Maximum = calcCoilTagBeginMax(SizeVal, false, (TagDataType)this.comboBox_TagType.SelectedIndex);

            SizeVal = (int)num_size_1x.Value;
            num_DBBegin_1x.Maximum = calcCoilTagBeginMax(SizeVal, true, (TagDataType)this.comboBox_TagType.SelectedIndex);

            // All six range texts are rebuilt because the factors behind each one change with the
            // type, even for areas whose count and start stayed the same.
            textBox_DB_0x.Text = GetDBtxt0x();
            textBox_DB_0x_i.Text = GetDBtxt0x_in();
            textBox_DB_1x.Text = GetDBtxt1x();
            textBox_DB_3x.Text = GetDBtxt3x();
            textBox_DB_4x.Text = GetDBtxt4x();
            textBox_DB_4x_i.Text = GetDBtxt4x_in();

        }

        private void chk_ActiveFlag_CheckedChanged(object sender, EventArgs e)
        {
            // The index picker is editable only while the enable flag is checked.
            this.numUD_ActiveIndex.Enabled = this.chk_ActiveFlag.Checked;
        }

        private void numUD_ActiveIndex_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the index replaces the check box caption with the same fixed text; the
            // chosen value itself does not appear in it.
            this.chk_ActiveFlag.Text = "模块使能控制 O1.Data[0](EM-609)";
        }
    }
}
