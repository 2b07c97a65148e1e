namespace ConfigWizard
{
    partial class MasterPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterPage));
            this.label9 = new System.Windows.Forms.Label();
            this.label_Slaveid = new System.Windows.Forms.Label();
            this.textBox_rangeW = new System.Windows.Forms.TextBox();
            this.num_Slaveid = new System.Windows.Forms.NumericUpDown();
            this.ipEditBox_Cmd = new IPEditBox();
            this.btn_DataFlowW = new System.Windows.Forms.Button();
            this.label_Registertype = new System.Windows.Forms.Label();
            this.btn_down = new System.Windows.Forms.Button();
            this.chk_HeartBeat = new System.Windows.Forms.CheckBox();
            this.textBox_DB_rangeW = new System.Windows.Forms.TextBox();
            this.comboBox_RegType = new System.Windows.Forms.ComboBox();
            this.btn_up = new System.Windows.Forms.Button();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.textBox_rangeR = new System.Windows.Forms.TextBox();
            this.numUD_ActiveIndex = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_Read = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numeric_fromR = new System.Windows.Forms.NumericUpDown();
            this.label_RsgFrom = new System.Windows.Forms.Label();
            this.label_size = new System.Windows.Forms.Label();
            this.numeric_SizeR = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numeric_DB_BeginR = new System.Windows.Forms.NumericUpDown();
            this.label_TagIO = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.btn_DataFlowR = new System.Windows.Forms.Button();
            this.lab_enable = new System.Windows.Forms.Label();
            this.textBox_DB_rangeR = new System.Windows.Forms.TextBox();
            this.btn_New = new System.Windows.Forms.Button();
            this.groupBox_Write = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numeric_fromW = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numeric_SizeW = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numeric_DB_BeginW = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.checkBox_Write = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_Read = new System.Windows.Forms.CheckBox();
            this.comboBox_DataType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox = new System.Windows.Forms.ListBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numeric_DB_cmd8 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_Cmd8 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.num_Slaveid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ActiveIndex)).BeginInit();
            this.groupBox_Read.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_fromR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_SizeR)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_BeginR)).BeginInit();
            this.groupBox_Write.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_fromW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_SizeW)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_BeginW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_cmd8)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(154, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Modbus从站IP:";
            this.label9.Visible = false;
            // 
            // label_Slaveid
            // 
            this.label_Slaveid.AutoSize = true;
            this.label_Slaveid.Location = new System.Drawing.Point(154, 69);
            this.label_Slaveid.Name = "label_Slaveid";
            this.label_Slaveid.Size = new System.Drawing.Size(96, 13);
            this.label_Slaveid.TabIndex = 0;
            this.label_Slaveid.Text = "Modbus从站地址:";
            // 
            // textBox_rangeW
            // 
            this.textBox_rangeW.Location = new System.Drawing.Point(231, 258);
            this.textBox_rangeW.Name = "textBox_rangeW";
            this.textBox_rangeW.ReadOnly = true;
            this.textBox_rangeW.Size = new System.Drawing.Size(128, 20);
            this.textBox_rangeW.TabIndex = 35;
            this.textBox_rangeW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_Slaveid
            // 
            this.num_Slaveid.Location = new System.Drawing.Point(356, 67);
            this.num_Slaveid.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_Slaveid.Name = "num_Slaveid";
            this.num_Slaveid.Size = new System.Drawing.Size(68, 20);
            this.num_Slaveid.TabIndex = 1;
            this.num_Slaveid.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Slaveid.Leave += new System.EventHandler(this.num_Slaveid_Leave);
            // 
            // ipEditBox_Cmd
            // 
            this.ipEditBox_Cmd.Location = new System.Drawing.Point(267, 36);
            this.ipEditBox_Cmd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ipEditBox_Cmd.Name = "ipEditBox_Cmd";
            this.ipEditBox_Cmd.Size = new System.Drawing.Size(86, 20);
            this.ipEditBox_Cmd.TabIndex = 17;
            this.ipEditBox_Cmd.Text = "0.0.0.0";
            this.ipEditBox_Cmd.Visible = false;
            // 
            // btn_DataFlowW
            // 
            this.btn_DataFlowW.Enabled = false;
            this.btn_DataFlowW.Location = new System.Drawing.Point(365, 258);
            this.btn_DataFlowW.Name = "btn_DataFlowW";
            this.btn_DataFlowW.Size = new System.Drawing.Size(62, 20);
            this.btn_DataFlowW.TabIndex = 34;
            this.btn_DataFlowW.Text = "<<<---";
            this.btn_DataFlowW.UseCompatibleTextRendering = true;
            this.btn_DataFlowW.UseVisualStyleBackColor = true;
            // 
            // label_Registertype
            // 
            this.label_Registertype.AutoSize = true;
            this.label_Registertype.Location = new System.Drawing.Point(154, 93);
            this.label_Registertype.Name = "label_Registertype";
            this.label_Registertype.Size = new System.Drawing.Size(70, 13);
            this.label_Registertype.TabIndex = 2;
            this.label_Registertype.Text = "寄存器类型:";
            // 
            // btn_down
            // 
            this.btn_down.Image = ((System.Drawing.Image)(resources.GetObject("btn_down.Image")));
            this.btn_down.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_down.Location = new System.Drawing.Point(108, 201);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(40, 45);
            this.btn_down.TabIndex = 27;
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // chk_HeartBeat
            // 
            this.chk_HeartBeat.AutoSize = true;
            this.chk_HeartBeat.Location = new System.Drawing.Point(416, 118);
            this.chk_HeartBeat.Name = "chk_HeartBeat";
            this.chk_HeartBeat.Size = new System.Drawing.Size(175, 17);
            this.chk_HeartBeat.TabIndex = 23;
            this.chk_HeartBeat.Text = "模块状态标志 I.Data[0](1-255)";
            this.chk_HeartBeat.UseVisualStyleBackColor = true;
            this.chk_HeartBeat.Visible = false;
            // 
            // textBox_DB_rangeW
            // 
            this.textBox_DB_rangeW.Location = new System.Drawing.Point(433, 258);
            this.textBox_DB_rangeW.Name = "textBox_DB_rangeW";
            this.textBox_DB_rangeW.ReadOnly = true;
            this.textBox_DB_rangeW.Size = new System.Drawing.Size(158, 20);
            this.textBox_DB_rangeW.TabIndex = 36;
            this.textBox_DB_rangeW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBox_RegType
            // 
            this.comboBox_RegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RegType.FormattingEnabled = true;
            this.comboBox_RegType.Items.AddRange(new object[] {
            "0xxxx(Coil Status)",
            "1xxxx(Input Status)",
            "3xxxx(Input Register)",
            "4xxxx(Holding Register)"});
            this.comboBox_RegType.Location = new System.Drawing.Point(356, 90);
            this.comboBox_RegType.Name = "comboBox_RegType";
            this.comboBox_RegType.Size = new System.Drawing.Size(141, 21);
            this.comboBox_RegType.TabIndex = 3;
            this.comboBox_RegType.SelectedIndexChanged += new System.EventHandler(this.comboBox_RegType_SelectedIndexChanged);
            this.comboBox_RegType.Leave += new System.EventHandler(this.comboBox_RegType_Leave);
            // 
            // btn_up
            // 
            this.btn_up.Image = ((System.Drawing.Image)(resources.GetObject("btn_up.Image")));
            this.btn_up.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_up.Location = new System.Drawing.Point(108, 156);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(40, 45);
            this.btn_up.TabIndex = 26;
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(154, 118);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(195, 17);
            this.chk_ActiveFlag.TabIndex = 20;
            this.chk_ActiveFlag.Text = "模块使能控制 O.Data[0](>=1使能)";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            this.chk_ActiveFlag.Visible = false;
            this.chk_ActiveFlag.CheckedChanged += new System.EventHandler(this.chk_ActiveFlag_CheckedChanged);
            // 
            // textBox_rangeR
            // 
            this.textBox_rangeR.Location = new System.Drawing.Point(231, 139);
            this.textBox_rangeR.Name = "textBox_rangeR";
            this.textBox_rangeR.ReadOnly = true;
            this.textBox_rangeR.Size = new System.Drawing.Size(128, 20);
            this.textBox_rangeR.TabIndex = 7;
            this.textBox_rangeR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numUD_ActiveIndex
            // 
            this.numUD_ActiveIndex.Location = new System.Drawing.Point(356, 115);
            this.numUD_ActiveIndex.Name = "numUD_ActiveIndex";
            this.numUD_ActiveIndex.Size = new System.Drawing.Size(51, 20);
            this.numUD_ActiveIndex.TabIndex = 21;
            this.numUD_ActiveIndex.Visible = false;
            this.numUD_ActiveIndex.ValueChanged += new System.EventHandler(this.numUD_ActiveIndex_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(149, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "描述：";
            this.label8.Visible = false;
            // 
            // groupBox_Read
            // 
            this.groupBox_Read.Controls.Add(this.groupBox1);
            this.groupBox_Read.Controls.Add(this.label5);
            this.groupBox_Read.Controls.Add(this.groupBox2);
            this.groupBox_Read.Location = new System.Drawing.Point(154, 157);
            this.groupBox_Read.Name = "groupBox_Read";
            this.groupBox_Read.Size = new System.Drawing.Size(437, 93);
            this.groupBox_Read.TabIndex = 28;
            this.groupBox_Read.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numeric_fromR);
            this.groupBox1.Controls.Add(this.label_RsgFrom);
            this.groupBox1.Controls.Add(this.label_size);
            this.groupBox1.Controls.Add(this.numeric_SizeR);
            this.groupBox1.Location = new System.Drawing.Point(6, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 74);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modbus寄存器";
            // 
            // numeric_fromR
            // 
            this.numeric_fromR.Location = new System.Drawing.Point(14, 40);
            this.numeric_fromR.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numeric_fromR.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_fromR.Name = "numeric_fromR";
            this.numeric_fromR.Size = new System.Drawing.Size(80, 20);
            this.numeric_fromR.TabIndex = 15;
            this.numeric_fromR.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_fromR.ValueChanged += new System.EventHandler(this.numeric_from_ValueChanged);
            this.numeric_fromR.Leave += new System.EventHandler(this.numeric_from_Leave);
            // 
            // label_RsgFrom
            // 
            this.label_RsgFrom.AutoSize = true;
            this.label_RsgFrom.Location = new System.Drawing.Point(11, 19);
            this.label_RsgFrom.Name = "label_RsgFrom";
            this.label_RsgFrom.Size = new System.Drawing.Size(91, 13);
            this.label_RsgFrom.TabIndex = 14;
            this.label_RsgFrom.Text = "寄存器起始于：";
            // 
            // label_size
            // 
            this.label_size.AutoSize = true;
            this.label_size.Location = new System.Drawing.Point(152, 19);
            this.label_size.Name = "label_size";
            this.label_size.Size = new System.Drawing.Size(67, 13);
            this.label_size.TabIndex = 4;
            this.label_size.Text = "寄存器个数";
            // 
            // numeric_SizeR
            // 
            this.numeric_SizeR.Location = new System.Drawing.Point(143, 40);
            this.numeric_SizeR.Maximum = new decimal(new int[] { 104, 0, 0, 0 });
            this.numeric_SizeR.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_SizeR.Name = "numeric_SizeR";
            this.numeric_SizeR.Size = new System.Drawing.Size(80, 20);
            this.numeric_SizeR.TabIndex = 5;
            this.numeric_SizeR.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_SizeR.ValueChanged += new System.EventHandler(this.numeric_Size_ValueChanged);
            this.numeric_SizeR.Leave += new System.EventHandler(this.numeric_Size_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(244, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = ">>>";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.numeric_DB_BeginR);
            this.groupBox2.Controls.Add(this.label_TagIO);
            this.groupBox2.Location = new System.Drawing.Point(269, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 74);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tag数组";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Tag数组起始";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(131, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "]";
            // 
            // numeric_DB_BeginR
            // 
            this.numeric_DB_BeginR.Location = new System.Drawing.Point(63, 35);
            this.numeric_DB_BeginR.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numeric_DB_BeginR.Name = "numeric_DB_BeginR";
            this.numeric_DB_BeginR.Size = new System.Drawing.Size(68, 20);
            this.numeric_DB_BeginR.TabIndex = 17;
            this.numeric_DB_BeginR.ValueChanged += new System.EventHandler(this.numeric_DB_Begin_ValueChanged);
            this.numeric_DB_BeginR.Leave += new System.EventHandler(this.numeric_DB_Begin_Leave);
            // 
            // label_TagIO
            // 
            this.label_TagIO.Location = new System.Drawing.Point(21, 37);
            this.label_TagIO.Name = "label_TagIO";
            this.label_TagIO.Size = new System.Drawing.Size(45, 13);
            this.label_TagIO.TabIndex = 19;
            this.label_TagIO.Text = "I1.Data[";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(209, 7);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(131, 20);
            this.textBox_Name.TabIndex = 24;
            this.textBox_Name.Visible = false;
            this.textBox_Name.TextChanged += new System.EventHandler(this.textBox_Name_TextChanged);
            this.textBox_Name.Leave += new System.EventHandler(this.textBox_Name_Leave);
            // 
            // btn_DataFlowR
            // 
            this.btn_DataFlowR.Enabled = false;
            this.btn_DataFlowR.Location = new System.Drawing.Point(365, 138);
            this.btn_DataFlowR.Name = "btn_DataFlowR";
            this.btn_DataFlowR.Size = new System.Drawing.Size(62, 20);
            this.btn_DataFlowR.TabIndex = 2;
            this.btn_DataFlowR.Text = "--->>>";
            this.btn_DataFlowR.UseCompatibleTextRendering = true;
            this.btn_DataFlowR.UseVisualStyleBackColor = true;
            this.btn_DataFlowR.Click += new System.EventHandler(this.btn_DataFlow_Click);
            // 
            // lab_enable
            // 
            this.lab_enable.AutoSize = true;
            this.lab_enable.Location = new System.Drawing.Point(126, 288);
            this.lab_enable.Name = "lab_enable";
            this.lab_enable.Size = new System.Drawing.Size(0, 13);
            this.lab_enable.TabIndex = 22;
            // 
            // textBox_DB_rangeR
            // 
            this.textBox_DB_rangeR.Location = new System.Drawing.Point(433, 139);
            this.textBox_DB_rangeR.Name = "textBox_DB_rangeR";
            this.textBox_DB_rangeR.ReadOnly = true;
            this.textBox_DB_rangeR.Size = new System.Drawing.Size(158, 20);
            this.textBox_DB_rangeR.TabIndex = 19;
            this.textBox_DB_rangeR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_New
            // 
            this.btn_New.Location = new System.Drawing.Point(423, 397);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(85, 25);
            this.btn_New.TabIndex = 3;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // groupBox_Write
            // 
            this.groupBox_Write.Controls.Add(this.groupBox4);
            this.groupBox_Write.Controls.Add(this.label12);
            this.groupBox_Write.Controls.Add(this.groupBox3);
            this.groupBox_Write.Location = new System.Drawing.Point(154, 276);
            this.groupBox_Write.Name = "groupBox_Write";
            this.groupBox_Write.Size = new System.Drawing.Size(441, 92);
            this.groupBox_Write.TabIndex = 28;
            this.groupBox_Write.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numeric_fromW);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.numeric_SizeW);
            this.groupBox4.Location = new System.Drawing.Point(10, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(234, 74);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Modbus寄存器";
            // 
            // numeric_fromW
            // 
            this.numeric_fromW.Location = new System.Drawing.Point(14, 40);
            this.numeric_fromW.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numeric_fromW.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_fromW.Name = "numeric_fromW";
            this.numeric_fromW.Size = new System.Drawing.Size(80, 20);
            this.numeric_fromW.TabIndex = 15;
            this.numeric_fromW.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_fromW.ValueChanged += new System.EventHandler(this.numeric_fromW_ValueChanged);
            this.numeric_fromW.Leave += new System.EventHandler(this.numeric_fromW_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "寄存器起始于：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(152, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "寄存器个数";
            // 
            // numeric_SizeW
            // 
            this.numeric_SizeW.Location = new System.Drawing.Point(143, 40);
            this.numeric_SizeW.Maximum = new decimal(new int[] { 104, 0, 0, 0 });
            this.numeric_SizeW.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_SizeW.Name = "numeric_SizeW";
            this.numeric_SizeW.Size = new System.Drawing.Size(80, 20);
            this.numeric_SizeW.TabIndex = 5;
            this.numeric_SizeW.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_SizeW.ValueChanged += new System.EventHandler(this.numeric_SizeW_ValueChanged);
            this.numeric_SizeW.Leave += new System.EventHandler(this.numeric_SizeW_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(248, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "<<<";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.numeric_DB_BeginW);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(273, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(160, 74);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tag数组";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Tag数组起始";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(131, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "]";
            // 
            // numeric_DB_BeginW
            // 
            this.numeric_DB_BeginW.Location = new System.Drawing.Point(63, 35);
            this.numeric_DB_BeginW.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numeric_DB_BeginW.Name = "numeric_DB_BeginW";
            this.numeric_DB_BeginW.Size = new System.Drawing.Size(68, 20);
            this.numeric_DB_BeginW.TabIndex = 17;
            this.numeric_DB_BeginW.ValueChanged += new System.EventHandler(this.numeric_DB_BeginW_ValueChanged);
            this.numeric_DB_BeginW.Leave += new System.EventHandler(this.numeric_DB_BeginW_Leave);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(15, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "O1.Data[";
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(514, 397);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(83, 25);
            this.btn_Remove.TabIndex = 4;
            this.btn_Remove.Text = "Remove";
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // checkBox_Write
            // 
            this.checkBox_Write.AutoSize = true;
            this.checkBox_Write.Location = new System.Drawing.Point(154, 261);
            this.checkBox_Write.Name = "checkBox_Write";
            this.checkBox_Write.Size = new System.Drawing.Size(76, 17);
            this.checkBox_Write.TabIndex = 33;
            this.checkBox_Write.Text = "写Modbus";
            this.checkBox_Write.UseVisualStyleBackColor = true;
            this.checkBox_Write.CheckedChanged += new System.EventHandler(this.checkBox_Write_CheckedChanged);
            this.checkBox_Write.Leave += new System.EventHandler(this.checkBox_Write_Leave);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(337, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(240, 2);
            this.label4.TabIndex = 19;
            this.label4.Text = "label4";
            // 
            // checkBox_Read
            // 
            this.checkBox_Read.AutoSize = true;
            this.checkBox_Read.Location = new System.Drawing.Point(154, 142);
            this.checkBox_Read.Name = "checkBox_Read";
            this.checkBox_Read.Size = new System.Drawing.Size(76, 17);
            this.checkBox_Read.TabIndex = 32;
            this.checkBox_Read.Text = "读Modbus";
            this.checkBox_Read.UseVisualStyleBackColor = true;
            this.checkBox_Read.CheckedChanged += new System.EventHandler(this.checkBox_Read_CheckedChanged);
            this.checkBox_Read.Leave += new System.EventHandler(this.checkBox_Read_Leave);
            // 
            // comboBox_DataType
            // 
            this.comboBox_DataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataType.Enabled = false;
            this.comboBox_DataType.FormattingEnabled = true;
            this.comboBox_DataType.Items.AddRange(new object[] {
            "SINT",
            "INT",
            "DINT",
            "REAL(ABCD)",
            "REAL(BADC)",
            "REAL(CDAB)",
            "REAL(DCBA)"});
            this.comboBox_DataType.Location = new System.Drawing.Point(455, 7);
            this.comboBox_DataType.Name = "comboBox_DataType";
            this.comboBox_DataType.Size = new System.Drawing.Size(121, 21);
            this.comboBox_DataType.TabIndex = 18;
            this.comboBox_DataType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(373, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Tag数据类型:";
            // 
            // listBox
            // 
            this.listBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(3, 17);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(103, 342);
            this.listBox.TabIndex = 8;
            this.listBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_DrawItem);
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            this.listBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDown);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(65, 3);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(22, 28);
            this.btn_Apply.TabIndex = 13;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(385, 381);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "]";
            // 
            // numeric_DB_cmd8
            // 
            this.numeric_DB_cmd8.Enabled = false;
            this.numeric_DB_cmd8.Location = new System.Drawing.Point(317, 379);
            this.numeric_DB_cmd8.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.numeric_DB_cmd8.Name = "numeric_DB_cmd8";
            this.numeric_DB_cmd8.Size = new System.Drawing.Size(68, 20);
            this.numeric_DB_cmd8.TabIndex = 37;
            this.numeric_DB_cmd8.Leave += new System.EventHandler(this.numeric_DB_cmd8_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(267, 381);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.TabIndex = 38;
            this.label7.Text = "I1.Data[";
            // 
            // checkBox_Cmd8
            // 
            this.checkBox_Cmd8.AutoSize = true;
            this.checkBox_Cmd8.Location = new System.Drawing.Point(154, 380);
            this.checkBox_Cmd8.Name = "checkBox_Cmd8";
            this.checkBox_Cmd8.Size = new System.Drawing.Size(86, 17);
            this.checkBox_Cmd8.TabIndex = 40;
            this.checkBox_Cmd8.Text = "FC08(sub00)";
            this.checkBox_Cmd8.UseVisualStyleBackColor = true;
            this.checkBox_Cmd8.CheckedChanged += new System.EventHandler(this.checkBox_Cmd8_CheckedChanged);
            this.checkBox_Cmd8.Leave += new System.EventHandler(this.checkBox_Cmd8_Leave);
            // 
            // MasterPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_Cmd8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numeric_DB_cmd8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label_Slaveid);
            this.Controls.Add(this.textBox_rangeW);
            this.Controls.Add(this.num_Slaveid);
            this.Controls.Add(this.ipEditBox_Cmd);
            this.Controls.Add(this.btn_DataFlowW);
            this.Controls.Add(this.label_Registertype);
            this.Controls.Add(this.btn_down);
            this.Controls.Add(this.chk_HeartBeat);
            this.Controls.Add(this.textBox_DB_rangeW);
            this.Controls.Add(this.comboBox_RegType);
            this.Controls.Add(this.btn_up);
            this.Controls.Add(this.chk_ActiveFlag);
            this.Controls.Add(this.textBox_rangeR);
            this.Controls.Add(this.numUD_ActiveIndex);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox_Read);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.btn_DataFlowR);
            this.Controls.Add(this.lab_enable);
            this.Controls.Add(this.textBox_DB_rangeR);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.groupBox_Write);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.checkBox_Write);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox_Read);
            this.Controls.Add(this.comboBox_DataType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.btn_Apply);
            this.Name = "MasterPage";
            this.Size = new System.Drawing.Size(600, 434);
            ((System.ComponentModel.ISupportInitialize)(this.num_Slaveid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ActiveIndex)).EndInit();
            this.groupBox_Read.ResumeLayout(false);
            this.groupBox_Read.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_fromR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_SizeR)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_BeginR)).EndInit();
            this.groupBox_Write.ResumeLayout(false);
            this.groupBox_Write.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_fromW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_SizeW)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_BeginW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_DB_cmd8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_RegType;
        private System.Windows.Forms.Label label_Registertype;
        private System.Windows.Forms.NumericUpDown num_Slaveid;
        private System.Windows.Forms.Label label_Slaveid;
        private System.Windows.Forms.Button btn_DataFlowR;
        private System.Windows.Forms.TextBox textBox_rangeR;
        private System.Windows.Forms.NumericUpDown numeric_SizeR;
        private System.Windows.Forms.Label label_size;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.NumericUpDown numeric_fromR;
        private System.Windows.Forms.Label label_RsgFrom;
        private System.Windows.Forms.TextBox textBox_DB_rangeR;
        private System.Windows.Forms.NumericUpDown numeric_DB_BeginR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_DataType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_TagIO;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_HeartBeat;
        private System.Windows.Forms.Label lab_enable;
        private System.Windows.Forms.NumericUpDown numUD_ActiveIndex;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_down;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.Label label9;
        private IPEditBox ipEditBox_Cmd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numeric_DB_BeginW;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numeric_fromW;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numeric_SizeW;
        private System.Windows.Forms.CheckBox checkBox_Read;
        private System.Windows.Forms.GroupBox groupBox_Read;
        private System.Windows.Forms.GroupBox groupBox_Write;
        private System.Windows.Forms.CheckBox checkBox_Write;
        private System.Windows.Forms.TextBox textBox_rangeW;
        private System.Windows.Forms.Button btn_DataFlowW;
        private System.Windows.Forms.TextBox textBox_DB_rangeW;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numeric_DB_cmd8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_Cmd8;
    }
}
