/*
 * Drives a device that bridges a serial port and a CAN bus. It does this over one SerialPort, in
 * three modes held in iConfig. In configuration mode (1), the button handlers send text AT
 * commands through WriteAckLine and parse each "name:v1,v2,..." reply back into the controls.
 * timerRead and timerWrite replay those handlers one per tick to read or write every group.
 * Transparent mode (0) and command mode (2) start the CopeData thread, which drains the port,
 * while button13 and button12 send raw bytes or binary "AT" frames. All output is appended to
 * strDisplayText, which timeDisplay copies into the display box, and the frame sender and the
 * reader take lock(sp) around their port work.
 */
using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;

namespace CANToUART
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The only port object, created once here. tsStart_Click rewrites its settings, and both
        /// the UI handlers and the CopeData thread read and write it.
        /// </summary>
        SerialPort sp;
        /// <summary>
        /// The constructor reads iBauds and iDatabitss from this instance to fill the UART combos;
        /// tsStart_Click replaces it with a fresh dialog each time.
        /// </summary>
        SerialConfig formConfig = new SerialConfig();
        /// <summary>
        /// True while the port is not open. PortOpen sets it false only after Open succeeds, and
        /// PortClose sets it true only when it closed an open port, so tsStart_Click reads it to
        /// tell success from failure.
        /// </summary>
        bool bClosing = true;
        /// <summary>
        /// Reader thread running CopeData. SetMode aborts any running one before starting another,
        /// so at most one reader exists at a time.
        /// </summary>
        System.Threading.Thread t1;
        /// <summary>
        /// Log text shared by the UI handlers and the reader thread; timeDisplay_Tick mirrors it
        /// into tbDisplay, so setting it to "" clears the display on the next tick.
        /// </summary>
        string strDisplayText = "";

		/// <summary>
		/// Current mode: 0 transparent, 1 configuration, 2 command. CopeData checks it on every
		/// pass to choose framed or raw reading.
		/// </summary>
		int iConfig;

        /// <summary>
        /// Combo item order is part of the command protocol, because handlers send SelectedIndex as
        /// the number; for example "回环模式" at index 1 makes button9 send "AT+CAN_MODE=1".
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            sp = new SerialPort();
            // Bounds how long WriteAckLine blocks the UI thread waiting for a reply line.
            sp.ReadTimeout = 1000;

            cbCanMode.Items.Clear();
            cbCanMode.Items.Add("正常模式");
            cbCanMode.Items.Add("回环模式");

            cbFrameType.Items.Clear();
            cbFrameType.Items.Add("标准帧");
            cbFrameType.Items.Add("扩展帧");

            tbStdID.Text = "FF FF";
            tbExtID.Text = "FF FF FF FF";

            cbFiltNo.Items.Clear();
            // Filter banks 0 to 13; the chosen index becomes the digit(s) in "AT+CAN_FILTERn".
            for(int i=0; i<14; i++)
            {
                cbFiltNo.Items.Add(i.ToString());
            }

            cbFiltEN.Items.Clear();
            cbFiltEN.Items.Add("禁止");
            cbFiltEN.Items.Add("使能");

            cbFiltMode.Items.Clear();
            cbFiltMode.Items.Add("屏蔽位模式");
            cbFiltMode.Items.Add("列表模式");

            tbFiltReg.Text = "0";
            tbMaskReg.Text = "0";

            // Sent verbatim by button5_Click; the 3K–1M range shown on the label is not checked
            // anywhere here.
            tbCANBaud.Text = "250000";

            cbUartBaud.Items.Clear();
            for (int i = 0; i < formConfig.iBauds.Length; i++)
            {
                cbUartBaud.Items.Add(formConfig.iBauds[i].ToString());
            }

            cbUartDateBits.Items.Clear();
            for (int i = 0; i < formConfig.iDatabitss.Length; i++)
            {
                cbUartDateBits.Items.Add(formConfig.iDatabitss[i].ToString());
            }

            // Stop bits and parity are sent by index, so "1.5" travels as 1 and "Odd" as 1.
            cbUartStopBits.Items.Clear();
            cbUartStopBits.Items.Add("1");
            cbUartStopBits.Items.Add("1.5");
            cbUartStopBits.Items.Add("2");

            cbUartCheckBits.Items.Clear();
            cbUartCheckBits.Items.Add("None");
            cbUartCheckBits.Items.Add("Odd");
            cbUartCheckBits.Items.Add("Evn");

            strDisplayText = "欢迎使用示例电子串口转CAN配置软件!\r\n";
			// The port is not open yet at this point, so the "AT+CG" write throws inside
			// WriteAckLine and is swallowed; only the panels change.
			SetMode(1);
        }

        /// <summary>
        /// Closes any open port and shows the settings dialog. On OK it applies the settings and
        /// opens the port. Success switches to configuration mode and starts the read-all sequence;
        /// cancelling or a failed open falls through to the failure message.
        /// </summary>
        private void tsStart_Click(object sender, EventArgs e)
        {
            PortClose();
            
            formConfig = new SerialConfig();
            formConfig.Owner = this;
            formConfig.StartPosition = FormStartPosition.CenterParent;
            if (formConfig.ShowDialog() == DialogResult.OK)
            {
                sp.PortName = formConfig.strName;
                sp.BaudRate = formConfig.iBaud;
                sp.DataBits = formConfig.iDatabits;
                sp.StopBits = formConfig.enumStopBits;
                sp.Parity = formConfig.enumParity;

                if (bClosing)
                {
                    PortOpen();
                }
                else
                {
                    PortClose();
                }

                if (!bClosing)
                {
                    // Configuration mode stops the reader thread, so the replies to timerRead's
                    // queries reach WriteAckLine rather than CopeData.
                    SetMode(1);
                    
                    Thread.Sleep(200);
                    // Resets the step counter so timerRead starts at its first step.
                    iCnt = 0;
                    timerRead.Enabled = true;

                    strDisplayText = strDisplayText + "串口打开成功！" 
                    + sp.PortName + "," + sp.BaudRate.ToString() + ","
                    + sp.DataBits.ToString() + "," + sp.StopBits + "," + sp.Parity + "\r\n";
                    return;
                }
            }
            strDisplayText = strDisplayText + "串口打开失败！\r\n";
        }

        /// <summary>
        /// Closes first so reopening with new settings works, then disables DTR and opens the port.
        /// An exception leaves bClosing unchanged, and that flag is the only failure signal callers
        /// get.
        /// </summary>
        public void PortOpen()
        {
            PortClose();
            try
            {
                sp.DtrEnable = false;
                sp.Open();

                bClosing = false;
            }
            catch (Exception ex)
            {
                
            }
        }
        /// <summary>
        /// Stops the reader before touching the port, so CopeData is not mid-read when the port
        /// goes away.
        /// </summary>
        public void PortClose()
        {
            try
            {
                if (t1 != null)
                {
                    if (t1.IsAlive)
                    {
                        t1.Abort();
                    }
                }

                if (sp.IsOpen)
                {
                    sp.Dispose();
                    sp.Close();
                    bClosing = true;
            
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fires on every index change, including when button8_Click sets SelectedIndex from a
        /// device reply, so reading the frame format also sends a command.
        /// </summary>
        private void cbFrameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    {
                        WriteAckLine("AT+CAN_MODE=0");
                        break;
                    }
                case 1:
                    {
                        WriteAckLine("AT+CAN_MODE=1");
                        break;
                    }
            }
        }

        /// <summary>
        /// Bytes received in command mode but not yet consumed as a frame. They persist between
        /// GetSerialLine calls so a frame split across reads is joined; SubBytes leaves it null
        /// once everything is consumed.
        /// </summary>
        byte[] strLine;
        /// <summary>
        /// Discards stale input, writes the command with "\r" plus WriteLine's NewLine, then blocks
        /// in ReadLine until a line arrives or ReadTimeout passes. Both directions are logged. The
        /// reply comes back with '\n' appended; any exception, such as a closed port or a timeout,
        /// returns "", and callers' Split(':')[1] then throws inside their own try.
        /// </summary>
        string WriteAckLine(string str)
        {

            try
            {
                sp.DiscardInBuffer();
                sp.WriteLine(str + "\r");
                strDisplayText = strDisplayText + DateTime.Now.ToLongTimeString() + " T:" + str + "\r\n";

                str = sp.ReadLine() + '\n';

                strDisplayText = strDisplayText + DateTime.Now.ToLongTimeString() + " R:" + str;
            }
            catch (Exception ex)
            {
                return "";
            }

            return str;
        }

        /// <summary>
        /// The reader is aborted before the mode command is sent, so the command's reply is read by
        /// WriteAckLine and not swallowed by CopeData. Only modes 0 and 2 restart a reader.
        /// </summary>
        void SetMode(int iMode)
        {
            iConfig = iMode;

            if (t1 != null)
            {
                if (t1.IsAlive)
                {
                    t1.Abort();
                }
            }

			switch(iConfig){
				case 0:
					{
						WriteAckLine("AT+ET");
                        tsEnterSet.Text = "进入设置";

						gbConfig.Visible = false;
						gbTransMode.Visible = true;
						gbATMode.Visible = false;

						t1 = new Thread(new ThreadStart(this.CopeData));
						t1.Start();
						break;
					}
				case 1:
					{
						WriteAckLine("AT+CG");
                        tsEnterSet.Text = "退出设置";

						gbConfig.Visible = true;
						gbTransMode.Visible = false;
						gbATMode.Visible = false;
						break;
					}
				case 2:
					{
						WriteAckLine("AT+AT");
                        tsEnterSet.Text = "进入设置";

                        gbConfig.Visible = false;
                        gbTransMode.Visible = false;
                        gbATMode.Visible = true;
						
						t1 = new Thread(new ThreadStart(this.CopeData));
						t1.Start();
						break;
					}
			}		
        }
		
        /// <summary>
        /// Toggles between configuration and transparent mode; from command mode (2) it goes to
        /// configuration.
        /// </summary>
        private void 进入设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
			if(iConfig == 1)
			{
				SetMode(0);
			}
			else
			{
				SetMode(1);
			}
        }

        /// <summary>
        /// Aborts the reader thread as well as closing the port; a Thread is a foreground thread by
        /// default and would otherwise keep the process alive.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
			PortClose();
        }

        /// <summary>
        /// With nothing selected (index -1), no command is sent.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            switch (cbCanMode.SelectedIndex)
            {
                case 0:
                    {
                        WriteAckLine("AT+CAN_MODE=0");
                        break;
                    }
                case 1:
                    {
                        WriteAckLine("AT+CAN_MODE=1");
                        break;
                    }
            }
        }
        
		/// <summary>
		/// Expects a reply of the form "name:value". int.Parse accepts the trailing white space
		/// WriteAckLine leaves, so "…:1\n" gives 1. Values above 1 are clamped to the last combo
		/// entry, and a reply without ':' returns early.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			try
			{
	            string str = WriteAckLine("AT+CAN_MODE=?");

	            string[] Strs1 = str.Split(':');
	            if (Strs1.Length < 2)
	            {
	                return;
	            }
	            int iTemp = int.Parse(Strs1[1]);
	            if (iTemp > 1)
	            {
	                iTemp = 1;
	            }
	            cbCanMode.SelectedIndex = iTemp;
			}
			catch (Exception ex)
			{

			}            
		}

        /// <summary>
        /// Spaces are stripped and the text is parsed as hex, then sent as decimal. "FF FF" becomes
        /// 65535, and "FF FF FF FF" becomes -1, because Convert.ToInt32 with base 16 reads 32-bit
        /// two's complement. The leading 1 is sent as a fixed first field.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                int iStdID = Convert.ToInt32(tbStdID.Text.Trim().Replace(" ", ""), 16);
                int iExtID = Convert.ToInt32(tbExtID.Text.Trim().Replace(" ", ""), 16);
                WriteAckLine("AT+CAN_FRAMEFORMAT=1," + cbFrameType.SelectedIndex.ToString() + "," + iStdID.ToString() + "," + iExtID.ToString());
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Needs at least four comma fields after ':'. Field 0 is ignored, field 1 picks the frame
        /// type, and fields 2 and 3 are shown as 4 and 8 hex digits, so 65535 shows as "FFFF". A
        /// short reply throws after some controls may already be updated.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                string str = WriteAckLine("AT+CAN_FRAMEFORMAT=?");
                string[] Strs = str.Split(':')[1].Split(',');
                cbFrameType.SelectedIndex = int.Parse(Strs[1]);

                tbStdID.Text = int.Parse(Strs[2]).ToString("X4");
                tbExtID.Text = int.Parse(Strs[3]).ToString("X8");
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// The bank number is built into the command name. Bank 3, enabled, mask mode, registers
        /// "1F" and "0" gives "AT+CAN_FILTER3=1,0,31,0". Unlike button7, spaces are not stripped
        /// here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                int iFiltNo = cbFiltNo.SelectedIndex;
                int iFiltEn = cbFiltEN.SelectedIndex;
                int iFiltMode = cbFiltMode.SelectedIndex;
                int iFiltReg = Convert.ToInt32(tbFiltReg.Text.Trim(), 16);
                int iMaskReg = Convert.ToInt32(tbMaskReg.Text.Trim(), 16);

                WriteAckLine("AT+CAN_FILTER" + iFiltNo.ToString() + "=" + iFiltEn.ToString() + "," + iFiltMode.ToString() + "," + iFiltReg.ToString() + ',' + iMaskReg.ToString());
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Falls back to bank 0 when none is selected, so the query always names a bank. Reply
        /// fields 0 to 3 are enable, mode, filter register and mask register.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbFiltNo.SelectedIndex < 0)
                {
                    cbFiltNo.SelectedIndex = 0;
                }
                string str = WriteAckLine("AT+CAN_FILTER" + cbFiltNo.SelectedIndex.ToString() + "=?");
                string[] Strs = str.Split(':')[1].Split(',');
                cbFiltEN.SelectedIndex = int.Parse(Strs[0]);
                cbFiltMode.SelectedIndex = int.Parse(Strs[1]);

                tbFiltReg.Text = int.Parse(Strs[2]).ToString("X8");
                tbMaskReg.Text = int.Parse(Strs[3]).ToString("X8");
            }
            catch (Exception ex)
            {
                
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            WriteAckLine("AT+CAN_BAUD=" + tbCANBaud.Text);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                string str = WriteAckLine("AT+CAN_BAUD=?");
                string[] Strs = str.Split(':')[1].Split(',');
                tbCANBaud.Text = int.Parse(Strs[0]).ToString();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// The baud rate goes as the combo's text, but data bits, stop bits and parity go as
        /// indexes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            WriteAckLine("AT+USART_PARAM=" + cbUartBaud.Text + ',' + cbUartDateBits.SelectedIndex.ToString()
                + ',' + cbUartStopBits.SelectedIndex.ToString() + ',' + cbUartCheckBits.SelectedIndex.ToString()); 
        }

        /// <summary>
        /// Mirrors button3: field 0 is the baud number, and fields 1 to 3 are combo indexes.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string str = WriteAckLine("AT+USART_PARAM=?");
                string[] Strs = str.Split(':')[1].Split(',');
                cbUartBaud.Text = int.Parse(Strs[0]).ToString();
                
                cbUartDateBits.SelectedIndex = int.Parse(Strs[1]);
                cbUartStopBits.SelectedIndex = int.Parse(Strs[2]);
                cbUartCheckBits.SelectedIndex = int.Parse(Strs[3]);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Only sends the command; the controls keep their old values until a read.
        /// </summary>
        private void 恢复默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WriteAckLine("AT+DEFAULT");
        }

        /// <summary>
        /// timerRead and timerWrite share iCnt, so starting one while the other runs makes both
        /// advance the same counter.
        /// </summary>
        private void 设置全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCnt = 0;
            timerWrite.Enabled = true;                        
        }

        private void 读取全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCnt = 0;
            timerRead.Enabled = true; 
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            strDisplayText = "";
        }

        int iCnt;
        /// <summary>
        /// Runs one query per 200 ms tick, and each WriteAckLine finishes its blocking round trip
        /// before the next tick. Steps: 0 CAN mode, 1 idle, 2 frame format, 3 filter, 4 CAN baud, 5
        /// UART, 6 stop; the whole sequence takes seven ticks, about 1.4 s.
        /// </summary>
        private void timerRead_Tick(object sender, EventArgs e)
        {
            switch(iCnt++)
            {
                case 0:
                    {
                        strDisplayText += "开始读取全部参数:\r\n";
                        button10_Click(button10, null);
                        break;
                    }
                case 1:
                    {
                        break;
                    }
                case 2:
                    {
                        button8_Click(button8, null);
                        break;
                    }
                case 3:
                    {
                        button1_Click(button1, null);
                        break;
                    }
                case 4:
                    {
                        button6_Click(button6, null);
                        break;
                    }
                case 5:
                    {
                        button4_Click(button4, null);
                        break;
                    }
                case 6:
                    {
                        timerRead.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same seven-step schedule as timerRead, but calling the "设置" handlers, so each group is
        /// sent from the current control values.
        /// </summary>
        private void timerWrite_Tick(object sender, EventArgs e)
        {
            switch (iCnt++)
            {
                case 0:
                    {
                        strDisplayText += "开始写入全部参数:\r\n";
                        button9_Click(button9, null);
                        break;
                    }
                case 1:
                    {
                        break;
                    }
                case 2:
                    {
                        button7_Click(button7, null);
                        break;
                    }
                case 3:
                    {
                        button2_Click(button2, null);
                        break;
                    }
                case 4:
                    {
                        button5_Click(button5, null);
                        break;
                    }
                case 5:
                    {
                        button3_Click(button3, null);
                        break;
                    }
                case 6:
                    {
                        timerWrite.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Passes the address to the shell, which opens it in the default handler.
        /// </summary>
        private void 商城ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://shop.vendor.example");
        }

        private void 官方网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void 论坛ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://forum.vendor.example");
        }

        FiltConfig formFiltConfig = new FiltConfig();
        /// <summary>
        /// Seeds the calculator with the current mode and hex registers; if parsing fails, the
        /// dialog opens with its own values. On OK it writes the mode and registers back as 8-digit
        /// hex, but nothing reaches the device until button2 sends it.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            formFiltConfig = new FiltConfig();
            try
            {
                formFiltConfig.SetParam(cbFiltMode.SelectedIndex, Convert.ToInt32(tbFiltReg.Text, 16), Convert.ToInt32(tbMaskReg.Text, 16));
            }
            catch (Exception ex)
            {
                
            }

            formFiltConfig.Owner = this;
            formFiltConfig.StartPosition = FormStartPosition.CenterParent;
            if (formFiltConfig.ShowDialog() == DialogResult.OK)
            {
                cbFiltMode.SelectedIndex = formFiltConfig.iFiltMode;
                tbFiltReg.Text = formFiltConfig.iFiltID.ToString("X8");
                tbMaskReg.Text = formFiltConfig.iMaskID.ToString("X8");
            }
        }

		private void 透传模式ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetMode(0);
		}

		private void 指令模式ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetMode(2);
		}



		/// <summary>
		/// Sends the data as one or more binary frames of at most 8 bytes each. Each frame is
		/// 'A','T', a 4-byte big-endian ID word, a length byte, the data and CR LF. The ID word
		/// carries the identifier in its high bits plus flag bit 2 (extended) and bit 1 (remote).
		/// </summary>
		private void button12_Click(object sender, EventArgs e)
        {
            byte[] DateWrite;
            int iID;
            try
            {
                iID = Convert.ToInt32(tbID.Text.Replace(" ", ""), 16);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("请输入正确的16进制数据！", "错误");
                return;
            }
            
            if(cbFormat.SelectedIndex == 1) //扩展
            {
				// Extended IDs sit above bit 3 with flag 0x04, so 0x1ABCDE becomes 0xD5E6F4.
				// Standard IDs sit at bit 21, so 0x123 becomes 0x24600000.
				iID = (iID << 3) | 0x04;
            }
            else
            {
				iID = iID << 21;  
            }

            if (cbType.SelectedIndex == 1)  //远程
            {
                // The remote flag is bit 1, so a remote standard 0x123 becomes 0x24600002, sent as
                // bytes 24 60 00 02.
                iID = iID | 0x02;  
            }

            if (cbHex.Checked)
            {
                string[] Strs = tbData.Text.Split(' ');
                DateWrite = new byte[Strs.Length];
                for(int i=0; i<Strs.Length; i++)
                {
                    try
                    {
                        DateWrite[i] = System.Convert.ToByte(Strs[i], 16);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("请输入正确的16进制数据！", "错误");
                        return;
                    }
                }
            }
            else
            {
                // ASCII gives one byte per character, so empty text yields no bytes and no frames
                // are sent.
                DateWrite = System.Text.Encoding.ASCII.GetBytes(tbData.Text);
            }

            int iCnts = DateWrite.Length;
            int iPack = 0;
            int iLen;

            // Uses the same lock as CopeData, so the reader makes no pass while these frames are
            // written and logged.
            lock (sp)
            while (iPack < iCnts)
            {
                // Chunks of 8 until the remainder is smaller; 20 bytes go out as 8, 8, 4.
                iLen = 8;
                if (iCnts - iPack < 8)
                {
                    iLen = iCnts - iPack;
                }

                // 9 bytes of overhead: 2 for "AT", 4 for the ID, 1 for the length and 2 for CR LF.
                byte[] bytesOut = new byte[iLen + 2 + 4 + 1 + 2];

                bytesOut[0] = (byte)'A';
                bytesOut[1] = (byte)'T';


				bytesOut[2] = (byte)((iID >> 24) & 0xff);
				bytesOut[3] = (byte)((iID >> 16) & 0xff);
				bytesOut[4] = (byte)((iID >> 8) & 0xff);
				bytesOut[5] = (byte)((iID >> 0) & 0xff);

                bytesOut[6] = (byte)iLen;

                for (int i = 0; i < iLen; i++)
                {
                    bytesOut[7 + i] = DateWrite[iPack + i];
                }

                bytesOut[7 + iLen] = 0x0d;
                bytesOut[8 + iLen] = 0x0a;


				sp.Write(bytesOut, 0, 7 + iLen + 2);
				
				string strTemp = "";
				foreach(byte i in bytesOut)
				{
					strTemp += " " + i.ToString("X2");
				}
				// Shows only the chunk just sent; each later chunk overwrites it.
				textBox1.Text = "SendHex=" + strTemp;

				for(int i=0; i<(iLen+7+2); i++)
				{
					strDisplayText = strDisplayText + bytesOut[i].ToString("X2") + " ";
				}
				strDisplayText += "\r\n";

				// 显示发前端数据
                strDisplayText = strDisplayText + DateTime.Now.ToLongTimeString() + " 发送";
                if (cbFormat.SelectedIndex == 1)
                {
                    strDisplayText += "扩展";
                }
                else
                {
                    strDisplayText += "标准";
                }

                if (cbType.SelectedIndex == 1)
                {
                    strDisplayText += "远程帧,";
                }
                else
                {
                    strDisplayText += "数据帧,";
                }

				// Reverses the packing for the log. Extended takes 29 bits from bit 3 up, standard
				// takes 11 bits from bit 21 up, so 0x24600002 prints "ID:01 23 ".
				if(cbFormat.SelectedIndex == 1)  //扩展帧
				{
                    strDisplayText = strDisplayText + "ID:" + ((iID >> (8 * 3 + 3)) & 0x1F).ToString("X2") + " " +  ((iID >> (8 * 2 + 3)) & 0xff).ToString("X2") + " " 
                                    +  ((iID >> (8 * 1 + 3)) & 0xff).ToString("X2") + " " +  ((iID >> (8 * 0 + 3)) & 0xff).ToString("X2") + " ";
				}
				else
				{
                    strDisplayText = strDisplayText + "ID:" + ((iID >> (8 * 3 + 5)) & 0x07).ToString("X2") + " " + ((iID >> (8 * 2 + 5)) & 0xff).ToString("X2") + " ";
				}

                strDisplayText = strDisplayText + "L:" + iLen.ToString();
                if (cbHex.Checked)
                {
                    strDisplayText += "\r\nData:";
                    for (int i = 0; i < iLen; i++)
                    {
                        strDisplayText = strDisplayText + DateWrite[i + iPack].ToString("X2") + " ";
                    }
                }
                else
                {
                    strDisplayText += "\r\nData:";
                    for (int i = 0; i < iLen; i++)
                    {
                        // Indexing the text by byte offset lines up only because ASCII encoding
                        // made one byte per character.
                        strDisplayText = strDisplayText + tbData.Text[i  + iPack].ToString();
                    }
                }

                strDisplayText += "\r\n";

                iPack += 8;
            }
        }
		
		/// <summary>
		/// Transparent mode sends the bytes as they are, with no framing, under the same lock as
		/// the reader.
		/// </summary>
		private void button13_Click(object sender, EventArgs e)
		{
			byte[] DateWrite;
            
            if (cbTransHex.Checked)
            {
                string[] Strs = tbTransData.Text.Split(' ');
                DateWrite = new byte[Strs.Length];
                for(int i=0; i<Strs.Length; i++)
                {
                    try
                    {
                        DateWrite[i] = System.Convert.ToByte(Strs[i], 16);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("请输入正确的16进制数据！", "错误");
                        return;
                    }
                }
            }
            else
            {
                DateWrite = System.Text.Encoding.ASCII.GetBytes(tbTransData.Text);
            }

			lock (sp)
			{
			sp.Write(DateWrite, 0, DateWrite.Length);
			
			strDisplayText = strDisplayText + DateTime.Now.ToLongTimeString() + " 发送:";


            if (cbTransHex.Checked)
            {
				for(int i=0; i<DateWrite.Length; i++)
				{
					strDisplayText = strDisplayText + DateWrite[i].ToString("X2") + " ";
				}
            }
            else
            {
				for(int i=0; i<DateWrite.Length; i++)
				{
					strDisplayText = strDisplayText + tbTransData.Text[i].ToString();
				}
            }

            strDisplayText += "\r\n";
			}
		}
		
		/// <summary>
		/// Takes everything from iStart onward; it returns null when iStart is at or past the end,
		/// which is how a fully consumed strLine becomes null.
		/// </summary>
		private byte[] SubBytes(byte[] byteIn, int iStart)
        {
            return (SubBytes(byteIn, iStart, byteIn.Length - iStart));
        }

        /// <summary>
        /// Returns null for a start past the end or a non-positive length; otherwise it copies
        /// iLength bytes into a new array.
        /// </summary>
        private byte[] SubBytes(byte[] byteIn, int iStart, int iLength)
        {
            if(iStart >= byteIn.Length)return null;
            if(iLength <= 0)return null;
            
            byte[] byteTemp = new byte[iLength];
            
            for(int i=iStart; i<(iStart + iLength); i++)
            {
                byteTemp[i - iStart] = byteIn[i];
            }
            return byteTemp;
        }

        /// <summary>
        /// A null side counts as empty, and the other array is returned as is rather than copied.
        /// </summary>
        private byte[] BytesAdd(byte[] byte1, byte[] byte2)
        {      
            if(byte1 == null) return byte2;
            if(byte2 == null) return byte1;

            byte[] byteTemp = new byte[byte1.Length + byte2.Length];
            int i=0, j=0;
            for (i=0; i<byte1.Length; i++)
            {
                byteTemp[i] = byte1[i];
            }
            for (j = 0; j < byte2.Length; j++)
            {
                byteTemp[i + j] = byte2[j];
            }

            return byteTemp;
        }

        /// <summary>
        /// Either argument null gives false; otherwise the arrays must match in length and in every
        /// byte.
        /// </summary>
        private bool BytesCompare(byte[] byte1, byte[] byte2)
        {
            if(byte1 == null) return false;
            if(byte2 == null) return false;

            if(byte1.Length != byte2.Length) return false;

            for (int i=0; i<byte1.Length; i++)
            {
                if (byte1[i] != byte2[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Appends every available byte to strLine, then returns at most one complete frame (the
        /// same layout button12 sends) and keeps the rest for later calls. Bytes before an "AT"
        /// header are dropped one at a time. A length byte above 8 drops 6 bytes, and a missing CR
        /// LF after the data drops 9, after which scanning resumes.
        /// </summary>
        private byte[] GetSerialLine()
        {
            byte[] ByteTemp;
            int iLen;

            iLen = sp.BytesToRead;
            if (iLen > 0)
            {
                ByteTemp = new byte[iLen];
                sp.Read(ByteTemp, 0, iLen);

                strLine = BytesAdd(strLine, ByteTemp);
            }
            // 9 bytes is the smallest frame: header, ID, length and CR LF with no data.
            while (strLine != null && strLine.Length >= 9)
            {  
                if (!BytesCompare(SubBytes(strLine, 0, 2), new byte[2] {(byte)'A', (byte)'T'}))
                {
                    strLine = SubBytes(strLine, 1);
                    continue;
                }

                int iDataLen = strLine[6];
                if (iDataLen > 8 || iDataLen < 0)
                {
                    strLine = SubBytes(strLine, 6);
                    continue;
                }

                // An incomplete frame is left in the buffer until more bytes arrive; a 3-byte
                // payload needs 12 bytes.
                if (strLine.Length < 9 + iDataLen)
                {
                    return null;
                }

                // The terminator sits right after the data, at offsets 7+len and 8+len.
                if (!BytesCompare(SubBytes(strLine, 7 + iDataLen, 2), new byte[2] { 0x0d, 0x0a }))
                {
                    strLine = SubBytes(strLine, 9);
                    continue;
                }
                
                ByteTemp = SubBytes(strLine, 0, 9 + iDataLen);            
                strLine = SubBytes(strLine, 9 + iDataLen);
				return ByteTemp;
            }
            return null;
        }

        /// <summary>
        /// Runs until aborted by SetMode or PortClose, sleeping 1 ms per pass. Command mode decodes
        /// one frame per pass; any other mode appends whatever bytes are waiting. Exceptions,
        /// including a read on a closed port, are swallowed, and the loop goes on.
        /// </summary>
        public void CopeData()
        {
            while(true)
			{
				try
				{
					Thread.Sleep(1);


		            lock (sp)
		            if(iConfig == 2)  // 选择指令方式
		            {
		                byte[] temp = GetSerialLine();
						if(temp == null)
						{
							continue;
						}

		                // Rebuilds the big-endian ID word that button12 packs, so the same flag
		                // bits and shifts decode it.
		                int iID = (temp[2] << (8*3)) | (temp[3] << (8*2)) | (temp[4] << 8) | (temp[5] << 0);

                        bool bExternID = (iID & 0x04) == 0x04;
                        bool bRemote = (iID & 0x2) == 0x02;
                                
                        strDisplayText = strDisplayText + DateTime.Now.ToLongTimeString() + " 收到";
                        if (bExternID)
                        {
                            strDisplayText += "扩展";
                        }
                        else
                        {
                            strDisplayText += "标准";
                        }

                        if (bRemote)
                        {
                            strDisplayText += "远程帧,";
                        }
                        else
                        {
                            strDisplayText += "数据帧,";
                        }

                        if (bExternID)
                        {
                            strDisplayText = strDisplayText + "ID:" + ((iID >> (8 * 3 + 3)) & 0x1F).ToString("X2") + " " + ((iID >> (8 * 2 + 3)) & 0xff).ToString("X2") + " "
                                            + ((iID >> (8 * 1 + 3)) & 0xff).ToString("X2") + " " + ((iID >> (8 * 0 + 3)) & 0xff).ToString("X2") + " ";
                        }
                        else
                        {
                            strDisplayText = strDisplayText + "ID:" + ((iID >> (8 * 3 + 5)) & 0x07).ToString("X2") + " " + ((iID >> (8 * 2 + 5)) & 0xff).ToString("X2") + " ";
                        }

		                int iLen = temp[6];

                        strDisplayText = strDisplayText + "L:" + iLen.ToString() + "\r\nData:";
                        if (cbRHex.Checked)
                        {
                            for (int i = 0; i < iLen; i++)
                            {
                                strDisplayText = strDisplayText + temp[i + 7].ToString("X2") + " ";
                            }
                        }
                        else
                        {
                            // The whole frame is decoded, then the data slice from offset 7 is cut
                            // out and NUL characters are removed.
                            strDisplayText += System.Text.Encoding.ASCII.GetString(temp).Substring(7, iLen).Replace("\0", "");
                        }
                        strDisplayText += "\r\n";
		            }
		            else
		            {
		                int iLen;
						
		                iLen = sp.BytesToRead;
		                if (iLen > 0)
		                {
		                    byte[] ByteTemp = new byte[iLen];
		                    sp.Read(ByteTemp, 0, iLen);

		                    if (cbRHex.Checked)
		                    {
		                        for (int i = 0; i < ByteTemp.Length; i++)
		                        {
		                            strDisplayText = strDisplayText + ByteTemp[i].ToString("X2") + " ";
		                        }
		                    }
		                    else
		                    {
		                        // Raw mode decodes with the system default code page, unlike the
		                        // ASCII used for framed data.
		                        strDisplayText += System.Text.Encoding.Default.GetString(ByteTemp).Replace("\0", "");
		                    }
		                }
		            }
				}
				catch (Exception ex)
				{
					continue;
				}	            
            }
        }

        /// <summary>
        /// The timer is enabled in the designer with the default 100 ms interval. It replaces the
        /// whole box only when the text changed, then scrolls to the end.
        /// </summary>
        private void timeDisplay_Tick(object sender, EventArgs e)
        {
            if (strDisplayText != tbDisplay.Text)
            {
                tbDisplay.Text = strDisplayText;
                tbDisplay.SelectionStart = tbDisplay.TextLength;
                tbDisplay.ScrollToCaret();
            }
        }

        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private delegate void CopeDataHandle();
        private delegate void CopeHandle();
    }
}
