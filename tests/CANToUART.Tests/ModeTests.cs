using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;

namespace CANToUART.Tests
{
    // 透传模式 and 指令模式 with the converter stand-in in 回环模式: what is sent comes back
    [TestFixture]
    public class ModeTests : FormTest
    {
        [SetUp]
        public void OpenDeviceInLoopback()
        {
            OpenDevice();
            SetLoopback();
        }

        void Mode(string strName)
        {
            Menu("模式ToolStripMenuItem").DropDownItems[strName].PerformClick();
        }

        int Count(string str)
        {
            // Regex.Escape makes the text literal, so this counts plain occurrences in the
            // display.
            return Regex.Matches(Display, Regex.Escape(str)).Count;
        }

        [Test]
        public void TransparentTextAndHexComeBack()
        {
            Mode("透传模式ToolStripMenuItem");
            Assert.IsTrue(Find<GroupBox>("gbTransMode").Visible);

            Find<TextBox>("tbTransData").Text = "CAN hello";
            Click("button13");
            // Two matches are the sent line and its echo.
            WaitFor(() => Count("CAN hello") == 2);
            StringAssert.Contains("发送:CAN hello", Display);

            // a 00 byte shown as text leaves what follows it in 显示
            Find<CheckBox>("cbTransHex").Checked = true;
            Find<TextBox>("tbTransData").Text = "41 00 42";
            Click("button13");
            WaitDisplay("AB");

            Find<CheckBox>("cbRHex").Checked = true;
            Find<TextBox>("tbTransData").Text = "01 AB";
            Click("button13");
            // The trailing space is part of the hex form used for both the sent line and the echo.
            WaitFor(() => Count("01 AB ") == 2);
            StringAssert.Contains("发送:01 AB ", Display);
        }

        [Test]
        public void CommandFramesAreBuiltSplitAndParsedBack()
        {
            Mode("指令模式ToolStripMenuItem");
            Assert.IsTrue(Find<GroupBox>("gbATMode").Visible);

            Select("cbFormat", 1);
            Select("cbType", 0);
            Find<TextBox>("tbID").Text = "1ABC DEF5";
            Find<TextBox>("tbData").Text = "ABCDEFGHIJ";
            Click("button12");
            // Ten data bytes go out as frames of 8 and 2, and textBox1 holds the last one.
            // 0x1ABCDEF5 << 3 = 0xD5E6F7A8, and 4 for extended gives D5 E6 F7 AC, then length 02,
            // IJ as 49 4A, and 0D 0A.
            Assert.AreEqual("SendHex= 41 54 D5 E6 F7 AC 02 49 4A 0D 0A", Find<TextBox>("textBox1").Text);
            WaitDisplay(@"发送扩展数据帧,ID:1A BC DE F5 L:2\r\nData:IJ\r\n");
            WaitDisplay(@"收到扩展数据帧,ID:1A BC DE F5 L:8\r\nData:ABCDEFGH\r\n");
            WaitDisplay(@"收到扩展数据帧,ID:1A BC DE F5 L:2\r\nData:IJ\r\n");

            Select("cbFormat", 0);
            Select("cbType", 1);
            Find<TextBox>("tbID").Text = "7FF";
            Find<CheckBox>("cbHex").Checked = true;
            Find<CheckBox>("cbRHex").Checked = true;
            Find<TextBox>("tbData").Text = "11 22";
            Click("button12");
            // 0x7FF << 21 = 0xFFE00000, and 2 for a remote frame gives FF E0 00 02.
            Assert.AreEqual("SendHex= 41 54 FF E0 00 02 02 11 22 0D 0A", Find<TextBox>("textBox1").Text);
            WaitDisplay(@"发送标准远程帧,ID:07 FF L:2\r\nData:11 22 \r\n");
            WaitDisplay(@"收到标准远程帧,ID:07 FF L:2\r\nData:11 22 \r\n");
        }

        // nothing is sent after the message, in 指令模式 (ID or data) and in 透传模式
        [Test]
        public void BadHexDataShowsAnErrorAndSendsNothing()
        {
            Mode("指令模式ToolStripMenuItem");
            Find<CheckBox>("cbHex").Checked = true;
            Find<TextBox>("tbData").Text = "11 1G";
            StringAssert.Contains("请输入正确的16进制数据！", Message(() => Click("button12")));
            Find<TextBox>("tbData").Text = "11";
            Find<TextBox>("tbID").Text = "";
            StringAssert.Contains("请输入正确的16进制数据！", Message(() => Click("button12")));
            // The form is new for each test, so an empty textBox1 shows that neither bad click
            // built a frame.
            Assert.AreEqual("", Find<TextBox>("textBox1").Text);

            Mode("透传模式ToolStripMenuItem");
            Find<CheckBox>("cbTransHex").Checked = true;
            Find<TextBox>("tbTransData").Text = "11 ZZ";
            StringAssert.Contains("请输入正确的16进制数据！", Message(() => Click("button13")));
            // The pause gives a send that should not happen time to reach the display.
            Pause(300);
            StringAssert.DoesNotContain("发送:", Display);
        }
    }
}
