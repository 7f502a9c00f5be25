// Stand-in for the UART-to-CAN converter, not part of CANToUART and not the real device.
// It plays the converter on its standard input and output (stubs/start-device.sh links them to a
// pseudo-terminal) as ../shared/DEVICE.md describes: AT text commands answered from settings kept
// in memory, and no CAN bus; in loopback mode (CAN_MODE=1) what it would send on the bus, the
// transparent data or the command-mode frames, goes straight back to the PC.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CanUartDevice
{
    class Program
    {
        static Stream output = Console.OpenStandardOutput();
        static Dictionary<string, int[]> settings = new Dictionary<string, int[]>();
        static int iMode = 1; // 0 透传模式 (AT+ET), 1 设置 (AT+CG), 2 指令模式 (AT+AT)

        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            List<byte> bytesIn = new List<byte>();
            byte[] buffer = new byte[4096];
            int iLen;

            Default();
            while ((iLen = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < iLen; i++)
                {
                    bytesIn.Add(buffer[i]);
                }
                if (iMode == 0)
                {
                    Transparent(bytesIn);
                }
                else
                {
                    Lines(bytesIn);
                }
            }
        }

        static void Default()
        {
            settings["CAN_MODE"] = new int[] { 0 };
            settings["CAN_FRAMEFORMAT"] = new int[] { 1, 0, 0, 0 };
            for (int i = 0; i < 14; i++)
            {
                settings["CAN_FILTER" + i] = new int[] { 0, 0, 0, 0 };
            }
            settings["CAN_BAUD"] = new int[] { 250000 };
            settings["USART_PARAM"] = new int[] { 115200, 3, 0, 0 }; // 115200, 8 data bits, 1 stop bit, no parity
        }

        static bool Loopback()
        {
            return settings["CAN_MODE"][0] == 1;
        }

        // 透传模式: what arrives is payload, but for the three mode commands
        static void Transparent(List<byte> bytesIn)
        {
            string str = Encoding.ASCII.GetString(bytesIn.ToArray()).Trim();
            if (str == "AT+CG" || str == "AT+ET" || str == "AT+AT")
            {
                Reply(Command(str));
            }
            else if (Loopback())
            {
                Send(bytesIn.ToArray());
            }
            bytesIn.Clear();
        }

        // 设置: command lines; 指令模式: frames 'A' 'T' ID(4) length data 0x0D 0x0A, and command lines
        static void Lines(List<byte> bytesIn)
        {
            while (bytesIn.Count > 0)
            {
                if (iMode == 2 && bytesIn.Count >= 7 && bytesIn[0] == 'A' && bytesIn[1] == 'T' && bytesIn[6] <= 8)
                {
                    int iFrameLen = 9 + bytesIn[6];
                    if (bytesIn.Count < iFrameLen)
                    {
                        return;
                    }
                    if (bytesIn[iFrameLen - 2] != 0x0D || bytesIn[iFrameLen - 1] != 0x0A)
                    {
                        bytesIn.RemoveAt(0);
                        continue;
                    }
                    if (Loopback())
                    {
                        Send(bytesIn.GetRange(0, iFrameLen).ToArray());
                    }
                    bytesIn.RemoveRange(0, iFrameLen);
                    continue;
                }
                if (iMode == 2 && bytesIn.Count < 7)
                {
                    return;
                }

                int iEnd = bytesIn.IndexOf((byte)'\n');
                if (iEnd < 0)
                {
                    return;
                }
                string str = Encoding.ASCII.GetString(bytesIn.GetRange(0, iEnd).ToArray()).Trim();
                bytesIn.RemoveRange(0, iEnd + 1);
                if (str != "")
                {
                    Reply(Command(str));
                }
            }
        }

        static string Command(string str)
        {
            switch (str)
            {
                case "AT+CG":
                    iMode = 1;
                    return "OK";
                case "AT+ET":
                    iMode = 0;
                    return "OK";
                case "AT+AT":
                    iMode = 2;
                    return "OK";
                case "AT+DEFAULT":
                    Default();
                    return "OK";
            }

            int iEqual = str.IndexOf('=');
            if (!str.StartsWith("AT+") || iEqual < 0)
            {
                return "ERROR";
            }
            string strName = str.Substring(3, iEqual - 3);
            string strArg = str.Substring(iEqual + 1);
            if (!settings.ContainsKey(strName))
            {
                return "ERROR";
            }
            if (strArg == "?")
            {
                return "+" + strName + ":" + string.Join(",", settings[strName]);
            }

            string[] strs = strArg.Split(',');
            int[] iValues = new int[strs.Length];
            if (strs.Length != settings[strName].Length)
            {
                return "ERROR";
            }
            for (int i = 0; i < strs.Length; i++)
            {
                if (!int.TryParse(strs[i].Trim(), out iValues[i]))
                {
                    return "ERROR";
                }
            }
            if (!Valid(strName, iValues))
            {
                return "ERROR";
            }
            settings[strName] = iValues;
            return "OK";
        }

        static bool In(int iValue, int iMin, int iMax)
        {
            return iValue >= iMin && iValue <= iMax;
        }

        static bool Valid(string strName, int[] v)
        {
            switch (strName.TrimEnd("0123456789".ToCharArray()))
            {
                case "CAN_MODE":
                    return In(v[0], 0, 1);
                case "CAN_FRAMEFORMAT":
                    return In(v[1], 0, 1);
                case "CAN_FILTER":
                    return In(v[0], 0, 1) && In(v[1], 0, 1);
                case "CAN_BAUD":
                    return In(v[0], 3000, 1000000);
                case "USART_PARAM": // baud; indexes of data bits 5-8, stop bits 1/1.5/2, parity None/Odd/Even
                    return v[0] > 0 && In(v[1], 0, 3) && In(v[2], 0, 2) && In(v[3], 0, 2);
            }
            return false;
        }

        static void Reply(string str)
        {
            Send(Encoding.ASCII.GetBytes(str + "\r\n"));
        }

        static void Send(byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }
    }
}
