namespace CANToUART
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEnterSet = new System.Windows.Forms.ToolStripMenuItem();
            this.模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透传模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指令模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.恢复默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.官方网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商城ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.论坛ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCanMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFrameType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStdID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbExtID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbFiltNo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbFiltEN = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbFiltMode = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbFiltReg = new System.Windows.Forms.TextBox();
            this.tbMaskReg = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbUartBaud = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbUartDateBits = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbUartStopBits = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbUartCheckBits = new System.Windows.Forms.ComboBox();
            this.tbDisplay = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.tbCANBaud = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbRHex = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.gbTransMode = new System.Windows.Forms.GroupBox();
            this.cbTransHex = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.tbTransData = new System.Windows.Forms.TextBox();
            this.timerRead = new System.Windows.Forms.Timer(this.components);
            this.timerWrite = new System.Windows.Forms.Timer(this.components);
            this.gbConfig = new System.Windows.Forms.GroupBox();
            this.gbATMode = new System.Windows.Forms.GroupBox();
            this.cbHex = new System.Windows.Forms.CheckBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbData = new System.Windows.Forms.TextBox();
            this.tbID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.timeDisplay = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbTransMode.SuspendLayout();
            this.gbConfig.SuspendLayout();
            this.gbATMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStart,
            this.tsEnterSet,
            this.模式ToolStripMenuItem,
            this.恢复默认ToolStripMenuItem,
            this.设置全部ToolStripMenuItem,
            this.读取全部ToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(728, 25);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsStart
            // 
            this.tsStart.Name = "tsStart";
            this.tsStart.Size = new System.Drawing.Size(68, 21);
            this.tsStart.Text = "串口设置";
            this.tsStart.Click += new System.EventHandler(this.tsStart_Click);
            // 
            // tsEnterSet
            // 
            this.tsEnterSet.Name = "tsEnterSet";
            this.tsEnterSet.Size = new System.Drawing.Size(68, 21);
            this.tsEnterSet.Text = "进入设置";
            this.tsEnterSet.Click += new System.EventHandler(this.进入设置ToolStripMenuItem_Click);
            // 
            // 模式ToolStripMenuItem
            // 
            this.模式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.透传模式ToolStripMenuItem,
            this.指令模式ToolStripMenuItem});
            this.模式ToolStripMenuItem.Name = "模式ToolStripMenuItem";
            this.模式ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.模式ToolStripMenuItem.Text = "模式";
            // 
            // 透传模式ToolStripMenuItem
            // 
            this.透传模式ToolStripMenuItem.Name = "透传模式ToolStripMenuItem";
            this.透传模式ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.透传模式ToolStripMenuItem.Text = "透传模式";
            this.透传模式ToolStripMenuItem.Click += new System.EventHandler(this.透传模式ToolStripMenuItem_Click);
            // 
            // 指令模式ToolStripMenuItem
            // 
            this.指令模式ToolStripMenuItem.Name = "指令模式ToolStripMenuItem";
            this.指令模式ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.指令模式ToolStripMenuItem.Text = "指令模式";
            this.指令模式ToolStripMenuItem.Click += new System.EventHandler(this.指令模式ToolStripMenuItem_Click);
            // 
            // 恢复默认ToolStripMenuItem
            // 
            this.恢复默认ToolStripMenuItem.Name = "恢复默认ToolStripMenuItem";
            this.恢复默认ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.恢复默认ToolStripMenuItem.Text = "恢复默认";
            this.恢复默认ToolStripMenuItem.Click += new System.EventHandler(this.恢复默认ToolStripMenuItem_Click);
            // 
            // 设置全部ToolStripMenuItem
            // 
            this.设置全部ToolStripMenuItem.Name = "设置全部ToolStripMenuItem";
            this.设置全部ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.设置全部ToolStripMenuItem.Text = "设置全部";
            this.设置全部ToolStripMenuItem.Click += new System.EventHandler(this.设置全部ToolStripMenuItem_Click);
            // 
            // 读取全部ToolStripMenuItem
            // 
            this.读取全部ToolStripMenuItem.Name = "读取全部ToolStripMenuItem";
            this.读取全部ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.读取全部ToolStripMenuItem.Text = "读取全部";
            this.读取全部ToolStripMenuItem.Click += new System.EventHandler(this.读取全部ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.官方网站ToolStripMenuItem,
            this.商城ToolStripMenuItem,
            this.论坛ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItem1.Text = "帮助";
            // 
            // 官方网站ToolStripMenuItem
            // 
            this.官方网站ToolStripMenuItem.Name = "官方网站ToolStripMenuItem";
            this.官方网站ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.官方网站ToolStripMenuItem.Text = "官方网站";
            this.官方网站ToolStripMenuItem.Click += new System.EventHandler(this.官方网站ToolStripMenuItem_Click);
            // 
            // 商城ToolStripMenuItem
            // 
            this.商城ToolStripMenuItem.Name = "商城ToolStripMenuItem";
            this.商城ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.商城ToolStripMenuItem.Text = "商城";
            this.商城ToolStripMenuItem.Click += new System.EventHandler(this.商城ToolStripMenuItem_Click);
            // 
            // 论坛ToolStripMenuItem
            // 
            this.论坛ToolStripMenuItem.Name = "论坛ToolStripMenuItem";
            this.论坛ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.论坛ToolStripMenuItem.Text = "论坛";
            this.论坛ToolStripMenuItem.Click += new System.EventHandler(this.论坛ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "CAN模式:";
            // 
            // cbCanMode
            // 
            this.cbCanMode.FormattingEnabled = true;
            this.cbCanMode.Location = new System.Drawing.Point(81, 17);
            this.cbCanMode.Name = "cbCanMode";
            this.cbCanMode.Size = new System.Drawing.Size(74, 20);
            this.cbCanMode.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "帧类型:";
            // 
            // cbFrameType
            // 
            this.cbFrameType.FormattingEnabled = true;
            this.cbFrameType.Location = new System.Drawing.Point(81, 14);
            this.cbFrameType.Name = "cbFrameType";
            this.cbFrameType.Size = new System.Drawing.Size(74, 20);
            this.cbFrameType.TabIndex = 6;
            this.cbFrameType.SelectedIndexChanged += new System.EventHandler(this.cbFrameType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "标准帧ID:";
            // 
            // tbStdID
            // 
            this.tbStdID.Location = new System.Drawing.Point(81, 44);
            this.tbStdID.Name = "tbStdID";
            this.tbStdID.Size = new System.Drawing.Size(74, 21);
            this.tbStdID.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(161, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "扩展帧ID:";
            // 
            // tbExtID
            // 
            this.tbExtID.Location = new System.Drawing.Point(232, 44);
            this.tbExtID.Name = "tbExtID";
            this.tbExtID.Size = new System.Drawing.Size(74, 21);
            this.tbExtID.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "滤波器组号:";
            // 
            // cbFiltNo
            // 
            this.cbFiltNo.FormattingEnabled = true;
            this.cbFiltNo.Location = new System.Drawing.Point(81, 24);
            this.cbFiltNo.Name = "cbFiltNo";
            this.cbFiltNo.Size = new System.Drawing.Size(74, 20);
            this.cbFiltNo.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(161, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "滤波器使能:";
            // 
            // cbFiltEN
            // 
            this.cbFiltEN.FormattingEnabled = true;
            this.cbFiltEN.Location = new System.Drawing.Point(232, 24);
            this.cbFiltEN.Name = "cbFiltEN";
            this.cbFiltEN.Size = new System.Drawing.Size(74, 20);
            this.cbFiltEN.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "滤波模式:";
            // 
            // cbFiltMode
            // 
            this.cbFiltMode.FormattingEnabled = true;
            this.cbFiltMode.Location = new System.Drawing.Point(81, 50);
            this.cbFiltMode.Name = "cbFiltMode";
            this.cbFiltMode.Size = new System.Drawing.Size(74, 20);
            this.cbFiltMode.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "滤波寄存器:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(161, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "屏蔽寄存器:";
            // 
            // tbFiltReg
            // 
            this.tbFiltReg.Location = new System.Drawing.Point(81, 75);
            this.tbFiltReg.Name = "tbFiltReg";
            this.tbFiltReg.Size = new System.Drawing.Size(74, 21);
            this.tbFiltReg.TabIndex = 8;
            // 
            // tbMaskReg
            // 
            this.tbMaskReg.Location = new System.Drawing.Point(232, 75);
            this.tbMaskReg.Name = "tbMaskReg";
            this.tbMaskReg.Size = new System.Drawing.Size(74, 21);
            this.tbMaskReg.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "CAN波特率:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "波特率:";
            // 
            // cbUartBaud
            // 
            this.cbUartBaud.FormattingEnabled = true;
            this.cbUartBaud.Location = new System.Drawing.Point(81, 20);
            this.cbUartBaud.Name = "cbUartBaud";
            this.cbUartBaud.Size = new System.Drawing.Size(74, 20);
            this.cbUartBaud.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(159, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 5;
            this.label13.Text = "数据位:";
            // 
            // cbUartDateBits
            // 
            this.cbUartDateBits.FormattingEnabled = true;
            this.cbUartDateBits.Location = new System.Drawing.Point(232, 20);
            this.cbUartDateBits.Name = "cbUartDateBits";
            this.cbUartDateBits.Size = new System.Drawing.Size(74, 20);
            this.cbUartDateBits.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "停止位:";
            // 
            // cbUartStopBits
            // 
            this.cbUartStopBits.FormattingEnabled = true;
            this.cbUartStopBits.Location = new System.Drawing.Point(81, 46);
            this.cbUartStopBits.Name = "cbUartStopBits";
            this.cbUartStopBits.Size = new System.Drawing.Size(74, 20);
            this.cbUartStopBits.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(159, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 5;
            this.label15.Text = "校验位:";
            // 
            // cbUartCheckBits
            // 
            this.cbUartCheckBits.FormattingEnabled = true;
            this.cbUartCheckBits.Location = new System.Drawing.Point(232, 49);
            this.cbUartCheckBits.Name = "cbUartCheckBits";
            this.cbUartCheckBits.Size = new System.Drawing.Size(74, 20);
            this.cbUartCheckBits.TabIndex = 6;
            // 
            // tbDisplay
            // 
            this.tbDisplay.Location = new System.Drawing.Point(6, 17);
            this.tbDisplay.Multiline = true;
            this.tbDisplay.Name = "tbDisplay";
            this.tbDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDisplay.Size = new System.Drawing.Size(354, 454);
            this.tbDisplay.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbMaskReg);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbFiltReg);
            this.groupBox1.Controls.Add(this.cbFiltNo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbFiltEN);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cbFiltMode);
            this.groupBox1.Location = new System.Drawing.Point(6, 209);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 130);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "滤波器";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(231, 101);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "设置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(10, 100);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 9;
            this.button11.Text = "计算";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(119, 100);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.tbCANBaud);
            this.groupBox2.Location = new System.Drawing.Point(6, 343);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(319, 66);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CAN波特率";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(172, 38);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 11;
            this.button5.Text = "设置";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(60, 37);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 10;
            this.button6.Text = "读取";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(164, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(131, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "bps(取值范围3K-1Mbps)";
            // 
            // tbCANBaud
            // 
            this.tbCANBaud.Location = new System.Drawing.Point(81, 14);
            this.tbCANBaud.Name = "tbCANBaud";
            this.tbCANBaud.Size = new System.Drawing.Size(74, 21);
            this.tbCANBaud.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button7);
            this.groupBox3.Controls.Add(this.button8);
            this.groupBox3.Controls.Add(this.cbFrameType);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.tbStdID);
            this.groupBox3.Controls.Add(this.tbExtID);
            this.groupBox3.Location = new System.Drawing.Point(6, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(319, 100);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "透传帧格式";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(172, 71);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 11;
            this.button7.Text = "设置";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(60, 70);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 10;
            this.button8.Text = "读取";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.cbUartBaud);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cbUartDateBits);
            this.groupBox4.Controls.Add(this.cbUartStopBits);
            this.groupBox4.Controls.Add(this.cbUartCheckBits);
            this.groupBox4.Location = new System.Drawing.Point(6, 410);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(319, 99);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "串口参数";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(172, 73);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 11;
            this.button3.Text = "设置";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(60, 72);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 10;
            this.button4.Text = "读取";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button9);
            this.groupBox5.Controls.Add(this.button10);
            this.groupBox5.Controls.Add(this.cbCanMode);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Location = new System.Drawing.Point(6, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(319, 77);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CAN模式";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(172, 47);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 11;
            this.button9.Text = "设置";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(60, 46);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 10;
            this.button10.Text = "读取";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbRHex);
            this.groupBox6.Controls.Add(this.btnClear);
            this.groupBox6.Controls.Add(this.tbDisplay);
            this.groupBox6.Location = new System.Drawing.Point(350, 37);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(366, 516);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "显示";
            // 
            // cbRHex
            // 
            this.cbRHex.AutoSize = true;
            this.cbRHex.Location = new System.Drawing.Point(91, 481);
            this.cbRHex.Name = "cbRHex";
            this.cbRHex.Size = new System.Drawing.Size(42, 16);
            this.cbRHex.TabIndex = 15;
            this.cbRHex.Text = "HEX";
            this.cbRHex.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(157, 477);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gbTransMode
            // 
            this.gbTransMode.Controls.Add(this.cbTransHex);
            this.gbTransMode.Controls.Add(this.button13);
            this.gbTransMode.Controls.Add(this.label20);
            this.gbTransMode.Controls.Add(this.tbTransData);
            this.gbTransMode.Location = new System.Drawing.Point(12, 31);
            this.gbTransMode.Name = "gbTransMode";
            this.gbTransMode.Size = new System.Drawing.Size(332, 516);
            this.gbTransMode.TabIndex = 13;
            this.gbTransMode.TabStop = false;
            this.gbTransMode.Text = "透传模式";
            // 
            // cbTransHex
            // 
            this.cbTransHex.AutoSize = true;
            this.cbTransHex.Location = new System.Drawing.Point(76, 171);
            this.cbTransHex.Name = "cbTransHex";
            this.cbTransHex.Size = new System.Drawing.Size(42, 16);
            this.cbTransHex.TabIndex = 15;
            this.cbTransHex.Text = "HEX";
            this.cbTransHex.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(149, 167);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(78, 23);
            this.button13.TabIndex = 14;
            this.button13.Text = "发送";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 12;
            this.label20.Text = "数据：";
            // 
            // tbTransData
            // 
            this.tbTransData.Location = new System.Drawing.Point(62, 33);
            this.tbTransData.Multiline = true;
            this.tbTransData.Name = "tbTransData";
            this.tbTransData.Size = new System.Drawing.Size(246, 124);
            this.tbTransData.TabIndex = 13;
            this.tbTransData.Text = "00 00";
            // 
            // timerRead
            // 
            this.timerRead.Interval = 200;
            this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
            // 
            // timerWrite
            // 
            this.timerWrite.Interval = 200;
            this.timerWrite.Tick += new System.EventHandler(this.timerWrite_Tick);
            // 
            // gbConfig
            // 
            this.gbConfig.Controls.Add(this.groupBox5);
            this.gbConfig.Controls.Add(this.groupBox1);
            this.gbConfig.Controls.Add(this.groupBox4);
            this.gbConfig.Controls.Add(this.groupBox2);
            this.gbConfig.Controls.Add(this.groupBox3);
            this.gbConfig.Location = new System.Drawing.Point(12, 37);
            this.gbConfig.Name = "gbConfig";
            this.gbConfig.Size = new System.Drawing.Size(332, 516);
            this.gbConfig.TabIndex = 12;
            this.gbConfig.TabStop = false;
            this.gbConfig.Text = "设置";
            // 
            // gbATMode
            // 
            this.gbATMode.Controls.Add(this.textBox1);
            this.gbATMode.Controls.Add(this.cbHex);
            this.gbATMode.Controls.Add(this.button12);
            this.gbATMode.Controls.Add(this.label19);
            this.gbATMode.Controls.Add(this.label18);
            this.gbATMode.Controls.Add(this.tbData);
            this.gbATMode.Controls.Add(this.tbID);
            this.gbATMode.Controls.Add(this.label8);
            this.gbATMode.Controls.Add(this.cbType);
            this.gbATMode.Controls.Add(this.cbFormat);
            this.gbATMode.Controls.Add(this.label17);
            this.gbATMode.Location = new System.Drawing.Point(12, 31);
            this.gbATMode.Name = "gbATMode";
            this.gbATMode.Size = new System.Drawing.Size(332, 516);
            this.gbATMode.TabIndex = 13;
            this.gbATMode.TabStop = false;
            this.gbATMode.Text = "指令模式";
            // 
            // cbHex
            // 
            this.cbHex.AutoSize = true;
            this.cbHex.Location = new System.Drawing.Point(87, 241);
            this.cbHex.Name = "cbHex";
            this.cbHex.Size = new System.Drawing.Size(42, 16);
            this.cbHex.TabIndex = 11;
            this.cbHex.Text = "HEX";
            this.cbHex.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(160, 237);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(78, 23);
            this.button12.TabIndex = 10;
            this.button12.Text = "发送";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(26, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "数据：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 8;
            this.label18.Text = "ID：0x";
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(73, 103);
            this.tbData.Multiline = true;
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(246, 124);
            this.tbData.TabIndex = 9;
            this.tbData.Text = "00 00";
            // 
            // tbID
            // 
            this.tbID.Location = new System.Drawing.Point(73, 66);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(88, 21);
            this.tbID.TabIndex = 9;
            this.tbID.Text = "0000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(173, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "帧类型：";
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbType.Location = new System.Drawing.Point(232, 32);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(88, 20);
            this.cbType.TabIndex = 4;
            // 
            // cbFormat
            // 
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFormat.Location = new System.Drawing.Point(73, 32);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(88, 20);
            this.cbFormat.TabIndex = 5;
            this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormat_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "帧格式：";
            // 
            // timeDisplay
            // 
            this.timeDisplay.Enabled = true;
            this.timeDisplay.Tick += new System.EventHandler(this.timeDisplay_Tick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(14, 270);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(305, 21);
            this.textBox1.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 562);
            this.Controls.Add(this.gbATMode);
            this.Controls.Add(this.gbTransMode);
            this.Controls.Add(this.gbConfig);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "UART转CAN配置软件(示例电子www.vendor.example)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gbTransMode.ResumeLayout(false);
            this.gbTransMode.PerformLayout();
            this.gbConfig.ResumeLayout(false);
            this.gbATMode.ResumeLayout(false);
            this.gbATMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsStart;
        private System.Windows.Forms.ToolStripMenuItem 恢复默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置全部ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取全部ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCanMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFrameType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStdID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbExtID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbFiltNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbFiltEN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbFiltMode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbFiltReg;
        private System.Windows.Forms.TextBox tbMaskReg;
        private System.Windows.Forms.ToolStripMenuItem tsEnterSet;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbUartBaud;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbUartDateBits;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbUartStopBits;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbUartCheckBits;
        private System.Windows.Forms.TextBox tbDisplay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbCANBaud;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Timer timerRead;
        private System.Windows.Forms.Timer timerWrite;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 商城ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 论坛ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 官方网站ToolStripMenuItem;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ToolStripMenuItem 模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透传模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指令模式ToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbTransMode;
        private System.Windows.Forms.GroupBox gbConfig;
        private System.Windows.Forms.GroupBox gbATMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox cbHex;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbData;
        private System.Windows.Forms.TextBox tbID;
		private System.Windows.Forms.CheckBox cbRHex;
		private System.Windows.Forms.CheckBox cbTransHex;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox tbTransData;
        private System.Windows.Forms.Timer timeDisplay;
        private System.Windows.Forms.TextBox textBox1;
    }
}
