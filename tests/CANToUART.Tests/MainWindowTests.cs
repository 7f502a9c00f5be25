/*
 * Checks the main window on its own: its start state in settings mode, opening a port through
 * SerialConfig and the read-all that follows, failed opens, switching between the settings and
 * transparent panels, clearing the display, and that closing the window closes its port.
 */
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace CANToUART.Tests
{
    [TestFixture]
    public class MainWindowTests : FormTest
    {
        [Test]
        public void StartsInSettingsModeWithTheWelcomeLine()
        {
            WaitDisplay("^欢迎使用示例电子串口转CAN配置软件!");
            Assert.IsTrue(Find<GroupBox>("gbConfig").Visible);
            Assert.IsFalse(Find<GroupBox>("gbTransMode").Visible);
            Assert.IsFalse(Find<GroupBox>("gbATMode").Visible);
            Assert.AreEqual("退出设置", Menu("tsEnterSet").Text);
        }

        [Test]
        public void SerialSettingsOpenThePortAndReadAllSettings()
        {
            OpenDevice();
            // OpenPort changes only the port name, so the rest of this line shows the values
            // SerialConfig keeps in its other boxes.
            StringAssert.Contains("串口打开成功！" + strPort + ",115200,8,One,None", Display);
            StringAssert.Contains("开始读取全部参数:", Display);
            Assert.AreNotEqual("", Find<ComboBox>("cbUartBaud").Text);
            Assert.GreaterOrEqual(Find<ComboBox>("cbCanMode").SelectedIndex, 0);
            Assert.GreaterOrEqual(Find<ComboBox>("cbFiltEN").SelectedIndex, 0);
            Assert.GreaterOrEqual(Find<ComboBox>("cbUartCheckBits").SelectedIndex, 0);
        }

        [Test]
        public void WrongOrEmptyPortFailsToOpen()
        {
            OpenPort("/tmp/no-such-port");
            WaitDisplay("串口打开失败！");
            Click("btnClear");
            // The display is cleared first so that the anchored pattern proves the empty name
            // gives a failure message of its own.
            OpenPort("");
            WaitDisplay("^串口打开失败！");
        }

        [Test]
        public void EnterSetTogglesSettingsAndTransparentPanels()
        {
            Menu("tsEnterSet").PerformClick();
            Assert.IsTrue(Find<GroupBox>("gbTransMode").Visible);
            Assert.IsFalse(Find<GroupBox>("gbConfig").Visible);
            Assert.AreEqual("进入设置", Menu("tsEnterSet").Text);

            Menu("tsEnterSet").PerformClick();
            Assert.IsTrue(Find<GroupBox>("gbConfig").Visible);
            Assert.IsFalse(Find<GroupBox>("gbTransMode").Visible);
            Assert.AreEqual("退出设置", Menu("tsEnterSet").Text);
        }

        [Test]
        public void ClearEmptiesTheDisplay()
        {
            WaitDisplay("欢迎");
            Click("btnClear");
            WaitFor(() => Display == "");
        }

        [Test]
        public void ClosingTheWindowClosesThePort()
        {
            OpenDevice();
            // The private field sp is read by reflection; if it is renamed, GetField returns null
            // and this line throws.
            SerialPort sp = (SerialPort)typeof(Form1).GetField("sp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.IsTrue(sp.IsOpen);
            form.Close();
            Assert.IsFalse(sp.IsOpen);

            // CloseForm in TearDown closes whichever window form holds, so the second window is
            // stored there. Opening the device again shows the first window released the port.
            form = new Form1();
            form.Show();
            OpenDevice();
            StringAssert.Contains("串口打开成功！", Display);
        }
    }
}
