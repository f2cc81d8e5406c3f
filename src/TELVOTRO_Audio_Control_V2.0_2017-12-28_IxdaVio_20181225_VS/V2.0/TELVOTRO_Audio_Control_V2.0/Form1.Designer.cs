namespace KT0646_KT0656控制程序
{
    partial class Form1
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pC设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设备PCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cb_even = new System.Windows.Forms.ComboBox();
            this.cb_odd = new System.Windows.Forms.ComboBox();
            this.cb_drive = new System.Windows.Forms.ComboBox();
            this.cb_tune = new System.Windows.Forms.ComboBox();
            this.cb_exciternum = new System.Windows.Forms.ComboBox();
            this.cb_echonum = new System.Windows.Forms.ComboBox();
            this.cb_eqnum = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_eq_clear = new System.Windows.Forms.Button();
            this.cb_eqflag = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_noctave = new System.Windows.Forms.ComboBox();
            this.cb_fnotch = new System.Windows.Forms.ComboBox();
            this.cb_squeal = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_vol_r_a = new System.Windows.Forms.Button();
            this.btn_vol_r_r = new System.Windows.Forms.Button();
            this.tb_vol_r = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_vol_l_r = new System.Windows.Forms.Button();
            this.btn_vol_l_a = new System.Windows.Forms.Button();
            this.tb_vol_l = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_echo_ratio = new System.Windows.Forms.ComboBox();
            this.cb_echo_delay = new System.Windows.Forms.ComboBox();
            this.cb_echoflag = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_exciterflag = new System.Windows.Forms.CheckBox();
            this.EQ_4K = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_2K5 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_1K6 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_1K = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_16K = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_6K3 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_63Hz = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_100 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_160 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_250 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_400 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_10k = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_630 = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_40Hz = new KT0646_KT0656控制程序.EQ_Bar();
            this.EQ_25Hz = new KT0646_KT0656控制程序.EQ_Bar();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sp
            // 
            this.sp.BaudRate = 115200;
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.操作ToolStripMenuItem,
            this.linkToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(874, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.文件ToolStripMenuItem.Text = "File";
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.打开ToolStripMenuItem.Text = "Open";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.保存ToolStripMenuItem.Text = "Save";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItem2.Text = "---";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.退出ToolStripMenuItem.Text = "Exit";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pC设备ToolStripMenuItem,
            this.设备PCToolStripMenuItem});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(63, 21);
            this.操作ToolStripMenuItem.Text = "Control";
            // 
            // pC设备ToolStripMenuItem
            // 
            this.pC设备ToolStripMenuItem.Name = "pC设备ToolStripMenuItem";
            this.pC设备ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.pC设备ToolStripMenuItem.Text = "Save->device";
            this.pC设备ToolStripMenuItem.Click += new System.EventHandler(this.pC设备ToolStripMenuItem_Click);
            // 
            // 设备PCToolStripMenuItem
            // 
            this.设备PCToolStripMenuItem.Name = "设备PCToolStripMenuItem";
            this.设备PCToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.设备PCToolStripMenuItem.Text = "Reload Factory";
            this.设备PCToolStripMenuItem.Click += new System.EventHandler(this.设备PCToolStripMenuItem_Click);
            // 
            // linkToolStripMenuItem
            // 
            this.linkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkDeviceToolStripMenuItem});
            this.linkToolStripMenuItem.Name = "linkToolStripMenuItem";
            this.linkToolStripMenuItem.Size = new System.Drawing.Size(43, 21);
            this.linkToolStripMenuItem.Text = "Link";
            // 
            // linkDeviceToolStripMenuItem
            // 
            this.linkDeviceToolStripMenuItem.Name = "linkDeviceToolStripMenuItem";
            this.linkDeviceToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.linkDeviceToolStripMenuItem.Text = "link device";
            this.linkDeviceToolStripMenuItem.Click += new System.EventHandler(this.LinkDeviceToolStripMenuItem_Click);
            // 
            // cb_even
            // 
            this.cb_even.BackColor = System.Drawing.Color.Black;
            this.cb_even.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_even.FormattingEnabled = true;
            this.cb_even.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cb_even.Location = new System.Drawing.Point(58, 132);
            this.cb_even.Name = "cb_even";
            this.cb_even.Size = new System.Drawing.Size(81, 20);
            this.cb_even.TabIndex = 14;
            this.toolTip1.SetToolTip(this.cb_even, "偶次激励衰减量");
            this.cb_even.SelectedIndexChanged += new System.EventHandler(this.Cb_even_SelectedIndexChanged);
            // 
            // cb_odd
            // 
            this.cb_odd.BackColor = System.Drawing.Color.Black;
            this.cb_odd.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_odd.FormattingEnabled = true;
            this.cb_odd.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cb_odd.Location = new System.Drawing.Point(58, 106);
            this.cb_odd.Name = "cb_odd";
            this.cb_odd.Size = new System.Drawing.Size(81, 20);
            this.cb_odd.TabIndex = 13;
            this.toolTip1.SetToolTip(this.cb_odd, "奇次激励衰减量");
            this.cb_odd.SelectedIndexChanged += new System.EventHandler(this.Cb_odd_SelectedIndexChanged);
            // 
            // cb_drive
            // 
            this.cb_drive.BackColor = System.Drawing.Color.Black;
            this.cb_drive.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_drive.FormattingEnabled = true;
            this.cb_drive.Items.AddRange(new object[] {
            "0dB",
            "3.5dB",
            "6dB",
            "9dB",
            "12dB",
            "15dB"});
            this.cb_drive.Location = new System.Drawing.Point(58, 81);
            this.cb_drive.Name = "cb_drive";
            this.cb_drive.Size = new System.Drawing.Size(81, 20);
            this.cb_drive.TabIndex = 10;
            this.toolTip1.SetToolTip(this.cb_drive, "激励剩余增益");
            this.cb_drive.SelectedIndexChanged += new System.EventHandler(this.Cb_drive_SelectedIndexChanged);
            // 
            // cb_tune
            // 
            this.cb_tune.BackColor = System.Drawing.Color.Black;
            this.cb_tune.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_tune.FormattingEnabled = true;
            this.cb_tune.Items.AddRange(new object[] {
            "600Hz",
            "1KHz",
            "2KHz",
            "3.8KHz"});
            this.cb_tune.Location = new System.Drawing.Point(58, 51);
            this.cb_tune.Name = "cb_tune";
            this.cb_tune.Size = new System.Drawing.Size(81, 20);
            this.cb_tune.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cb_tune, "激励起始频率");
            this.cb_tune.SelectedIndexChanged += new System.EventHandler(this.Cb_tune_SelectedIndexChanged);
            // 
            // cb_exciternum
            // 
            this.cb_exciternum.BackColor = System.Drawing.Color.Black;
            this.cb_exciternum.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_exciternum.FormattingEnabled = true;
            this.cb_exciternum.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cb_exciternum.Location = new System.Drawing.Point(57, 23);
            this.cb_exciternum.Name = "cb_exciternum";
            this.cb_exciternum.Size = new System.Drawing.Size(82, 20);
            this.cb_exciternum.TabIndex = 17;
            this.toolTip1.SetToolTip(this.cb_exciternum, "激励模式");
            this.cb_exciternum.SelectedIndexChanged += new System.EventHandler(this.Cb_exciternum_SelectedIndexChanged);
            // 
            // cb_echonum
            // 
            this.cb_echonum.BackColor = System.Drawing.Color.Black;
            this.cb_echonum.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_echonum.FormattingEnabled = true;
            this.cb_echonum.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cb_echonum.Location = new System.Drawing.Point(54, 21);
            this.cb_echonum.Name = "cb_echonum";
            this.cb_echonum.Size = new System.Drawing.Size(82, 20);
            this.cb_echonum.TabIndex = 19;
            this.toolTip1.SetToolTip(this.cb_echonum, "回声模式");
            this.cb_echonum.SelectedIndexChanged += new System.EventHandler(this.Cb_echonum_SelectedIndexChanged);
            // 
            // cb_eqnum
            // 
            this.cb_eqnum.BackColor = System.Drawing.Color.Black;
            this.cb_eqnum.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_eqnum.FormattingEnabled = true;
            this.cb_eqnum.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cb_eqnum.Location = new System.Drawing.Point(54, 19);
            this.cb_eqnum.Name = "cb_eqnum";
            this.cb_eqnum.Size = new System.Drawing.Size(82, 20);
            this.cb_eqnum.TabIndex = 21;
            this.toolTip1.SetToolTip(this.cb_eqnum, "回声模式");
            this.cb_eqnum.SelectedIndexChanged += new System.EventHandler(this.Cb_eqnum_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cb_eqnum);
            this.groupBox2.Controls.Add(this.btn_eq_clear);
            this.groupBox2.Controls.Add(this.cb_eqflag);
            this.groupBox2.Controls.Add(this.EQ_4K);
            this.groupBox2.Controls.Add(this.EQ_2K5);
            this.groupBox2.Controls.Add(this.EQ_1K6);
            this.groupBox2.Controls.Add(this.EQ_1K);
            this.groupBox2.Controls.Add(this.EQ_16K);
            this.groupBox2.Controls.Add(this.EQ_6K3);
            this.groupBox2.Controls.Add(this.EQ_63Hz);
            this.groupBox2.Controls.Add(this.EQ_100);
            this.groupBox2.Controls.Add(this.EQ_160);
            this.groupBox2.Controls.Add(this.EQ_250);
            this.groupBox2.Controls.Add(this.EQ_400);
            this.groupBox2.Controls.Add(this.EQ_10k);
            this.groupBox2.Controls.Add(this.EQ_630);
            this.groupBox2.Controls.Add(this.EQ_40Hz);
            this.groupBox2.Controls.Add(this.EQ_25Hz);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox2.Location = new System.Drawing.Point(12, 239);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(853, 322);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "EQ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "Mode:";
            // 
            // btn_eq_clear
            // 
            this.btn_eq_clear.BackColor = System.Drawing.Color.Black;
            this.btn_eq_clear.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_eq_clear.Location = new System.Drawing.Point(4, 133);
            this.btn_eq_clear.Margin = new System.Windows.Forms.Padding(2);
            this.btn_eq_clear.Name = "btn_eq_clear";
            this.btn_eq_clear.Size = new System.Drawing.Size(64, 24);
            this.btn_eq_clear.TabIndex = 16;
            this.btn_eq_clear.Text = "EQ Reset";
            this.btn_eq_clear.UseVisualStyleBackColor = false;
            this.btn_eq_clear.Click += new System.EventHandler(this.btn_eq_clear_Click);
            // 
            // cb_eqflag
            // 
            this.cb_eqflag.AutoSize = true;
            this.cb_eqflag.Checked = true;
            this.cb_eqflag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_eqflag.Location = new System.Drawing.Point(4, 90);
            this.cb_eqflag.Margin = new System.Windows.Forms.Padding(2);
            this.cb_eqflag.Name = "cb_eqflag";
            this.cb_eqflag.Size = new System.Drawing.Size(78, 16);
            this.cb_eqflag.TabIndex = 15;
            this.cb_eqflag.Text = "EQ Active";
            this.cb_eqflag.UseVisualStyleBackColor = true;
            this.cb_eqflag.CheckedChanged += new System.EventHandler(this.cb_EQ_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Black;
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Location = new System.Drawing.Point(10, 31);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(855, 195);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Para Set";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(32, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(169, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.PictureBox1_Click_1);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.cb_noctave);
            this.groupBox7.Controls.Add(this.cb_fnotch);
            this.groupBox7.Controls.Add(this.cb_squeal);
            this.groupBox7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox7.Location = new System.Drawing.Point(653, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(171, 158);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Squeal";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "N_OCTAVE:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "FNOTCH:";
            // 
            // cb_noctave
            // 
            this.cb_noctave.BackColor = System.Drawing.Color.Black;
            this.cb_noctave.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_noctave.FormattingEnabled = true;
            this.cb_noctave.Items.AddRange(new object[] {
            "1/5",
            "1/10",
            "1/20",
            "1/80"});
            this.cb_noctave.Location = new System.Drawing.Point(71, 80);
            this.cb_noctave.Name = "cb_noctave";
            this.cb_noctave.Size = new System.Drawing.Size(81, 20);
            this.cb_noctave.TabIndex = 6;
            this.cb_noctave.SelectedIndexChanged += new System.EventHandler(this.Cb_noctave_SelectedIndexChanged);
            // 
            // cb_fnotch
            // 
            this.cb_fnotch.BackColor = System.Drawing.Color.Black;
            this.cb_fnotch.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_fnotch.FormattingEnabled = true;
            this.cb_fnotch.Items.AddRange(new object[] {
            "1/4",
            "1/2"});
            this.cb_fnotch.Location = new System.Drawing.Point(71, 48);
            this.cb_fnotch.Name = "cb_fnotch";
            this.cb_fnotch.Size = new System.Drawing.Size(81, 20);
            this.cb_fnotch.TabIndex = 5;
            this.cb_fnotch.SelectedIndexChanged += new System.EventHandler(this.Cb_fnotch_SelectedIndexChanged);
            // 
            // cb_squeal
            // 
            this.cb_squeal.AutoSize = true;
            this.cb_squeal.Location = new System.Drawing.Point(8, 27);
            this.cb_squeal.Margin = new System.Windows.Forms.Padding(2);
            this.cb_squeal.Name = "cb_squeal";
            this.cb_squeal.Size = new System.Drawing.Size(54, 16);
            this.cb_squeal.TabIndex = 1;
            this.cb_squeal.Text = "Close";
            this.cb_squeal.UseVisualStyleBackColor = true;
            this.cb_squeal.CheckedChanged += new System.EventHandler(this.Cb_squeal_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btn_vol_r_a);
            this.groupBox5.Controls.Add(this.btn_vol_r_r);
            this.groupBox5.Controls.Add(this.tb_vol_r);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.btn_vol_l_r);
            this.groupBox5.Controls.Add(this.btn_vol_l_a);
            this.groupBox5.Controls.Add(this.tb_vol_l);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox5.Location = new System.Drawing.Point(32, 87);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(169, 100);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Volume";
            // 
            // btn_vol_r_a
            // 
            this.btn_vol_r_a.BackColor = System.Drawing.Color.Black;
            this.btn_vol_r_a.Location = new System.Drawing.Point(125, 53);
            this.btn_vol_r_a.Name = "btn_vol_r_a";
            this.btn_vol_r_a.Size = new System.Drawing.Size(25, 25);
            this.btn_vol_r_a.TabIndex = 7;
            this.btn_vol_r_a.Text = "+";
            this.btn_vol_r_a.UseVisualStyleBackColor = false;
            this.btn_vol_r_a.Click += new System.EventHandler(this.btn_vol_r_a_Click);
            // 
            // btn_vol_r_r
            // 
            this.btn_vol_r_r.BackColor = System.Drawing.Color.Black;
            this.btn_vol_r_r.Location = new System.Drawing.Point(94, 53);
            this.btn_vol_r_r.Name = "btn_vol_r_r";
            this.btn_vol_r_r.Size = new System.Drawing.Size(25, 25);
            this.btn_vol_r_r.TabIndex = 6;
            this.btn_vol_r_r.Text = "-";
            this.btn_vol_r_r.UseVisualStyleBackColor = false;
            this.btn_vol_r_r.Click += new System.EventHandler(this.btn_vol_r_r_Click);
            // 
            // tb_vol_r
            // 
            this.tb_vol_r.BackColor = System.Drawing.Color.Black;
            this.tb_vol_r.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_vol_r.Location = new System.Drawing.Point(36, 55);
            this.tb_vol_r.Name = "tb_vol_r";
            this.tb_vol_r.ReadOnly = true;
            this.tb_vol_r.Size = new System.Drawing.Size(52, 21);
            this.tb_vol_r.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "R:";
            // 
            // btn_vol_l_r
            // 
            this.btn_vol_l_r.BackColor = System.Drawing.Color.Black;
            this.btn_vol_l_r.Location = new System.Drawing.Point(94, 18);
            this.btn_vol_l_r.Name = "btn_vol_l_r";
            this.btn_vol_l_r.Size = new System.Drawing.Size(25, 25);
            this.btn_vol_l_r.TabIndex = 3;
            this.btn_vol_l_r.Text = "-";
            this.btn_vol_l_r.UseVisualStyleBackColor = false;
            this.btn_vol_l_r.Click += new System.EventHandler(this.btn_vol_l_r_Click);
            // 
            // btn_vol_l_a
            // 
            this.btn_vol_l_a.BackColor = System.Drawing.Color.Black;
            this.btn_vol_l_a.Location = new System.Drawing.Point(125, 18);
            this.btn_vol_l_a.Name = "btn_vol_l_a";
            this.btn_vol_l_a.Size = new System.Drawing.Size(25, 25);
            this.btn_vol_l_a.TabIndex = 2;
            this.btn_vol_l_a.Text = "+";
            this.btn_vol_l_a.UseVisualStyleBackColor = false;
            this.btn_vol_l_a.Click += new System.EventHandler(this.btn_vol_l_a_Click);
            // 
            // tb_vol_l
            // 
            this.tb_vol_l.BackColor = System.Drawing.Color.Black;
            this.tb_vol_l.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_vol_l.Location = new System.Drawing.Point(36, 18);
            this.tb_vol_l.Name = "tb_vol_l";
            this.tb_vol_l.ReadOnly = true;
            this.tb_vol_l.Size = new System.Drawing.Size(52, 21);
            this.tb_vol_l.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "L:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.cb_echonum);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cb_echo_ratio);
            this.groupBox4.Controls.Add(this.cb_echo_delay);
            this.groupBox4.Controls.Add(this.cb_echoflag);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox4.Location = new System.Drawing.Point(498, 19);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(148, 159);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Echo";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "Mode:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Depth:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Delay:";
            // 
            // cb_echo_ratio
            // 
            this.cb_echo_ratio.BackColor = System.Drawing.Color.Black;
            this.cb_echo_ratio.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_echo_ratio.FormattingEnabled = true;
            this.cb_echo_ratio.Items.AddRange(new object[] {
            "1/32",
            "2/32",
            "3/32",
            "4/32",
            "5/32",
            "6/32",
            "7/32",
            "8/32",
            "9/32",
            "10/32",
            "11/32",
            "12/32",
            "13/32",
            "14/32",
            "15/32",
            "16/32",
            "17/32",
            "18/32",
            "19/32",
            "20/32",
            "21/32",
            "22/32",
            "23/32",
            "24/32",
            "25/32"});
            this.cb_echo_ratio.Location = new System.Drawing.Point(54, 109);
            this.cb_echo_ratio.Name = "cb_echo_ratio";
            this.cb_echo_ratio.Size = new System.Drawing.Size(81, 20);
            this.cb_echo_ratio.TabIndex = 2;
            this.cb_echo_ratio.SelectedIndexChanged += new System.EventHandler(this.cb_echo_ratio_SelectedIndexChanged);
            // 
            // cb_echo_delay
            // 
            this.cb_echo_delay.BackColor = System.Drawing.Color.Black;
            this.cb_echo_delay.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cb_echo_delay.FormattingEnabled = true;
            this.cb_echo_delay.Items.AddRange(new object[] {
            "22ms",
            "24ms",
            "27ms",
            "29ms",
            "32ms",
            "35ms",
            "39ms",
            "43ms",
            "47ms",
            "52ms",
            "57ms",
            "63ms",
            "69ms",
            "76ms",
            "84ms",
            "92ms",
            "101ms",
            "111ms",
            "122ms",
            "135ms",
            "148ms",
            "163ms",
            "179ms",
            "197ms"});
            this.cb_echo_delay.Location = new System.Drawing.Point(54, 74);
            this.cb_echo_delay.Name = "cb_echo_delay";
            this.cb_echo_delay.Size = new System.Drawing.Size(81, 20);
            this.cb_echo_delay.TabIndex = 1;
            this.cb_echo_delay.SelectedIndexChanged += new System.EventHandler(this.cb_echo_delay_SelectedIndexChanged);
            // 
            // cb_echoflag
            // 
            this.cb_echoflag.AutoSize = true;
            this.cb_echoflag.Location = new System.Drawing.Point(15, 48);
            this.cb_echoflag.Margin = new System.Windows.Forms.Padding(2);
            this.cb_echoflag.Name = "cb_echoflag";
            this.cb_echoflag.Size = new System.Drawing.Size(54, 16);
            this.cb_echoflag.TabIndex = 0;
            this.cb_echoflag.Text = "Close";
            this.cb_echoflag.UseVisualStyleBackColor = true;
            this.cb_echoflag.CheckedChanged += new System.EventHandler(this.cb_echo_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.cb_exciternum);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cb_even);
            this.groupBox3.Controls.Add(this.cb_odd);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cb_drive);
            this.groupBox3.Controls.Add(this.cb_tune);
            this.groupBox3.Controls.Add(this.cb_exciterflag);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox3.Location = new System.Drawing.Point(269, 20);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(213, 159);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Exciter";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "Mode:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "Even:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "ODD:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "Drive:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "Tune:";
            // 
            // cb_exciterflag
            // 
            this.cb_exciterflag.AutoSize = true;
            this.cb_exciterflag.BackColor = System.Drawing.Color.Black;
            this.cb_exciterflag.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cb_exciterflag.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cb_exciterflag.Location = new System.Drawing.Point(155, 27);
            this.cb_exciterflag.Margin = new System.Windows.Forms.Padding(2);
            this.cb_exciterflag.Name = "cb_exciterflag";
            this.cb_exciterflag.Size = new System.Drawing.Size(54, 16);
            this.cb_exciterflag.TabIndex = 0;
            this.cb_exciterflag.Text = "Close";
            this.cb_exciterflag.UseVisualStyleBackColor = false;
            this.cb_exciterflag.CheckedChanged += new System.EventHandler(this.cb_exciter_CheckedChanged);
            // 
            // EQ_4K
            // 
            this.EQ_4K.db_value = 12;
            this.EQ_4K.FRE_str = "4kHz";
            this.EQ_4K.Location = new System.Drawing.Point(639, 59);
            this.EQ_4K.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_4K.Name = "EQ_4K";
            this.EQ_4K.Size = new System.Drawing.Size(50, 240);
            this.EQ_4K.TabIndex = 14;
            this.EQ_4K.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_4K_EQChanged);
            // 
            // EQ_2K5
            // 
            this.EQ_2K5.db_value = 12;
            this.EQ_2K5.FRE_str = "2k5Hz";
            this.EQ_2K5.Location = new System.Drawing.Point(589, 59);
            this.EQ_2K5.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_2K5.Name = "EQ_2K5";
            this.EQ_2K5.Size = new System.Drawing.Size(50, 240);
            this.EQ_2K5.TabIndex = 13;
            this.EQ_2K5.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_2K5_EQChanged);
            // 
            // EQ_1K6
            // 
            this.EQ_1K6.db_value = 12;
            this.EQ_1K6.FRE_str = "1k6Hz";
            this.EQ_1K6.Location = new System.Drawing.Point(538, 59);
            this.EQ_1K6.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_1K6.Name = "EQ_1K6";
            this.EQ_1K6.Size = new System.Drawing.Size(50, 240);
            this.EQ_1K6.TabIndex = 12;
            this.EQ_1K6.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_1K6_EQChanged);
            // 
            // EQ_1K
            // 
            this.EQ_1K.db_value = 12;
            this.EQ_1K.FRE_str = "1kHz";
            this.EQ_1K.Location = new System.Drawing.Point(488, 59);
            this.EQ_1K.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_1K.Name = "EQ_1K";
            this.EQ_1K.Size = new System.Drawing.Size(50, 240);
            this.EQ_1K.TabIndex = 11;
            this.EQ_1K.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_1K_EQChanged);
            // 
            // EQ_16K
            // 
            this.EQ_16K.db_value = 12;
            this.EQ_16K.FRE_str = "16kHz";
            this.EQ_16K.Location = new System.Drawing.Point(790, 59);
            this.EQ_16K.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_16K.Name = "EQ_16K";
            this.EQ_16K.Size = new System.Drawing.Size(50, 240);
            this.EQ_16K.TabIndex = 10;
            this.EQ_16K.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_16K_EQChanged);
            // 
            // EQ_6K3
            // 
            this.EQ_6K3.db_value = 12;
            this.EQ_6K3.FRE_str = "6k3Hz";
            this.EQ_6K3.Location = new System.Drawing.Point(689, 59);
            this.EQ_6K3.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_6K3.Name = "EQ_6K3";
            this.EQ_6K3.Size = new System.Drawing.Size(50, 240);
            this.EQ_6K3.TabIndex = 9;
            this.EQ_6K3.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_6K3_EQChanged);
            // 
            // EQ_63Hz
            // 
            this.EQ_63Hz.db_value = 12;
            this.EQ_63Hz.FRE_str = "63Hz";
            this.EQ_63Hz.Location = new System.Drawing.Point(187, 59);
            this.EQ_63Hz.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_63Hz.Name = "EQ_63Hz";
            this.EQ_63Hz.Size = new System.Drawing.Size(50, 240);
            this.EQ_63Hz.TabIndex = 8;
            this.EQ_63Hz.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_63Hz_EQChanged);
            // 
            // EQ_100
            // 
            this.EQ_100.db_value = 12;
            this.EQ_100.FRE_str = "100Hz";
            this.EQ_100.Location = new System.Drawing.Point(237, 59);
            this.EQ_100.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_100.Name = "EQ_100";
            this.EQ_100.Size = new System.Drawing.Size(50, 240);
            this.EQ_100.TabIndex = 7;
            this.EQ_100.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_100_EQChanged);
            // 
            // EQ_160
            // 
            this.EQ_160.db_value = 12;
            this.EQ_160.FRE_str = "160Hz";
            this.EQ_160.Location = new System.Drawing.Point(287, 59);
            this.EQ_160.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_160.Name = "EQ_160";
            this.EQ_160.Size = new System.Drawing.Size(50, 240);
            this.EQ_160.TabIndex = 6;
            this.EQ_160.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_160_EQChanged);
            // 
            // EQ_250
            // 
            this.EQ_250.db_value = 12;
            this.EQ_250.FRE_str = "250Hz";
            this.EQ_250.Location = new System.Drawing.Point(338, 59);
            this.EQ_250.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_250.Name = "EQ_250";
            this.EQ_250.Size = new System.Drawing.Size(50, 240);
            this.EQ_250.TabIndex = 5;
            this.EQ_250.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_250_EQChanged);
            // 
            // EQ_400
            // 
            this.EQ_400.db_value = 12;
            this.EQ_400.FRE_str = "400Hz";
            this.EQ_400.Location = new System.Drawing.Point(388, 59);
            this.EQ_400.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_400.Name = "EQ_400";
            this.EQ_400.Size = new System.Drawing.Size(50, 240);
            this.EQ_400.TabIndex = 4;
            this.EQ_400.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_400_EQChanged);
            // 
            // EQ_10k
            // 
            this.EQ_10k.db_value = 12;
            this.EQ_10k.FRE_str = "10kHz";
            this.EQ_10k.Location = new System.Drawing.Point(740, 59);
            this.EQ_10k.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_10k.Name = "EQ_10k";
            this.EQ_10k.Size = new System.Drawing.Size(50, 240);
            this.EQ_10k.TabIndex = 3;
            this.EQ_10k.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_10k_EQChanged);
            // 
            // EQ_630
            // 
            this.EQ_630.db_value = 12;
            this.EQ_630.FRE_str = "630Hz";
            this.EQ_630.Location = new System.Drawing.Point(438, 59);
            this.EQ_630.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_630.Name = "EQ_630";
            this.EQ_630.Size = new System.Drawing.Size(50, 240);
            this.EQ_630.TabIndex = 2;
            this.EQ_630.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_630_EQChanged);
            // 
            // EQ_40Hz
            // 
            this.EQ_40Hz.db_value = 12;
            this.EQ_40Hz.FRE_str = "40Hz";
            this.EQ_40Hz.Location = new System.Drawing.Point(136, 59);
            this.EQ_40Hz.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_40Hz.Name = "EQ_40Hz";
            this.EQ_40Hz.Size = new System.Drawing.Size(50, 240);
            this.EQ_40Hz.TabIndex = 1;
            this.EQ_40Hz.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_40Hz_EQChanged);
            // 
            // EQ_25Hz
            // 
            this.EQ_25Hz.db_value = 12;
            this.EQ_25Hz.FRE_str = "25Hz";
            this.EQ_25Hz.Location = new System.Drawing.Point(86, 59);
            this.EQ_25Hz.Margin = new System.Windows.Forms.Padding(2);
            this.EQ_25Hz.Name = "EQ_25Hz";
            this.EQ_25Hz.Size = new System.Drawing.Size(50, 240);
            this.EQ_25Hz.TabIndex = 0;
            this.EQ_25Hz.EQChanged += new KT0646_KT0656控制程序.EQ_Bar.Changed(this.EQ_25Hz_EQChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(874, 572);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TELVOTRO Audio Control 2.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pC设备ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设备PCToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem linkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkDeviceToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_eq_clear;
        private System.Windows.Forms.CheckBox cb_eqflag;
        private EQ_Bar EQ_4K;
        private EQ_Bar EQ_2K5;
        private EQ_Bar EQ_1K6;
        private EQ_Bar EQ_1K;
        private EQ_Bar EQ_16K;
        private EQ_Bar EQ_6K3;
        private EQ_Bar EQ_63Hz;
        private EQ_Bar EQ_100;
        private EQ_Bar EQ_160;
        private EQ_Bar EQ_250;
        private EQ_Bar EQ_400;
        private EQ_Bar EQ_10k;
        private EQ_Bar EQ_630;
        private EQ_Bar EQ_40Hz;
        private EQ_Bar EQ_25Hz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_noctave;
        private System.Windows.Forms.ComboBox cb_fnotch;
        private System.Windows.Forms.CheckBox cb_squeal;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btn_vol_r_a;
        private System.Windows.Forms.Button btn_vol_r_r;
        private System.Windows.Forms.TextBox tb_vol_r;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_vol_l_r;
        private System.Windows.Forms.Button btn_vol_l_a;
        private System.Windows.Forms.TextBox tb_vol_l;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_echo_ratio;
        private System.Windows.Forms.ComboBox cb_echo_delay;
        private System.Windows.Forms.CheckBox cb_echoflag;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_even;
        private System.Windows.Forms.ComboBox cb_odd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cb_drive;
        private System.Windows.Forms.ComboBox cb_tune;
        private System.Windows.Forms.CheckBox cb_exciterflag;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cb_exciternum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cb_echonum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cb_eqnum;
    }
}
