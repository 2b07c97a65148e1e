/*
 * Links the Modbus settings in a shared DataContainer to a wizard page. The constructor sets value
 * ranges and defaults. InputData copies the container into the controls, and OutputData parses the
 * controls back, returning null on success or an error text. The master/slave radio buttons and
 * the sequence-mode check box decide which timing controls can be edited; both lead to
 * ChangeSeqStat, which switches the retry list and the poll delay. Setting controls in InputData
 * raises those same CheckedChanged handlers, so the lock state after loading comes from the
 * handlers as well as from the direct assignments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;

namespace ConfigWizard
{
    public partial class ModbusPage : MyUserControl
    {
        /// <summary>
        /// The shared settings object, set in the constructor and read and written by InputData and
        /// OutputData.
        /// </summary>
        private DataContainer config;

        public ModbusPage(DataContainer Data)
        {
            InitializeComponent();

            // These DataContainer limits replace the designer's ranges; NumericUpDown clamps its
            // current Value into any new range, so the start values stay legal.
            numeric_PullDelay.Minimum = DataContainer.MinPollDelay;
            numeric_PullDelay.Maximum = DataContainer.MaxPollDelay;
            numeric_ResTimeOut.Minimum = DataContainer.MinRespTimeOut;
            numeric_ResTimeOut.Maximum = DataContainer.MaxRespTimeOut;
            // Index 3 is the item "3", so three retries are shown until InputData loads a stored
            // value.
            comboBox_retry.SelectedIndex = 3;
            checkBox_Seq.CheckState = CheckState.Unchecked;
            comboBox_retry.Enabled = false;

            // Localized texts are applied after the designer texts, so they overwrite them.
            InitLocalString();
            config = Data;

            comboBox_Baud.SelectedIndex = 0;
            comboBox_DataLength.SelectedIndex = 0;
            comboBox_Parity.SelectedIndex = 0;
            // MAC editing starts locked; chk_Mac_CheckedChanged unlocks it.
            textBox_Mac.Enabled = false;
            
        }

        void InitLocalString()
        {
            label_Baud.Text = Properties.Resources.BaudRate;
            label_dataLength.Text = Properties.Resources.DataLength;
            label_Parity.Text = Properties.Resources.Parity;
            label_StopBit.Text = Properties.Resources.StopBit;
            label_TranMode.Text = Properties.Resources.TransmissionMode;
            groupBox_SerialConfig.Text = Properties.Resources.ModbusPortConfig;
            radio_AsMaster.Text = Properties.Resources.AsMaster;
            radio_AsSlave.Text = Properties.Resources.AsSlave;
            label_PullDelay.Text = Properties.Resources.PullTime;
            label_ResTimeOut.Text = Properties.Resources.ResTime;

        }

        public override void InputData()
        {
            IPAddress temp;
            string str;

            //显示配置文件中设定的版本
            txt_SN.Enabled = config.IsEnableVersion;


            comboBox_Baud.Text = config.BaudRate.ToString();
            comboBox_DataLength.Text = config.DataLength.ToString();
            // The parity list index is cast straight from the enum value, so the list order must
            // match the Parity enum order; OutputData casts back the same way.
            comboBox_Parity.SelectedIndex = ((int)config.ParityValue);
            // Changing the master radio raises radio_AsMaster_CheckedChanged, which sets the
            // timing controls before the role branch below adjusts them.
            radio_AsMaster.Checked = config.MasterRole;
            radio_AsSlave.Checked = !config.MasterRole;
            numeric_PullDelay.Value = config.PollDelay;
            numeric_ResTimeOut.Value = config.RespTimeOut;

            // A four-byte array gives an IPv4 address, e.g. {192,168,1,10} is shown as
            // 192.168.1.10.
            temp = new IPAddress(config.LocalIP);
            ipEdit_IP.Text = temp.ToString();
            temp = new IPAddress(config.SubMask);
            ipEditBox_submask.Text = temp.ToString();
            temp = new IPAddress(config.GateWay);
            ipEditBox_Gateway.Text = temp.ToString();

            // Each MAC byte becomes two uppercase hex digits joined by dashes, e.g. 0x0A becomes
            // 0A; OutputData splits on the same dashes.
            str = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", config.MacAddress[0], config.MacAddress[1], config.MacAddress[2], config.MacAddress[3], config.MacAddress[4], config.MacAddress[5]);
            textBox_Mac.Text = str;

            if (config.MasterRole)   //主站
            {
                if (config.SeqMode)
                {
                    numeric_PullDelay.Enabled = false;
                    // Checking raises checkBox_Seq_CheckedChanged, so ChangeSeqStat also enables
                    // the retry list and locks the poll delay.
                    checkBox_Seq.CheckState = CheckState.Checked;
                    // The items run from 0 to 5, so the retry count is also the list index.
                    comboBox_retry.SelectedIndex = config.SeqRetry;
                }
                else
                {
                    numeric_PullDelay.Enabled = true;
                    checkBox_Seq.CheckState = CheckState.Unchecked;
                }
            }
            else				//从站
            {
                checkBox_Seq.CheckState = CheckState.Unchecked;
                checkBox_Seq.Enabled = false;
                comboBox_retry.Enabled = false;
                // Unchecking runs ChangeSeqStat, which unlocks the delay; a slave keeps it locked.
                numeric_PullDelay.ReadOnly = true;
                numeric_PullDelay.Enabled = false;
            }

            // SN bytes are shown in array order, lowest index on the left, and OutputData reads
            // them back in that order.
            txt_SN.Text = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}", config.SN[0], config.SN[1], config.SN[2], config.SN[3]);
        }

        //返回空则检查通过
        public override string OutputData()
        {
            // Returns null when every field parsed, otherwise a message; the SN is checked first,
            // and a bad SN returns before any other field is written.
            byte[] ip;
            IPAddress temp;
            string strRet = null;

            // The MAC is parsed even while its box is disabled, so the text loaded by InputData is
            // written back unchanged.
            string[] macStr = textBox_Mac.Text.Split('-');
            string[] snStr = txt_SN.Text.Split('-');

            try
            {
				//按照需求设置SN号
				//低在左，高在右的顺序
                config.SN[0] = Convert.ToByte(snStr[0], 16);
                config.SN[1] = Convert.ToByte(snStr[1], 16);
                config.SN[2] = Convert.ToByte(snStr[2], 16);
                config.SN[3] = Convert.ToByte(snStr[3], 16);
            }
            catch (Exception)
            {
                strRet = "wrong SN";
                return strRet;
            }


            try
            {
                // Fewer than six dash-separated parts, or a part that is not hex or is above FF,
                // throws here; the catch below turns that into the ErrData message.
                config.MacAddress[0] = Convert.ToByte(macStr[0], 16);
                config.MacAddress[1] = Convert.ToByte(macStr[1], 16);
                config.MacAddress[2] = Convert.ToByte(macStr[2], 16);
                config.MacAddress[3] = Convert.ToByte(macStr[3], 16);
                config.MacAddress[4] = Convert.ToByte(macStr[4], 16);
                config.MacAddress[5] = Convert.ToByte(macStr[5], 16);


                //串口参数
                config.BaudRate = Convert.ToInt32(comboBox_Baud.Text);
                config.DataLength = Convert.ToInt32(comboBox_DataLength.Text);
                config.ParityValue = (Parity)comboBox_Parity.SelectedIndex;


                // A master stores SlaveID 0; a slave keeps its ID when it is 1 to 247 and
                // otherwise falls back to 1, e.g. 0 or 300 become 1, while 17 stays.
                if (radio_AsMaster.Checked == true)
                    config.SlaveID = 0;
                else if (config.SlaveID > 247 || config.SlaveID <= 0)
                    config.SlaveID = 1;
                      
                // The NumericUpDown ranges set in the constructor keep these values inside the
                // DataContainer limits.
                config.PollDelay = Convert.ToInt32(numeric_PullDelay.Value);
                config.RespTimeOut = Convert.ToInt32(numeric_ResTimeOut.Value);

                //IP设置
                temp = IPAddress.Parse(ipEdit_IP.Text);
                // Four bytes are copied into each container array, one per IPv4 octet.
                ip = temp.GetAddressBytes();
                config.LocalIP[0] = ip[0];
                config.LocalIP[1] = ip[1];
                config.LocalIP[2] = ip[2];
                config.LocalIP[3] = ip[3];

                //网关
                temp = IPAddress.Parse(ipEditBox_Gateway.Text);
                ip = temp.GetAddressBytes();
                config.GateWay[0] = ip[0];
                config.GateWay[1] = ip[1];
                config.GateWay[2] = ip[2];
                config.GateWay[3] = ip[3];

                //掩码
                temp = IPAddress.Parse(ipEditBox_submask.Text);
                ip = temp.GetAddressBytes();
                config.SubMask[0] = ip[0];
                config.SubMask[1] = ip[1];
                config.SubMask[2] = ip[2];
                config.SubMask[3] = ip[3];

                if (checkBox_Seq.CheckState == CheckState.Checked)
                {
                    config.SeqMode = true;
                    // The retry index is stored whether or not sequence mode is on, so the choice
                    // is kept when the mode is turned off.
                    config.SeqRetry = comboBox_retry.SelectedIndex;
                }
                else
                {
                    config.SeqMode = false;
                    config.SeqRetry = comboBox_retry.SelectedIndex;
                }

            }
            catch (Exception)
            {
                strRet = Properties.Resources.ErrData;
            }
            return strRet;
        }
        /// <summary>
        /// Runs on both checking and unchecking of the master radio; only a master may use sequence
        /// mode and edit the response timeout.
        /// </summary>
        private void radio_AsMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_AsMaster.Checked == true)
            {
                checkBox_Seq.Enabled = true;
                // ChangeSeqStat applies the current sequence check state to the retry list and the
                // poll delay.
                ChangeSeqStat();

                numeric_ResTimeOut.ReadOnly = false;
                numeric_ResTimeOut.Enabled = true;
            }
            else
            {
                // A slave locks every timing control, but values already set are kept.
                checkBox_Seq.Enabled = false;
                comboBox_retry.Enabled = false;

                numeric_PullDelay.ReadOnly = true;
                numeric_ResTimeOut.ReadOnly = true;
                numeric_PullDelay.Enabled = false;
                numeric_ResTimeOut.Enabled = false;
            }

        }

        private void numeric_PullDelay_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// MAC editing is allowed only while the box is checked.
        /// </summary>
        private void chk_Mac_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Mac.Checked == true)
                textBox_Mac.Enabled = true;
            else
                textBox_Mac.Enabled = false;
        }
        private void checkBox_Seq_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSeqStat();
        }
        /// <summary>
        /// When checked, the retry list can be used and the poll delay is locked; when unchecked,
        /// the reverse. It ignores the role, so callers handle the slave case.
        /// </summary>
        private void ChangeSeqStat()
        {
            if (checkBox_Seq.CheckState == CheckState.Checked)
            {
                comboBox_retry.Enabled = true;

                numeric_PullDelay.ReadOnly = true;
                numeric_PullDelay.Enabled = false;
            }
            else
            {
                comboBox_retry.Enabled = false;

                numeric_PullDelay.ReadOnly = false;
                numeric_PullDelay.Enabled = true;
            }
        }
    }
}
