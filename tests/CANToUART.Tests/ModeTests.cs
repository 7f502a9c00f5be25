using System.Linq;
using System.Reflection;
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
            return Regex.Matches(Display, Regex.Escape(str)).Count;
        }

        [Test]
        public void TransparentTextAndHexComeBack()
        {
            Mode("透传模式ToolStripMenuItem");
            Assert.IsTrue(Find<GroupBox>("gbTransMode").Visible);

            Find<TextBox>("tbTransData").Text = "CAN hello";
            Click("button13");
            WaitFor(() => Count("CAN hello") == 2);
            StringAssert.Contains("发送:CAN hello", Display);

            Find<CheckBox>("cbTransHex").Checked = true;
            Find<CheckBox>("cbRHex").Checked = true;
            Find<TextBox>("tbTransData").Text = "01 AB";
            Click("button13");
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
            Assert.AreEqual("SendHex= 41 54 FF E0 00 02 02 11 22 0D 0A", Find<TextBox>("textBox1").Text);
            WaitDisplay(@"发送标准远程帧,ID:07 FF L:2\r\nData:11 22 \r\n");
            WaitDisplay(@"收到标准远程帧,ID:07 FF L:2\r\nData:11 22 \r\n");
        }

        [Test]
        public void BadHexDataShowsAnError()
        {
            Mode("指令模式ToolStripMenuItem");
            string strMessage = null;
            OnDialog(dialog => dialog.Text == "错误", dialog =>
            {
                // the message box's text, wherever the toolkit keeps it
                strMessage = string.Join("|", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(dialog)));
                dialog.Close();
            });
            Find<CheckBox>("cbHex").Checked = true;
            Find<TextBox>("tbData").Text = "1G";
            Click("button12");
            StringAssert.Contains("请输入正确的16进制数据！", strMessage);
        }
    }
}
