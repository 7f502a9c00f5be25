namespace CANToUART
{
    partial class FiltConfig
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbFrameType = new System.Windows.Forms.ComboBox();
            this.labelFrameFormat = new System.Windows.Forms.Label();
            this.cbFrameFormat = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbFiltMode = new System.Windows.Forms.ComboBox();
            this.btnStdID0 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnStdID10 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStdID4 = new System.Windows.Forms.Button();
            this.btnStdID9 = new System.Windows.Forms.Button();
            this.btnStdID2 = new System.Windows.Forms.Button();
            this.btnStdID3 = new System.Windows.Forms.Button();
            this.btnStdID8 = new System.Windows.Forms.Button();
            this.btnStdID5 = new System.Windows.Forms.Button();
            this.btnStdID7 = new System.Windows.Forms.Button();
            this.btnStdID1 = new System.Windows.Forms.Button();
            this.btnStdID6 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnExtID17 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnExtID0 = new System.Windows.Forms.Button();
            this.btnExtID7 = new System.Windows.Forms.Button();
            this.btnExtID16 = new System.Windows.Forms.Button();
            this.btnExtID5 = new System.Windows.Forms.Button();
            this.btnExtID6 = new System.Windows.Forms.Button();
            this.btnExtID15 = new System.Windows.Forms.Button();
            this.btnExtID3 = new System.Windows.Forms.Button();
            this.btnExtID14 = new System.Windows.Forms.Button();
            this.btnExtID4 = new System.Windows.Forms.Button();
            this.btnExtID10 = new System.Windows.Forms.Button();
            this.btnExtID9 = new System.Windows.Forms.Button();
            this.btnExtID8 = new System.Windows.Forms.Button();
            this.btnExtID1 = new System.Windows.Forms.Button();
            this.btnExtID13 = new System.Windows.Forms.Button();
            this.btnExtID2 = new System.Windows.Forms.Button();
            this.btnExtID12 = new System.Windows.Forms.Button();
            this.btnExtID11 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbID = new System.Windows.Forms.ListBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tbID = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.tbIdentifyID = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbMaskID = new System.Windows.Forms.TextBox();
            this.gbMaskMode = new System.Windows.Forms.GroupBox();
            this.gbListMode = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFramType2 = new System.Windows.Forms.ComboBox();
            this.cbFramType1 = new System.Windows.Forms.ComboBox();
            this.cbFramFormat2 = new System.Windows.Forms.ComboBox();
            this.cbFramFormat1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbID2 = new System.Windows.Forms.TextBox();
            this.tbID1 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbMaskMode.SuspendLayout();
            this.gbListMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(208, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "帧类型：";
            // 
            // cbFrameType
            // 
            this.cbFrameType.FormattingEnabled = true;
            this.cbFrameType.Items.AddRange(new object[] {
            "只允许数据帧",
            "只允许远程帧",
            "允许全部"});
            this.cbFrameType.Location = new System.Drawing.Point(279, 28);
            this.cbFrameType.Name = "cbFrameType";
            this.cbFrameType.Size = new System.Drawing.Size(100, 20);
            this.cbFrameType.TabIndex = 1;
            this.cbFrameType.SelectedIndexChanged += new System.EventHandler(this.cbFrameType_SelectedIndexChanged);
            // 
            // labelFrameFormat
            // 
            this.labelFrameFormat.AutoSize = true;
            this.labelFrameFormat.Location = new System.Drawing.Point(18, 31);
            this.labelFrameFormat.Name = "labelFrameFormat";
            this.labelFrameFormat.Size = new System.Drawing.Size(53, 12);
            this.labelFrameFormat.TabIndex = 0;
            this.labelFrameFormat.Text = "帧格式：";
            // 
            // cbFrameFormat
            // 
            this.cbFrameFormat.FormattingEnabled = true;
            this.cbFrameFormat.Items.AddRange(new object[] {
            "只允许标准帧",
            "只允许扩展帧",
            "允许全部"});
            this.cbFrameFormat.Location = new System.Drawing.Point(83, 28);
            this.cbFrameFormat.Name = "cbFrameFormat";
            this.cbFrameFormat.Size = new System.Drawing.Size(100, 20);
            this.cbFrameFormat.TabIndex = 1;
            this.cbFrameFormat.SelectedIndexChanged += new System.EventHandler(this.cbFrameFormat_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "过滤模式：";
            // 
            // cbFiltMode
            // 
            this.cbFiltMode.FormattingEnabled = true;
            this.cbFiltMode.Items.AddRange(new object[] {
            "屏蔽模式",
            "列表模式"});
            this.cbFiltMode.Location = new System.Drawing.Point(93, 18);
            this.cbFiltMode.Name = "cbFiltMode";
            this.cbFiltMode.Size = new System.Drawing.Size(100, 20);
            this.cbFiltMode.TabIndex = 1;
            this.cbFiltMode.SelectedIndexChanged += new System.EventHandler(this.cbFiltMode_SelectedIndexChanged);
            // 
            // btnStdID0
            // 
            this.btnStdID0.Location = new System.Drawing.Point(189, 35);
            this.btnStdID0.Name = "btnStdID0";
            this.btnStdID0.Size = new System.Drawing.Size(16, 23);
            this.btnStdID0.TabIndex = 3;
            this.btnStdID0.Text = "X";
            this.btnStdID0.UseVisualStyleBackColor = true;
            this.btnStdID0.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnStdID10);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnStdID4);
            this.groupBox1.Controls.Add(this.btnStdID9);
            this.groupBox1.Controls.Add(this.btnStdID2);
            this.groupBox1.Controls.Add(this.btnStdID3);
            this.groupBox1.Controls.Add(this.btnStdID8);
            this.groupBox1.Controls.Add(this.btnStdID5);
            this.groupBox1.Controls.Add(this.btnStdID7);
            this.groupBox1.Controls.Add(this.btnStdID1);
            this.groupBox1.Controls.Add(this.btnStdID0);
            this.groupBox1.Controls.Add(this.btnStdID6);
            this.groupBox1.Location = new System.Drawing.Point(61, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 67);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "stdID";
            // 
            // btnStdID10
            // 
            this.btnStdID10.Location = new System.Drawing.Point(9, 35);
            this.btnStdID10.Name = "btnStdID10";
            this.btnStdID10.Size = new System.Drawing.Size(16, 23);
            this.btnStdID10.TabIndex = 3;
            this.btnStdID10.Text = "X";
            this.btnStdID10.UseVisualStyleBackColor = true;
            this.btnStdID10.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(197, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "10  9  8  7  6  5  4  3  2  1  0";
            // 
            // btnStdID4
            // 
            this.btnStdID4.Location = new System.Drawing.Point(117, 35);
            this.btnStdID4.Name = "btnStdID4";
            this.btnStdID4.Size = new System.Drawing.Size(16, 23);
            this.btnStdID4.TabIndex = 3;
            this.btnStdID4.Text = "X";
            this.btnStdID4.UseVisualStyleBackColor = true;
            this.btnStdID4.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID9
            // 
            this.btnStdID9.Location = new System.Drawing.Point(27, 35);
            this.btnStdID9.Name = "btnStdID9";
            this.btnStdID9.Size = new System.Drawing.Size(16, 23);
            this.btnStdID9.TabIndex = 3;
            this.btnStdID9.Text = "X";
            this.btnStdID9.UseVisualStyleBackColor = true;
            this.btnStdID9.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID2
            // 
            this.btnStdID2.Location = new System.Drawing.Point(153, 35);
            this.btnStdID2.Name = "btnStdID2";
            this.btnStdID2.Size = new System.Drawing.Size(16, 23);
            this.btnStdID2.TabIndex = 3;
            this.btnStdID2.Text = "X";
            this.btnStdID2.UseVisualStyleBackColor = true;
            this.btnStdID2.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID3
            // 
            this.btnStdID3.Location = new System.Drawing.Point(135, 35);
            this.btnStdID3.Name = "btnStdID3";
            this.btnStdID3.Size = new System.Drawing.Size(16, 23);
            this.btnStdID3.TabIndex = 3;
            this.btnStdID3.Text = "X";
            this.btnStdID3.UseVisualStyleBackColor = true;
            this.btnStdID3.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID8
            // 
            this.btnStdID8.Location = new System.Drawing.Point(45, 35);
            this.btnStdID8.Name = "btnStdID8";
            this.btnStdID8.Size = new System.Drawing.Size(16, 23);
            this.btnStdID8.TabIndex = 3;
            this.btnStdID8.Text = "X";
            this.btnStdID8.UseVisualStyleBackColor = true;
            this.btnStdID8.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID5
            // 
            this.btnStdID5.Location = new System.Drawing.Point(99, 35);
            this.btnStdID5.Name = "btnStdID5";
            this.btnStdID5.Size = new System.Drawing.Size(16, 23);
            this.btnStdID5.TabIndex = 3;
            this.btnStdID5.Text = "X";
            this.btnStdID5.UseVisualStyleBackColor = true;
            this.btnStdID5.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID7
            // 
            this.btnStdID7.Location = new System.Drawing.Point(63, 35);
            this.btnStdID7.Name = "btnStdID7";
            this.btnStdID7.Size = new System.Drawing.Size(16, 23);
            this.btnStdID7.TabIndex = 3;
            this.btnStdID7.Text = "X";
            this.btnStdID7.UseVisualStyleBackColor = true;
            this.btnStdID7.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID1
            // 
            this.btnStdID1.Location = new System.Drawing.Point(171, 35);
            this.btnStdID1.Name = "btnStdID1";
            this.btnStdID1.Size = new System.Drawing.Size(16, 23);
            this.btnStdID1.TabIndex = 3;
            this.btnStdID1.Text = "X";
            this.btnStdID1.UseVisualStyleBackColor = true;
            this.btnStdID1.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnStdID6
            // 
            this.btnStdID6.Location = new System.Drawing.Point(81, 35);
            this.btnStdID6.Name = "btnStdID6";
            this.btnStdID6.Size = new System.Drawing.Size(16, 23);
            this.btnStdID6.TabIndex = 3;
            this.btnStdID6.Text = "X";
            this.btnStdID6.UseVisualStyleBackColor = true;
            this.btnStdID6.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnExtID17);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnExtID0);
            this.groupBox2.Controls.Add(this.btnExtID7);
            this.groupBox2.Controls.Add(this.btnExtID16);
            this.groupBox2.Controls.Add(this.btnExtID5);
            this.groupBox2.Controls.Add(this.btnExtID6);
            this.groupBox2.Controls.Add(this.btnExtID15);
            this.groupBox2.Controls.Add(this.btnExtID3);
            this.groupBox2.Controls.Add(this.btnExtID14);
            this.groupBox2.Controls.Add(this.btnExtID4);
            this.groupBox2.Controls.Add(this.btnExtID10);
            this.groupBox2.Controls.Add(this.btnExtID9);
            this.groupBox2.Controls.Add(this.btnExtID8);
            this.groupBox2.Controls.Add(this.btnExtID1);
            this.groupBox2.Controls.Add(this.btnExtID13);
            this.groupBox2.Controls.Add(this.btnExtID2);
            this.groupBox2.Controls.Add(this.btnExtID12);
            this.groupBox2.Controls.Add(this.btnExtID11);
            this.groupBox2.Location = new System.Drawing.Point(283, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(346, 67);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "extID";
            // 
            // btnExtID17
            // 
            this.btnExtID17.Location = new System.Drawing.Point(14, 34);
            this.btnExtID17.Name = "btnExtID17";
            this.btnExtID17.Size = new System.Drawing.Size(16, 23);
            this.btnExtID17.TabIndex = 3;
            this.btnExtID17.Text = "X";
            this.btnExtID17.UseVisualStyleBackColor = true;
            this.btnExtID17.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(323, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "17 16 15 14 13 12 11 10  9  8  7  6  5  4  3  2  1  0";
            // 
            // btnExtID0
            // 
            this.btnExtID0.Location = new System.Drawing.Point(320, 34);
            this.btnExtID0.Name = "btnExtID0";
            this.btnExtID0.Size = new System.Drawing.Size(16, 23);
            this.btnExtID0.TabIndex = 3;
            this.btnExtID0.Text = "X";
            this.btnExtID0.UseVisualStyleBackColor = true;
            this.btnExtID0.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID7
            // 
            this.btnExtID7.Location = new System.Drawing.Point(194, 34);
            this.btnExtID7.Name = "btnExtID7";
            this.btnExtID7.Size = new System.Drawing.Size(16, 23);
            this.btnExtID7.TabIndex = 3;
            this.btnExtID7.Text = "X";
            this.btnExtID7.UseVisualStyleBackColor = true;
            this.btnExtID7.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID16
            // 
            this.btnExtID16.Location = new System.Drawing.Point(32, 34);
            this.btnExtID16.Name = "btnExtID16";
            this.btnExtID16.Size = new System.Drawing.Size(16, 23);
            this.btnExtID16.TabIndex = 3;
            this.btnExtID16.Text = "X";
            this.btnExtID16.UseVisualStyleBackColor = true;
            this.btnExtID16.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID5
            // 
            this.btnExtID5.Location = new System.Drawing.Point(230, 34);
            this.btnExtID5.Name = "btnExtID5";
            this.btnExtID5.Size = new System.Drawing.Size(16, 23);
            this.btnExtID5.TabIndex = 3;
            this.btnExtID5.Text = "X";
            this.btnExtID5.UseVisualStyleBackColor = true;
            this.btnExtID5.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID6
            // 
            this.btnExtID6.Location = new System.Drawing.Point(212, 34);
            this.btnExtID6.Name = "btnExtID6";
            this.btnExtID6.Size = new System.Drawing.Size(16, 23);
            this.btnExtID6.TabIndex = 3;
            this.btnExtID6.Text = "X";
            this.btnExtID6.UseVisualStyleBackColor = true;
            this.btnExtID6.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID15
            // 
            this.btnExtID15.Location = new System.Drawing.Point(50, 34);
            this.btnExtID15.Name = "btnExtID15";
            this.btnExtID15.Size = new System.Drawing.Size(16, 23);
            this.btnExtID15.TabIndex = 3;
            this.btnExtID15.Text = "X";
            this.btnExtID15.UseVisualStyleBackColor = true;
            this.btnExtID15.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID3
            // 
            this.btnExtID3.Location = new System.Drawing.Point(266, 34);
            this.btnExtID3.Name = "btnExtID3";
            this.btnExtID3.Size = new System.Drawing.Size(16, 23);
            this.btnExtID3.TabIndex = 3;
            this.btnExtID3.Text = "X";
            this.btnExtID3.UseVisualStyleBackColor = true;
            this.btnExtID3.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID14
            // 
            this.btnExtID14.Location = new System.Drawing.Point(68, 34);
            this.btnExtID14.Name = "btnExtID14";
            this.btnExtID14.Size = new System.Drawing.Size(16, 23);
            this.btnExtID14.TabIndex = 3;
            this.btnExtID14.Text = "X";
            this.btnExtID14.UseVisualStyleBackColor = true;
            this.btnExtID14.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID4
            // 
            this.btnExtID4.Location = new System.Drawing.Point(248, 34);
            this.btnExtID4.Name = "btnExtID4";
            this.btnExtID4.Size = new System.Drawing.Size(16, 23);
            this.btnExtID4.TabIndex = 3;
            this.btnExtID4.Text = "X";
            this.btnExtID4.UseVisualStyleBackColor = true;
            this.btnExtID4.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID10
            // 
            this.btnExtID10.Location = new System.Drawing.Point(140, 34);
            this.btnExtID10.Name = "btnExtID10";
            this.btnExtID10.Size = new System.Drawing.Size(16, 23);
            this.btnExtID10.TabIndex = 3;
            this.btnExtID10.Text = "X";
            this.btnExtID10.UseVisualStyleBackColor = true;
            this.btnExtID10.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID9
            // 
            this.btnExtID9.Location = new System.Drawing.Point(158, 34);
            this.btnExtID9.Name = "btnExtID9";
            this.btnExtID9.Size = new System.Drawing.Size(16, 23);
            this.btnExtID9.TabIndex = 3;
            this.btnExtID9.Text = "X";
            this.btnExtID9.UseVisualStyleBackColor = true;
            this.btnExtID9.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID8
            // 
            this.btnExtID8.Location = new System.Drawing.Point(176, 34);
            this.btnExtID8.Name = "btnExtID8";
            this.btnExtID8.Size = new System.Drawing.Size(16, 23);
            this.btnExtID8.TabIndex = 3;
            this.btnExtID8.Text = "X";
            this.btnExtID8.UseVisualStyleBackColor = true;
            this.btnExtID8.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID1
            // 
            this.btnExtID1.Location = new System.Drawing.Point(302, 34);
            this.btnExtID1.Name = "btnExtID1";
            this.btnExtID1.Size = new System.Drawing.Size(16, 23);
            this.btnExtID1.TabIndex = 3;
            this.btnExtID1.Text = "X";
            this.btnExtID1.UseVisualStyleBackColor = true;
            this.btnExtID1.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID13
            // 
            this.btnExtID13.Location = new System.Drawing.Point(86, 34);
            this.btnExtID13.Name = "btnExtID13";
            this.btnExtID13.Size = new System.Drawing.Size(16, 23);
            this.btnExtID13.TabIndex = 3;
            this.btnExtID13.Text = "X";
            this.btnExtID13.UseVisualStyleBackColor = true;
            this.btnExtID13.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID2
            // 
            this.btnExtID2.Location = new System.Drawing.Point(284, 34);
            this.btnExtID2.Name = "btnExtID2";
            this.btnExtID2.Size = new System.Drawing.Size(16, 23);
            this.btnExtID2.TabIndex = 3;
            this.btnExtID2.Text = "X";
            this.btnExtID2.UseVisualStyleBackColor = true;
            this.btnExtID2.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID12
            // 
            this.btnExtID12.Location = new System.Drawing.Point(104, 34);
            this.btnExtID12.Name = "btnExtID12";
            this.btnExtID12.Size = new System.Drawing.Size(16, 23);
            this.btnExtID12.TabIndex = 3;
            this.btnExtID12.Text = "X";
            this.btnExtID12.UseVisualStyleBackColor = true;
            this.btnExtID12.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // btnExtID11
            // 
            this.btnExtID11.Location = new System.Drawing.Point(122, 34);
            this.btnExtID11.Name = "btnExtID11";
            this.btnExtID11.Size = new System.Drawing.Size(16, 23);
            this.btnExtID11.TabIndex = 3;
            this.btnExtID11.Text = "X";
            this.btnExtID11.UseVisualStyleBackColor = true;
            this.btnExtID11.Click += new System.EventHandler(this.btnIDSet_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "过滤ID：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(12, 60);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(629, 102);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "自由设定";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbID);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.button59);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.tbID);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cbFormat);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cbType);
            this.groupBox4.Location = new System.Drawing.Point(12, 168);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(629, 155);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "自动计算:";
            // 
            // lbID
            // 
            this.lbID.FormattingEnabled = true;
            this.lbID.ItemHeight = 12;
            this.lbID.Location = new System.Drawing.Point(22, 21);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(146, 124);
            this.lbID.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(342, 122);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(45, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "删除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(214, 122);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(45, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "清空";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(279, 122);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(45, 23);
            this.button59.TabIndex = 4;
            this.button59.Text = "添加";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(208, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "可通过ID：";
            // 
            // tbID
            // 
            this.tbID.Location = new System.Drawing.Point(285, 36);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(100, 21);
            this.tbID.TabIndex = 7;
            this.tbID.Text = "00 00";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(208, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "帧类型：";
            // 
            // cbFormat
            // 
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFormat.Location = new System.Drawing.Point(285, 63);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(100, 20);
            this.cbFormat.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(208, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "帧格式：";
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbType.Location = new System.Drawing.Point(285, 92);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(100, 20);
            this.cbType.TabIndex = 1;
            // 
            // tbIdentifyID
            // 
            this.tbIdentifyID.Location = new System.Drawing.Point(280, 18);
            this.tbIdentifyID.Name = "tbIdentifyID";
            this.tbIdentifyID.ReadOnly = true;
            this.tbIdentifyID.Size = new System.Drawing.Size(100, 21);
            this.tbIdentifyID.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(209, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "标识码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(401, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "屏蔽码：";
            // 
            // tbMaskID
            // 
            this.tbMaskID.Location = new System.Drawing.Point(461, 18);
            this.tbMaskID.Name = "tbMaskID";
            this.tbMaskID.ReadOnly = true;
            this.tbMaskID.Size = new System.Drawing.Size(100, 21);
            this.tbMaskID.TabIndex = 7;
            // 
            // gbMaskMode
            // 
            this.gbMaskMode.Controls.Add(this.label1);
            this.gbMaskMode.Controls.Add(this.cbFrameType);
            this.gbMaskMode.Controls.Add(this.labelFrameFormat);
            this.gbMaskMode.Controls.Add(this.groupBox4);
            this.gbMaskMode.Controls.Add(this.cbFrameFormat);
            this.gbMaskMode.Controls.Add(this.groupBox3);
            this.gbMaskMode.Location = new System.Drawing.Point(24, 53);
            this.gbMaskMode.Name = "gbMaskMode";
            this.gbMaskMode.Size = new System.Drawing.Size(657, 336);
            this.gbMaskMode.TabIndex = 8;
            this.gbMaskMode.TabStop = false;
            this.gbMaskMode.Text = "屏蔽模式设置";
            // 
            // gbListMode
            // 
            this.gbListMode.Controls.Add(this.button1);
            this.gbListMode.Controls.Add(this.label14);
            this.gbListMode.Controls.Add(this.label11);
            this.gbListMode.Controls.Add(this.label13);
            this.gbListMode.Controls.Add(this.label2);
            this.gbListMode.Controls.Add(this.cbFramType2);
            this.gbListMode.Controls.Add(this.cbFramType1);
            this.gbListMode.Controls.Add(this.cbFramFormat2);
            this.gbListMode.Controls.Add(this.cbFramFormat1);
            this.gbListMode.Controls.Add(this.label12);
            this.gbListMode.Controls.Add(this.label10);
            this.gbListMode.Controls.Add(this.tbID2);
            this.gbListMode.Controls.Add(this.tbID1);
            this.gbListMode.Location = new System.Drawing.Point(24, 53);
            this.gbListMode.Name = "gbListMode";
            this.gbListMode.Size = new System.Drawing.Size(657, 129);
            this.gbListMode.TabIndex = 9;
            this.gbListMode.TabStop = false;
            this.gbListMode.Text = "列表模式设置";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(244, 86);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "可通过ID2：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "可通过ID1：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(406, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "帧类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(406, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "帧类型：";
            // 
            // cbFramType2
            // 
            this.cbFramType2.FormattingEnabled = true;
            this.cbFramType2.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbFramType2.Location = new System.Drawing.Point(465, 59);
            this.cbFramType2.Name = "cbFramType2";
            this.cbFramType2.Size = new System.Drawing.Size(100, 20);
            this.cbFramType2.TabIndex = 1;
            // 
            // cbFramType1
            // 
            this.cbFramType1.FormattingEnabled = true;
            this.cbFramType1.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cbFramType1.Location = new System.Drawing.Point(465, 32);
            this.cbFramType1.Name = "cbFramType1";
            this.cbFramType1.Size = new System.Drawing.Size(100, 20);
            this.cbFramType1.TabIndex = 1;
            // 
            // cbFramFormat2
            // 
            this.cbFramFormat2.FormattingEnabled = true;
            this.cbFramFormat2.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFramFormat2.Location = new System.Drawing.Point(282, 60);
            this.cbFramFormat2.Name = "cbFramFormat2";
            this.cbFramFormat2.Size = new System.Drawing.Size(100, 20);
            this.cbFramFormat2.TabIndex = 1;
            // 
            // cbFramFormat1
            // 
            this.cbFramFormat1.FormattingEnabled = true;
            this.cbFramFormat1.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cbFramFormat1.Location = new System.Drawing.Point(282, 33);
            this.cbFramFormat1.Name = "cbFramFormat1";
            this.cbFramFormat1.Size = new System.Drawing.Size(100, 20);
            this.cbFramFormat1.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(218, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "帧格式：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(218, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "帧格式：";
            // 
            // tbID2
            // 
            this.tbID2.Location = new System.Drawing.Point(93, 60);
            this.tbID2.Name = "tbID2";
            this.tbID2.Size = new System.Drawing.Size(100, 21);
            this.tbID2.TabIndex = 7;
            this.tbID2.Text = "00 00";
            // 
            // tbID1
            // 
            this.tbID1.Location = new System.Drawing.Point(93, 33);
            this.tbID1.Name = "tbID1";
            this.tbID1.Size = new System.Drawing.Size(100, 21);
            this.tbID1.TabIndex = 7;
            this.tbID1.Text = "00 00";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(203, 395);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 10;
            this.button4.Text = "确定";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(379, 395);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 10;
            this.button5.Text = "取消";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // FiltConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 424);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.gbListMode);
            this.Controls.Add(this.tbMaskID);
            this.Controls.Add(this.gbMaskMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbFiltMode);
            this.Controls.Add(this.tbIdentifyID);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Name = "FiltConfig";
            this.Text = "FiltConfig";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbMaskMode.ResumeLayout(false);
            this.gbMaskMode.PerformLayout();
            this.gbListMode.ResumeLayout(false);
            this.gbListMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFrameType;
        private System.Windows.Forms.Label labelFrameFormat;
        private System.Windows.Forms.ComboBox cbFrameFormat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbFiltMode;
        private System.Windows.Forms.Button btnStdID0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnStdID10;
        private System.Windows.Forms.Button btnStdID9;
        private System.Windows.Forms.Button btnStdID7;
        private System.Windows.Forms.Button btnStdID6;
        private System.Windows.Forms.Button btnStdID8;
        private System.Windows.Forms.Button btnStdID3;
        private System.Windows.Forms.Button btnStdID5;
        private System.Windows.Forms.Button btnStdID2;
        private System.Windows.Forms.Button btnStdID4;
        private System.Windows.Forms.Button btnStdID1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnExtID17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnExtID16;
        private System.Windows.Forms.Button btnExtID8;
        private System.Windows.Forms.Button btnExtID2;
        private System.Windows.Forms.Button btnExtID10;
        private System.Windows.Forms.Button btnExtID14;
        private System.Windows.Forms.Button btnExtID3;
        private System.Windows.Forms.Button btnExtID4;
        private System.Windows.Forms.Button btnExtID15;
        private System.Windows.Forms.Button btnExtID11;
        private System.Windows.Forms.Button btnExtID6;
        private System.Windows.Forms.Button btnExtID9;
        private System.Windows.Forms.Button btnExtID5;
        private System.Windows.Forms.Button btnExtID12;
        private System.Windows.Forms.Button btnExtID0;
        private System.Windows.Forms.Button btnExtID1;
        private System.Windows.Forms.Button btnExtID7;
        private System.Windows.Forms.Button btnExtID13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.TextBox tbIdentifyID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbMaskID;
        private System.Windows.Forms.GroupBox gbMaskMode;
        private System.Windows.Forms.GroupBox gbListMode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFramType2;
        private System.Windows.Forms.ComboBox cbFramType1;
        private System.Windows.Forms.ComboBox cbFramFormat2;
        private System.Windows.Forms.ComboBox cbFramFormat1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbID2;
        private System.Windows.Forms.TextBox tbID1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox lbID;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbID;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
    }
}
