namespace ConfigWizard
{
    partial class ModbusPage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_SN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ipEditBox_submask = new ConfigWizard.IPEditBox();
            this.textBox_Mac = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_Mac = new System.Windows.Forms.CheckBox();
            this.ipEditBox_Gateway = new ConfigWizard.IPEditBox();
            this.ipEdit_IP = new ConfigWizard.IPEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numeric_ResTimeOut = new System.Windows.Forms.NumericUpDown();
            this.numeric_PullDelay = new System.Windows.Forms.NumericUpDown();
            this.label_ResTimeOut = new System.Windows.Forms.Label();
            this.label_PullDelay = new System.Windows.Forms.Label();
            this.radio_AsSlave = new System.Windows.Forms.RadioButton();
            this.radio_AsMaster = new System.Windows.Forms.RadioButton();
            this.groupBox_SerialConfig = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_DataLength = new System.Windows.Forms.ComboBox();
            this.comboBox_Baud = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_StopBit = new System.Windows.Forms.Label();
            this.label_dataLength = new System.Windows.Forms.Label();
            this.label_Baud = new System.Windows.Forms.Label();
            this.label_TranMode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_retry = new System.Windows.Forms.ComboBox();
            this.checkBox_Seq = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_ResTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_PullDelay)).BeginInit();
            this.groupBox_SerialConfig.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_SN);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ipEditBox_submask);
            this.groupBox1.Controls.Add(this.textBox_Mac);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chk_Mac);
            this.groupBox1.Controls.Add(this.ipEditBox_Gateway);
            this.groupBox1.Controls.Add(this.ipEdit_IP);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(311, 125);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(286, 195);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EM-608S模块配置";
            // 
            // txt_SN
            // 
            this.txt_SN.Location = new System.Drawing.Point(99, 155);
            this.txt_SN.Name = "txt_SN";
            this.txt_SN.Size = new System.Drawing.Size(161, 20);
            this.txt_SN.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = " 序列号:";
            // 
            // ipEditBox_submask
            // 
            this.ipEditBox_submask.Location = new System.Drawing.Point(100, 124);
            this.ipEditBox_submask.Name = "ipEditBox_submask";
            this.ipEditBox_submask.Size = new System.Drawing.Size(162, 20);
            this.ipEditBox_submask.TabIndex = 3;
            this.ipEditBox_submask.Text = "0.0.0.0";
            // 
            // textBox_Mac
            // 
            this.textBox_Mac.Location = new System.Drawing.Point(99, 61);
            this.textBox_Mac.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Mac.Name = "textBox_Mac";
            this.textBox_Mac.Size = new System.Drawing.Size(162, 20);
            this.textBox_Mac.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "子网掩码:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_Mac
            // 
            this.chk_Mac.AutoSize = true;
            this.chk_Mac.Location = new System.Drawing.Point(8, 63);
            this.chk_Mac.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chk_Mac.Name = "chk_Mac";
            this.chk_Mac.Size = new System.Drawing.Size(76, 17);
            this.chk_Mac.TabIndex = 11;
            this.chk_Mac.Text = "MAC地址:";
            this.chk_Mac.UseVisualStyleBackColor = true;
            this.chk_Mac.CheckedChanged += new System.EventHandler(this.chk_Mac_CheckedChanged);
            // 
            // ipEditBox_Gateway
            // 
            this.ipEditBox_Gateway.Location = new System.Drawing.Point(100, 93);
            this.ipEditBox_Gateway.Name = "ipEditBox_Gateway";
            this.ipEditBox_Gateway.Size = new System.Drawing.Size(162, 20);
            this.ipEditBox_Gateway.TabIndex = 2;
            this.ipEditBox_Gateway.Text = "0.0.0.0";
            // 
            // ipEdit_IP
            // 
            this.ipEdit_IP.Location = new System.Drawing.Point(98, 28);
            this.ipEdit_IP.Name = "ipEdit_IP";
            this.ipEdit_IP.Size = new System.Drawing.Size(162, 20);
            this.ipEdit_IP.TabIndex = 10;
            this.ipEdit_IP.Text = "0.0.0.0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "默认网关:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "IP 地址:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(368, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ms";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(368, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ms";
            // 
            // numeric_ResTimeOut
            // 
            this.numeric_ResTimeOut.Enabled = false;
            this.numeric_ResTimeOut.Location = new System.Drawing.Point(285, 87);
            this.numeric_ResTimeOut.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numeric_ResTimeOut.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numeric_ResTimeOut.Name = "numeric_ResTimeOut";
            this.numeric_ResTimeOut.ReadOnly = true;
            this.numeric_ResTimeOut.Size = new System.Drawing.Size(82, 20);
            this.numeric_ResTimeOut.TabIndex = 5;
            this.numeric_ResTimeOut.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // numeric_PullDelay
            // 
            this.numeric_PullDelay.Enabled = false;
            this.numeric_PullDelay.Location = new System.Drawing.Point(285, 65);
            this.numeric_PullDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numeric_PullDelay.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numeric_PullDelay.Name = "numeric_PullDelay";
            this.numeric_PullDelay.ReadOnly = true;
            this.numeric_PullDelay.Size = new System.Drawing.Size(82, 20);
            this.numeric_PullDelay.TabIndex = 4;
            this.numeric_PullDelay.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numeric_PullDelay.ValueChanged += new System.EventHandler(this.numeric_PullDelay_ValueChanged);
            // 
            // label_ResTimeOut
            // 
            this.label_ResTimeOut.AutoSize = true;
            this.label_ResTimeOut.Location = new System.Drawing.Point(39, 91);
            this.label_ResTimeOut.Name = "label_ResTimeOut";
            this.label_ResTimeOut.Size = new System.Drawing.Size(101, 13);
            this.label_ResTimeOut.TabIndex = 3;
            this.label_ResTimeOut.Text = "Response TimeOut:";
            // 
            // label_PullDelay
            // 
            this.label_PullDelay.AutoSize = true;
            this.label_PullDelay.Location = new System.Drawing.Point(39, 69);
            this.label_PullDelay.Name = "label_PullDelay";
            this.label_PullDelay.Size = new System.Drawing.Size(63, 13);
            this.label_PullDelay.TabIndex = 2;
            this.label_PullDelay.Text = "Delay Time:";
            // 
            // radio_AsSlave
            // 
            this.radio_AsSlave.AutoSize = true;
            this.radio_AsSlave.Checked = true;
            this.radio_AsSlave.Location = new System.Drawing.Point(22, 18);
            this.radio_AsSlave.Name = "radio_AsSlave";
            this.radio_AsSlave.Size = new System.Drawing.Size(215, 17);
            this.radio_AsSlave.TabIndex = 1;
            this.radio_AsSlave.TabStop = true;
            this.radio_AsSlave.Text = "AB Logix PLC working as Modbus Slave";
            this.radio_AsSlave.UseVisualStyleBackColor = true;
            // 
            // radio_AsMaster
            // 
            this.radio_AsMaster.AutoSize = true;
            this.radio_AsMaster.Location = new System.Drawing.Point(22, 44);
            this.radio_AsMaster.Name = "radio_AsMaster";
            this.radio_AsMaster.Size = new System.Drawing.Size(87, 17);
            this.radio_AsMaster.TabIndex = 0;
            this.radio_AsMaster.Text = "Modbus主站";
            this.radio_AsMaster.UseVisualStyleBackColor = true;
            this.radio_AsMaster.CheckedChanged += new System.EventHandler(this.radio_AsMaster_CheckedChanged);
            // 
            // groupBox_SerialConfig
            // 
            this.groupBox_SerialConfig.Controls.Add(this.textBox2);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_Parity);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_DataLength);
            this.groupBox_SerialConfig.Controls.Add(this.comboBox_Baud);
            this.groupBox_SerialConfig.Controls.Add(this.textBox1);
            this.groupBox_SerialConfig.Controls.Add(this.label_Parity);
            this.groupBox_SerialConfig.Controls.Add(this.label_StopBit);
            this.groupBox_SerialConfig.Controls.Add(this.label_dataLength);
            this.groupBox_SerialConfig.Controls.Add(this.label_Baud);
            this.groupBox_SerialConfig.Controls.Add(this.label_TranMode);
            this.groupBox_SerialConfig.Location = new System.Drawing.Point(3, 124);
            this.groupBox_SerialConfig.Name = "groupBox_SerialConfig";
            this.groupBox_SerialConfig.Size = new System.Drawing.Size(247, 169);
            this.groupBox_SerialConfig.TabIndex = 0;
            this.groupBox_SerialConfig.TabStop = false;
            this.groupBox_SerialConfig.Text = "Modbus Serial Port Configuration";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(127, 141);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(107, 20);
            this.textBox2.TabIndex = 9;
            this.textBox2.Text = "1";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "无 NONE",
            "奇 ODD",
            "偶 EVEN"});
            this.comboBox_Parity.Location = new System.Drawing.Point(127, 111);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(107, 21);
            this.comboBox_Parity.TabIndex = 8;
            // 
            // comboBox_DataLength
            // 
            this.comboBox_DataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataLength.FormattingEnabled = true;
            this.comboBox_DataLength.Items.AddRange(new object[] {
            "8"});
            this.comboBox_DataLength.Location = new System.Drawing.Point(127, 81);
            this.comboBox_DataLength.Name = "comboBox_DataLength";
            this.comboBox_DataLength.Size = new System.Drawing.Size(107, 21);
            this.comboBox_DataLength.TabIndex = 7;
            // 
            // comboBox_Baud
            // 
            this.comboBox_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud.FormattingEnabled = true;
            this.comboBox_Baud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400"});
            this.comboBox_Baud.Location = new System.Drawing.Point(127, 51);
            this.comboBox_Baud.Name = "comboBox_Baud";
            this.comboBox_Baud.Size = new System.Drawing.Size(107, 21);
            this.comboBox_Baud.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(127, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(107, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "RTU";
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(22, 116);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Size = new System.Drawing.Size(36, 13);
            this.label_Parity.TabIndex = 4;
            this.label_Parity.Text = "Parity:";
            // 
            // label_StopBit
            // 
            this.label_StopBit.AutoSize = true;
            this.label_StopBit.Location = new System.Drawing.Point(22, 145);
            this.label_StopBit.Name = "label_StopBit";
            this.label_StopBit.Size = new System.Drawing.Size(47, 13);
            this.label_StopBit.TabIndex = 3;
            this.label_StopBit.Text = "Stop Bit:";
            // 
            // label_dataLength
            // 
            this.label_dataLength.AutoSize = true;
            this.label_dataLength.Location = new System.Drawing.Point(22, 86);
            this.label_dataLength.Name = "label_dataLength";
            this.label_dataLength.Size = new System.Drawing.Size(69, 13);
            this.label_dataLength.TabIndex = 2;
            this.label_dataLength.Text = "Data Length:";
            // 
            // label_Baud
            // 
            this.label_Baud.AutoSize = true;
            this.label_Baud.Location = new System.Drawing.Point(22, 56);
            this.label_Baud.Name = "label_Baud";
            this.label_Baud.Size = new System.Drawing.Size(61, 13);
            this.label_Baud.TabIndex = 1;
            this.label_Baud.Text = "Baud Rate:";
            // 
            // label_TranMode
            // 
            this.label_TranMode.AutoSize = true;
            this.label_TranMode.Location = new System.Drawing.Point(22, 28);
            this.label_TranMode.Name = "label_TranMode";
            this.label_TranMode.Size = new System.Drawing.Size(101, 13);
            this.label_TranMode.TabIndex = 0;
            this.label_TranMode.Text = "Transmission Mode:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_retry);
            this.groupBox2.Controls.Add(this.checkBox_Seq);
            this.groupBox2.Controls.Add(this.radio_AsMaster);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label_PullDelay);
            this.groupBox2.Controls.Add(this.label_ResTimeOut);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.radio_AsSlave);
            this.groupBox2.Controls.Add(this.numeric_ResTimeOut);
            this.groupBox2.Controls.Add(this.numeric_PullDelay);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(594, 115);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "EM-608S模块在Modbus网络中的站类型";
            // 
            // comboBox_retry
            // 
            this.comboBox_retry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_retry.FormattingEnabled = true;
            this.comboBox_retry.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_retry.Location = new System.Drawing.Point(285, 42);
            this.comboBox_retry.Name = "comboBox_retry";
            this.comboBox_retry.Size = new System.Drawing.Size(82, 21);
            this.comboBox_retry.TabIndex = 27;
            this.comboBox_retry.Visible = false;
            // 
            // checkBox_Seq
            // 
            this.checkBox_Seq.AutoSize = true;
            this.checkBox_Seq.Location = new System.Drawing.Point(127, 44);
            this.checkBox_Seq.Name = "checkBox_Seq";
            this.checkBox_Seq.Size = new System.Drawing.Size(143, 17);
            this.checkBox_Seq.TabIndex = 26;
            this.checkBox_Seq.Text = "时序模式 - 重试次数：";
            this.checkBox_Seq.UseVisualStyleBackColor = true;
            this.checkBox_Seq.Visible = false;
            this.checkBox_Seq.CheckedChanged += new System.EventHandler(this.checkBox_Seq_CheckedChanged);
            // 
            // ModbusPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_SerialConfig);
            this.Name = "ModbusPage";
            this.Size = new System.Drawing.Size(600, 349);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_ResTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_PullDelay)).EndInit();
            this.groupBox_SerialConfig.ResumeLayout(false);
            this.groupBox_SerialConfig.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_SerialConfig;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_DataLength;
        private System.Windows.Forms.ComboBox comboBox_Baud;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_StopBit;
        private System.Windows.Forms.Label label_dataLength;
        private System.Windows.Forms.Label label_Baud;
        private System.Windows.Forms.Label label_TranMode;
        private System.Windows.Forms.RadioButton radio_AsSlave;
        private System.Windows.Forms.RadioButton radio_AsMaster;
        private System.Windows.Forms.Label label_ResTimeOut;
        private System.Windows.Forms.Label label_PullDelay;
        private System.Windows.Forms.NumericUpDown numeric_ResTimeOut;
        private System.Windows.Forms.NumericUpDown numeric_PullDelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private IPEditBox ipEditBox_submask;
        private System.Windows.Forms.Label label3;
        private IPEditBox ipEditBox_Gateway;
        private System.Windows.Forms.Label label7;
        private IPEditBox ipEdit_IP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_Mac;
        private System.Windows.Forms.CheckBox chk_Mac;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_retry;
        private System.Windows.Forms.CheckBox checkBox_Seq;
        private System.Windows.Forms.TextBox txt_SN;
        private System.Windows.Forms.Label label4;
    }
}
