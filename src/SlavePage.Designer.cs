namespace ConfigWizard
{
    partial class SlavePage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupbox_slaveTag = new System.Windows.Forms.GroupBox();
            this.comboBox_TagType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_DB_4x_i = new System.Windows.Forms.TextBox();
            this.num_DBBegin_4x_i = new System.Windows.Forms.NumericUpDown();
            this.num_size_4x_i = new System.Windows.Forms.NumericUpDown();
            this.textBox_4x_i = new System.Windows.Forms.TextBox();
            this.ck_4x_i = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_DB_0x_i = new System.Windows.Forms.TextBox();
            this.num_DBBegin_0x_i = new System.Windows.Forms.NumericUpDown();
            this.num_size_0x_i = new System.Windows.Forms.NumericUpDown();
            this.textBox_0x_i = new System.Windows.Forms.TextBox();
            this.ck_0x_i = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_DB_4x = new System.Windows.Forms.TextBox();
            this.num_DBBegin_4x = new System.Windows.Forms.NumericUpDown();
            this.textBox_DB_3x = new System.Windows.Forms.TextBox();
            this.num_DBBegin_3x = new System.Windows.Forms.NumericUpDown();
            this.textBox_DB_1x = new System.Windows.Forms.TextBox();
            this.num_DBBegin_1x = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_DB_0x = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_DBBegin_0x = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Reg = new System.Windows.Forms.Label();
            this.num_size_4x = new System.Windows.Forms.NumericUpDown();
            this.textBox_4x = new System.Windows.Forms.TextBox();
            this.ck_4x = new System.Windows.Forms.CheckBox();
            this.num_size_3x = new System.Windows.Forms.NumericUpDown();
            this.textBox_3x = new System.Windows.Forms.TextBox();
            this.ck_3x = new System.Windows.Forms.CheckBox();
            this.num_size_1x = new System.Windows.Forms.NumericUpDown();
            this.textBox_1x = new System.Windows.Forms.TextBox();
            this.ck_1x = new System.Windows.Forms.CheckBox();
            this.num_station = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label_station = new System.Windows.Forms.Label();
            this.num_size_0x = new System.Windows.Forms.NumericUpDown();
            this.textBox_0x = new System.Windows.Forms.TextBox();
            this.label_Size = new System.Windows.Forms.Label();
            this.label_Range = new System.Windows.Forms.Label();
            this.ck_0x = new System.Windows.Forms.CheckBox();
            this.numUD_ActiveIndex = new System.Windows.Forms.NumericUpDown();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.chk_HeartBeat = new System.Windows.Forms.CheckBox();
            this.groupbox_slaveTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_4x_i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_4x_i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_0x_i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_0x_i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_4x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_3x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_1x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_0x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_4x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_3x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_1x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_station)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_0x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ActiveIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // groupbox_slaveTag
            // 
            this.groupbox_slaveTag.Controls.Add(this.comboBox_TagType);
            this.groupbox_slaveTag.Controls.Add(this.label11);
            this.groupbox_slaveTag.Controls.Add(this.label10);
            this.groupbox_slaveTag.Controls.Add(this.label9);
            this.groupbox_slaveTag.Controls.Add(this.label7);
            this.groupbox_slaveTag.Controls.Add(this.label8);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_4x_i);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_4x_i);
            this.groupbox_slaveTag.Controls.Add(this.num_size_4x_i);
            this.groupbox_slaveTag.Controls.Add(this.textBox_4x_i);
            this.groupbox_slaveTag.Controls.Add(this.ck_4x_i);
            this.groupbox_slaveTag.Controls.Add(this.label6);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_0x_i);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_0x_i);
            this.groupbox_slaveTag.Controls.Add(this.num_size_0x_i);
            this.groupbox_slaveTag.Controls.Add(this.textBox_0x_i);
            this.groupbox_slaveTag.Controls.Add(this.ck_0x_i);
            this.groupbox_slaveTag.Controls.Add(this.label5);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_4x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_4x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_3x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_3x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_1x);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_1x);
            this.groupbox_slaveTag.Controls.Add(this.label4);
            this.groupbox_slaveTag.Controls.Add(this.textBox_DB_0x);
            this.groupbox_slaveTag.Controls.Add(this.label3);
            this.groupbox_slaveTag.Controls.Add(this.num_DBBegin_0x);
            this.groupbox_slaveTag.Controls.Add(this.label1);
            this.groupbox_slaveTag.Controls.Add(this.label_Reg);
            this.groupbox_slaveTag.Controls.Add(this.num_size_4x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_4x);
            this.groupbox_slaveTag.Controls.Add(this.ck_4x);
            this.groupbox_slaveTag.Controls.Add(this.num_size_3x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_3x);
            this.groupbox_slaveTag.Controls.Add(this.ck_3x);
            this.groupbox_slaveTag.Controls.Add(this.num_size_1x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_1x);
            this.groupbox_slaveTag.Controls.Add(this.ck_1x);
            this.groupbox_slaveTag.Controls.Add(this.num_station);
            this.groupbox_slaveTag.Controls.Add(this.label2);
            this.groupbox_slaveTag.Controls.Add(this.label_station);
            this.groupbox_slaveTag.Controls.Add(this.num_size_0x);
            this.groupbox_slaveTag.Controls.Add(this.textBox_0x);
            this.groupbox_slaveTag.Controls.Add(this.label_Size);
            this.groupbox_slaveTag.Controls.Add(this.label_Range);
            this.groupbox_slaveTag.Controls.Add(this.ck_0x);
            this.groupbox_slaveTag.Location = new System.Drawing.Point(5, 4);
            this.groupbox_slaveTag.Name = "groupbox_slaveTag";
            this.groupbox_slaveTag.Size = new System.Drawing.Size(592, 281);
            this.groupbox_slaveTag.TabIndex = 1;
            this.groupbox_slaveTag.TabStop = false;
            this.groupbox_slaveTag.Text = "Slave Register Define";
            // 
            // comboBox_TagType
            // 
            this.comboBox_TagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TagType.Enabled = false;
            this.comboBox_TagType.FormattingEnabled = true;
            this.comboBox_TagType.Items.AddRange(new object[] {
            "SINT",
            "INT",
            "DINT",
            "REAL(ABCD)",
            "REAL(BADC)",
            "REAL(CDAB)",
            "REAL(DCBA)"});
            this.comboBox_TagType.Location = new System.Drawing.Point(455, 23);
            this.comboBox_TagType.Name = "comboBox_TagType";
            this.comboBox_TagType.Size = new System.Drawing.Size(121, 21);
            this.comboBox_TagType.TabIndex = 57;
            this.comboBox_TagType.SelectedIndexChanged += new System.EventHandler(this.comboBox_TagType_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(366, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 13);
            this.label11.TabIndex = 56;
            this.label11.Text = "Tag数据类型:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(263, 223);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 55;
            this.label10.Text = "Modbus <- PLC";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(263, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 54;
            this.label9.Text = "Modbus -> PLC";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(263, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = "Modbus <- PLC";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(263, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Modbus <- PLC";
            // 
            // textBox_DB_4x_i
            // 
            this.textBox_DB_4x_i.Location = new System.Drawing.Point(430, 252);
            this.textBox_DB_4x_i.Name = "textBox_DB_4x_i";
            this.textBox_DB_4x_i.ReadOnly = true;
            this.textBox_DB_4x_i.Size = new System.Drawing.Size(156, 20);
            this.textBox_DB_4x_i.TabIndex = 51;
            this.textBox_DB_4x_i.Text = "I1.Data[0] - I1.Data[0]";
            this.textBox_DB_4x_i.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_4x_i
            // 
            this.num_DBBegin_4x_i.Location = new System.Drawing.Point(366, 252);
            this.num_DBBegin_4x_i.Maximum = new decimal(new int[] {
            207,
            0,
            0,
            0});
            this.num_DBBegin_4x_i.Name = "num_DBBegin_4x_i";
            this.num_DBBegin_4x_i.Size = new System.Drawing.Size(58, 20);
            this.num_DBBegin_4x_i.TabIndex = 50;
            this.num_DBBegin_4x_i.ValueChanged += new System.EventHandler(this.num_DBBegin_4x_i_ValueChanged);
            // 
            // num_size_4x_i
            // 
            this.num_size_4x_i.Location = new System.Drawing.Point(180, 252);
            this.num_size_4x_i.Maximum = new decimal(new int[] {
            248,
            0,
            0,
            0});
            this.num_size_4x_i.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_4x_i.Name = "num_size_4x_i";
            this.num_size_4x_i.Size = new System.Drawing.Size(58, 20);
            this.num_size_4x_i.TabIndex = 48;
            this.num_size_4x_i.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_4x_i.ValueChanged += new System.EventHandler(this.num_size_4x_i_ValueChanged);
            // 
            // textBox_4x_i
            // 
            this.textBox_4x_i.Location = new System.Drawing.Point(76, 252);
            this.textBox_4x_i.Name = "textBox_4x_i";
            this.textBox_4x_i.ReadOnly = true;
            this.textBox_4x_i.Size = new System.Drawing.Size(98, 20);
            this.textBox_4x_i.TabIndex = 47;
            this.textBox_4x_i.Text = "401001 - 401001";
            this.textBox_4x_i.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_4x_i
            // 
            this.ck_4x_i.AutoSize = true;
            this.ck_4x_i.Location = new System.Drawing.Point(15, 254);
            this.ck_4x_i.Name = "ck_4x_i";
            this.ck_4x_i.Size = new System.Drawing.Size(63, 17);
            this.ck_4x_i.TabIndex = 46;
            this.ck_4x_i.Text = "0XXXX:";
            this.ck_4x_i.UseVisualStyleBackColor = true;
            this.ck_4x_i.CheckedChanged += new System.EventHandler(this.ck_4x_i_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(263, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Modbus -> PLC";
            // 
            // textBox_DB_0x_i
            // 
            this.textBox_DB_0x_i.Location = new System.Drawing.Point(430, 120);
            this.textBox_DB_0x_i.Name = "textBox_DB_0x_i";
            this.textBox_DB_0x_i.ReadOnly = true;
            this.textBox_DB_0x_i.Size = new System.Drawing.Size(156, 20);
            this.textBox_DB_0x_i.TabIndex = 44;
            this.textBox_DB_0x_i.Text = "I1.Data[0] - I1.Data[0]";
            this.textBox_DB_0x_i.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_0x_i
            // 
            this.num_DBBegin_0x_i.Location = new System.Drawing.Point(366, 120);
            this.num_DBBegin_0x_i.Maximum = new decimal(new int[] {
            207,
            0,
            0,
            0});
            this.num_DBBegin_0x_i.Name = "num_DBBegin_0x_i";
            this.num_DBBegin_0x_i.Size = new System.Drawing.Size(58, 20);
            this.num_DBBegin_0x_i.TabIndex = 43;
            this.num_DBBegin_0x_i.ValueChanged += new System.EventHandler(this.num_DBBegin_0x_i_ValueChanged);
            // 
            // num_size_0x_i
            // 
            this.num_size_0x_i.Location = new System.Drawing.Point(180, 120);
            this.num_size_0x_i.Maximum = new decimal(new int[] {
            3968,
            0,
            0,
            0});
            this.num_size_0x_i.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_0x_i.Name = "num_size_0x_i";
            this.num_size_0x_i.Size = new System.Drawing.Size(58, 20);
            this.num_size_0x_i.TabIndex = 42;
            this.num_size_0x_i.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_0x_i.ValueChanged += new System.EventHandler(this.num_size_0x_i_ValueChanged);
            // 
            // textBox_0x_i
            // 
            this.textBox_0x_i.Location = new System.Drawing.Point(76, 120);
            this.textBox_0x_i.Name = "textBox_0x_i";
            this.textBox_0x_i.ReadOnly = true;
            this.textBox_0x_i.Size = new System.Drawing.Size(98, 20);
            this.textBox_0x_i.TabIndex = 41;
            this.textBox_0x_i.Text = "004001 - 004001";
            this.textBox_0x_i.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_0x_i
            // 
            this.ck_0x_i.AutoSize = true;
            this.ck_0x_i.Location = new System.Drawing.Point(15, 122);
            this.ck_0x_i.Name = "ck_0x_i";
            this.ck_0x_i.Size = new System.Drawing.Size(63, 17);
            this.ck_0x_i.TabIndex = 40;
            this.ck_0x_i.Text = "0XXXX:";
            this.ck_0x_i.UseVisualStyleBackColor = true;
            this.ck_0x_i.CheckedChanged += new System.EventHandler(this.ck_0x_i_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(263, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "Modbus <- PLC";
            // 
            // textBox_DB_4x
            // 
            this.textBox_DB_4x.Location = new System.Drawing.Point(430, 219);
            this.textBox_DB_4x.Name = "textBox_DB_4x";
            this.textBox_DB_4x.ReadOnly = true;
            this.textBox_DB_4x.Size = new System.Drawing.Size(156, 20);
            this.textBox_DB_4x.TabIndex = 38;
            this.textBox_DB_4x.Text = "O1.Data[0] - O1.Data[0]";
            this.textBox_DB_4x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_4x
            // 
            this.num_DBBegin_4x.Location = new System.Drawing.Point(366, 219);
            this.num_DBBegin_4x.Maximum = new decimal(new int[] {
            207,
            0,
            0,
            0});
            this.num_DBBegin_4x.Name = "num_DBBegin_4x";
            this.num_DBBegin_4x.Size = new System.Drawing.Size(58, 20);
            this.num_DBBegin_4x.TabIndex = 37;
            this.num_DBBegin_4x.ValueChanged += new System.EventHandler(this.num_DBBegin_4x_ValueChanged);
            // 
            // textBox_DB_3x
            // 
            this.textBox_DB_3x.Location = new System.Drawing.Point(430, 186);
            this.textBox_DB_3x.Name = "textBox_DB_3x";
            this.textBox_DB_3x.ReadOnly = true;
            this.textBox_DB_3x.Size = new System.Drawing.Size(156, 20);
            this.textBox_DB_3x.TabIndex = 35;
            this.textBox_DB_3x.Text = "O1.Data[0] - O1.Data[0]";
            this.textBox_DB_3x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_3x
            // 
            this.num_DBBegin_3x.Location = new System.Drawing.Point(366, 186);
            this.num_DBBegin_3x.Maximum = new decimal(new int[] {
            207,
            0,
            0,
            0});
            this.num_DBBegin_3x.Name = "num_DBBegin_3x";
            this.num_DBBegin_3x.Size = new System.Drawing.Size(58, 20);
            this.num_DBBegin_3x.TabIndex = 34;
            this.num_DBBegin_3x.ValueChanged += new System.EventHandler(this.num_DBBegin_3x_ValueChanged);
            // 
            // textBox_DB_1x
            // 
            this.textBox_DB_1x.Location = new System.Drawing.Point(430, 153);
            this.textBox_DB_1x.Name = "textBox_DB_1x";
            this.textBox_DB_1x.ReadOnly = true;
            this.textBox_DB_1x.Size = new System.Drawing.Size(156, 20);
            this.textBox_DB_1x.TabIndex = 32;
            this.textBox_DB_1x.Text = "O1.Data[0] - O1.Data[0]";
            this.textBox_DB_1x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // num_DBBegin_1x
            // 
            this.num_DBBegin_1x.Location = new System.Drawing.Point(366, 153);
            this.num_DBBegin_1x.Maximum = new decimal(new int[] {
            207,
            0,
            0,
            0});
            this.num_DBBegin_1x.Name = "num_DBBegin_1x";
            this.num_DBBegin_1x.Size = new System.Drawing.Size(58, 20);
            this.num_DBBegin_1x.TabIndex = 31;
            this.num_DBBegin_1x.ValueChanged += new System.EventHandler(this.num_DBBegin_1x_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(441, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "对应Tag";
            // 
            // textBox_DB_0x
            // 
            this.textBox_DB_0x.Location = new System.Drawing.Point(430, 87);
            this.textBox_DB_0x.Name = "textBox_DB_0x";
            this.textBox_DB_0x.ReadOnly = true;
            this.textBox_DB_0x.Size = new System.Drawing.Size(156, 20);
            this.textBox_DB_0x.TabIndex = 28;
            this.textBox_DB_0x.Text = "O1.Data[0] - O1.Data[0]";
            this.textBox_DB_0x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "起始字节";
            // 
            // num_DBBegin_0x
            // 
            this.num_DBBegin_0x.Location = new System.Drawing.Point(366, 87);
            this.num_DBBegin_0x.Maximum = new decimal(new int[] {
            207,
            0,
            0,
            0});
            this.num_DBBegin_0x.Name = "num_DBBegin_0x";
            this.num_DBBegin_0x.Size = new System.Drawing.Size(58, 20);
            this.num_DBBegin_0x.TabIndex = 26;
            this.num_DBBegin_0x.ValueChanged += new System.EventHandler(this.num_DBBegin_0x_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "数据流";
            // 
            // label_Reg
            // 
            this.label_Reg.AutoSize = true;
            this.label_Reg.Location = new System.Drawing.Point(15, 63);
            this.label_Reg.Name = "label_Reg";
            this.label_Reg.Size = new System.Drawing.Size(46, 13);
            this.label_Reg.TabIndex = 23;
            this.label_Reg.Text = "Register";
            // 
            // num_size_4x
            // 
            this.num_size_4x.Location = new System.Drawing.Point(180, 219);
            this.num_size_4x.Maximum = new decimal(new int[] {
            248,
            0,
            0,
            0});
            this.num_size_4x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_4x.Name = "num_size_4x";
            this.num_size_4x.Size = new System.Drawing.Size(58, 20);
            this.num_size_4x.TabIndex = 16;
            this.num_size_4x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_4x.ValueChanged += new System.EventHandler(this.num_size_4x_ValueChanged);
            // 
            // textBox_4x
            // 
            this.textBox_4x.Location = new System.Drawing.Point(76, 219);
            this.textBox_4x.Name = "textBox_4x";
            this.textBox_4x.ReadOnly = true;
            this.textBox_4x.Size = new System.Drawing.Size(98, 20);
            this.textBox_4x.TabIndex = 15;
            this.textBox_4x.Text = "400001 - 400001";
            this.textBox_4x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_4x
            // 
            this.ck_4x.AutoSize = true;
            this.ck_4x.Location = new System.Drawing.Point(15, 221);
            this.ck_4x.Name = "ck_4x";
            this.ck_4x.Size = new System.Drawing.Size(63, 17);
            this.ck_4x.TabIndex = 14;
            this.ck_4x.Text = "0XXXX:";
            this.ck_4x.UseVisualStyleBackColor = true;
            this.ck_4x.CheckedChanged += new System.EventHandler(this.ck_4x_CheckedChanged);
            // 
            // num_size_3x
            // 
            this.num_size_3x.Location = new System.Drawing.Point(180, 186);
            this.num_size_3x.Maximum = new decimal(new int[] {
            248,
            0,
            0,
            0});
            this.num_size_3x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_3x.Name = "num_size_3x";
            this.num_size_3x.Size = new System.Drawing.Size(58, 20);
            this.num_size_3x.TabIndex = 13;
            this.num_size_3x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_3x.ValueChanged += new System.EventHandler(this.num_size_3x_ValueChanged);
            // 
            // textBox_3x
            // 
            this.textBox_3x.Location = new System.Drawing.Point(76, 186);
            this.textBox_3x.Name = "textBox_3x";
            this.textBox_3x.ReadOnly = true;
            this.textBox_3x.Size = new System.Drawing.Size(98, 20);
            this.textBox_3x.TabIndex = 12;
            this.textBox_3x.Text = "300001 - 300001";
            this.textBox_3x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_3x
            // 
            this.ck_3x.AutoSize = true;
            this.ck_3x.Location = new System.Drawing.Point(15, 188);
            this.ck_3x.Name = "ck_3x";
            this.ck_3x.Size = new System.Drawing.Size(63, 17);
            this.ck_3x.TabIndex = 11;
            this.ck_3x.Text = "0XXXX:";
            this.ck_3x.UseVisualStyleBackColor = true;
            this.ck_3x.CheckedChanged += new System.EventHandler(this.ck_3x_CheckedChanged);
            // 
            // num_size_1x
            // 
            this.num_size_1x.Location = new System.Drawing.Point(180, 153);
            this.num_size_1x.Maximum = new decimal(new int[] {
            3968,
            0,
            0,
            0});
            this.num_size_1x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_1x.Name = "num_size_1x";
            this.num_size_1x.Size = new System.Drawing.Size(58, 20);
            this.num_size_1x.TabIndex = 10;
            this.num_size_1x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_1x.ValueChanged += new System.EventHandler(this.num_size_1x_ValueChanged);
            // 
            // textBox_1x
            // 
            this.textBox_1x.Location = new System.Drawing.Point(76, 153);
            this.textBox_1x.Name = "textBox_1x";
            this.textBox_1x.ReadOnly = true;
            this.textBox_1x.Size = new System.Drawing.Size(98, 20);
            this.textBox_1x.TabIndex = 9;
            this.textBox_1x.Text = "100001 - 100001";
            this.textBox_1x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_1x
            // 
            this.ck_1x.AutoSize = true;
            this.ck_1x.Location = new System.Drawing.Point(15, 155);
            this.ck_1x.Name = "ck_1x";
            this.ck_1x.Size = new System.Drawing.Size(63, 17);
            this.ck_1x.TabIndex = 8;
            this.ck_1x.Text = "0XXXX:";
            this.ck_1x.UseVisualStyleBackColor = true;
            this.ck_1x.CheckedChanged += new System.EventHandler(this.ck_1x_CheckedChanged);
            // 
            // num_station
            // 
            this.num_station.Location = new System.Drawing.Point(130, 24);
            this.num_station.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.num_station.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_station.Name = "num_station";
            this.num_station.Size = new System.Drawing.Size(95, 20);
            this.num_station.TabIndex = 7;
            this.num_station.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(250, 2);
            this.label2.TabIndex = 6;
            this.label2.Text = "label2";
            // 
            // label_station
            // 
            this.label_station.AutoSize = true;
            this.label_station.Location = new System.Drawing.Point(12, 26);
            this.label_station.Name = "label_station";
            this.label_station.Size = new System.Drawing.Size(58, 13);
            this.label_station.TabIndex = 5;
            this.label_station.Text = "从站地址:";
            // 
            // num_size_0x
            // 
            this.num_size_0x.Location = new System.Drawing.Point(180, 87);
            this.num_size_0x.Maximum = new decimal(new int[] {
            3968,
            0,
            0,
            0});
            this.num_size_0x.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_0x.Name = "num_size_0x";
            this.num_size_0x.Size = new System.Drawing.Size(58, 20);
            this.num_size_0x.TabIndex = 4;
            this.num_size_0x.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_size_0x.ValueChanged += new System.EventHandler(this.num_size_0x_ValueChanged);
            // 
            // textBox_0x
            // 
            this.textBox_0x.Location = new System.Drawing.Point(76, 87);
            this.textBox_0x.Name = "textBox_0x";
            this.textBox_0x.ReadOnly = true;
            this.textBox_0x.Size = new System.Drawing.Size(98, 20);
            this.textBox_0x.TabIndex = 3;
            this.textBox_0x.Text = "000001 - 000001";
            this.textBox_0x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Size
            // 
            this.label_Size.AutoSize = true;
            this.label_Size.Location = new System.Drawing.Point(180, 63);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(27, 13);
            this.label_Size.TabIndex = 2;
            this.label_Size.Text = "Size";
            // 
            // label_Range
            // 
            this.label_Range.AutoSize = true;
            this.label_Range.Location = new System.Drawing.Point(80, 63);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(39, 13);
            this.label_Range.TabIndex = 1;
            this.label_Range.Text = "Range";
            // 
            // ck_0x
            // 
            this.ck_0x.AutoSize = true;
            this.ck_0x.Location = new System.Drawing.Point(15, 89);
            this.ck_0x.Name = "ck_0x";
            this.ck_0x.Size = new System.Drawing.Size(63, 17);
            this.ck_0x.TabIndex = 0;
            this.ck_0x.Text = "0XXXX:";
            this.ck_0x.UseVisualStyleBackColor = true;
            this.ck_0x.CheckedChanged += new System.EventHandler(this.ck_0x_CheckedChanged);
            // 
            // numUD_ActiveIndex
            // 
            this.numUD_ActiveIndex.Location = new System.Drawing.Point(237, 290);
            this.numUD_ActiveIndex.Maximum = new decimal(new int[] {
            496,
            0,
            0,
            0});
            this.numUD_ActiveIndex.Name = "numUD_ActiveIndex";
            this.numUD_ActiveIndex.Size = new System.Drawing.Size(51, 20);
            this.numUD_ActiveIndex.TabIndex = 8;
            this.numUD_ActiveIndex.Visible = false;
            this.numUD_ActiveIndex.ValueChanged += new System.EventHandler(this.numUD_ActiveIndex_ValueChanged);
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(20, 292);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(195, 17);
            this.chk_ActiveFlag.TabIndex = 7;
            this.chk_ActiveFlag.Text = "模块使能控制 O.Data[0](>=1使能)";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            this.chk_ActiveFlag.Visible = false;
            this.chk_ActiveFlag.CheckedChanged += new System.EventHandler(this.chk_ActiveFlag_CheckedChanged);
            // 
            // chk_HeartBeat
            // 
            this.chk_HeartBeat.AutoSize = true;
            this.chk_HeartBeat.Location = new System.Drawing.Point(396, 291);
            this.chk_HeartBeat.Name = "chk_HeartBeat";
            this.chk_HeartBeat.Size = new System.Drawing.Size(175, 17);
            this.chk_HeartBeat.TabIndex = 10;
            this.chk_HeartBeat.Text = "模块状态标志 I.Data[0](1-255)";
            this.chk_HeartBeat.UseVisualStyleBackColor = true;
            this.chk_HeartBeat.Visible = false;
            // 
            // SlavePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_HeartBeat);
            this.Controls.Add(this.numUD_ActiveIndex);
            this.Controls.Add(this.chk_ActiveFlag);
            this.Controls.Add(this.groupbox_slaveTag);
            this.Name = "SlavePage";
            this.Size = new System.Drawing.Size(604, 318);
            this.groupbox_slaveTag.ResumeLayout(false);
            this.groupbox_slaveTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_4x_i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_4x_i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_0x_i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_0x_i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_4x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_3x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_1x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DBBegin_0x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_4x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_3x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_1x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_station)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_size_0x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ActiveIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupbox_slaveTag;
        private System.Windows.Forms.NumericUpDown num_size_0x;
        private System.Windows.Forms.TextBox textBox_0x;
        private System.Windows.Forms.Label label_Size;
        private System.Windows.Forms.Label label_Range;
        private System.Windows.Forms.CheckBox ck_0x;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_station;
        private System.Windows.Forms.NumericUpDown num_station;
        private System.Windows.Forms.Label label_Reg;
        private System.Windows.Forms.NumericUpDown num_size_4x;
        private System.Windows.Forms.TextBox textBox_4x;
        private System.Windows.Forms.CheckBox ck_4x;
        private System.Windows.Forms.NumericUpDown num_size_3x;
        private System.Windows.Forms.TextBox textBox_3x;
        private System.Windows.Forms.CheckBox ck_3x;
        private System.Windows.Forms.NumericUpDown num_size_1x;
        private System.Windows.Forms.TextBox textBox_1x;
        private System.Windows.Forms.CheckBox ck_1x;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_DB_0x;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_DBBegin_0x;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_DB_4x;
        private System.Windows.Forms.NumericUpDown num_DBBegin_4x;
        private System.Windows.Forms.TextBox textBox_DB_3x;
        private System.Windows.Forms.NumericUpDown num_DBBegin_3x;
        private System.Windows.Forms.TextBox textBox_DB_1x;
        private System.Windows.Forms.NumericUpDown num_DBBegin_1x;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_DB_0x_i;
        private System.Windows.Forms.NumericUpDown num_DBBegin_0x_i;
        private System.Windows.Forms.NumericUpDown num_size_0x_i;
        private System.Windows.Forms.TextBox textBox_0x_i;
        private System.Windows.Forms.CheckBox ck_0x_i;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_DB_4x_i;
        private System.Windows.Forms.NumericUpDown num_DBBegin_4x_i;
        private System.Windows.Forms.NumericUpDown num_size_4x_i;
        private System.Windows.Forms.TextBox textBox_4x_i;
        private System.Windows.Forms.CheckBox ck_4x_i;
        private System.Windows.Forms.ComboBox comboBox_TagType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numUD_ActiveIndex;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.CheckBox chk_HeartBeat;
    }
}
