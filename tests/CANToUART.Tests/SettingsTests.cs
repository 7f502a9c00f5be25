/*
 * Checks that each settings group on the form survives a round trip through the connected device.
 * Each test fills controls, clicks the group's set button or menu item, overwrites the controls
 * with other values, then clicks the matching read button and asserts that the first values came
 * back. Helpers inherited from FormTest find controls by name, click them and watch the Display
 * log, where commands follow T: and replies follow R:. Setup opens the device and restores
 * defaults before each test, so every test starts from the same device state whatever order the
 * tests run in.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace CANToUART.Tests
{
    // 设置 writes a value to the converter stand-in, the control is changed, 读取 brings the set value back
    [TestFixture]
    public class SettingsTests : FormTest
    {
        [SetUp]
        public void OpenDeviceAndDefaults()
        {
            OpenDevice();
            Menu("恢复默认ToolStripMenuItem").PerformClick();
        }

        [Test]
        public void CanMode()
        {
            Select("cbCanMode", 1);
            Click("button9");
            Select("cbCanMode", 0);
            Click("button10");
            // The control was moved to 0 after setting 1, so only a read from the device can make
            // it show 1 again.
            Assert.AreEqual(1, Find<ComboBox>("cbCanMode").SelectedIndex);
        }

        [Test]
        public void FrameFormat()
        {
            Select("cbFrameType", 1);
            // inner spaces as in the boxes' first text, and a standard ID past 16 bits signed
            Find<TextBox>("tbStdID").Text = "FF FF";
            Find<TextBox>("tbExtID").Text = "1ABC DEF0";
            Click("button7");
            Find<TextBox>("tbStdID").Text = "0";
            Find<TextBox>("tbExtID").Text = "0";
            Click("button8");
            Assert.AreEqual(1, Find<ComboBox>("cbFrameType").SelectedIndex);
            // Read-back text carries no spaces, so "FF FF" must return as "FFFF" and "1ABC DEF0"
            // as "1ABCDEF0".
            Assert.AreEqual("FFFF", Find<TextBox>("tbStdID").Text);
            Assert.AreEqual("1ABCDEF0", Find<TextBox>("tbExtID").Text);
        }

        [Test]
        public void FilterBankWithNegativeRegisters()
        {
            Select("cbFiltNo", 5);
            Select("cbFiltEN", 1);
            Select("cbFiltMode", 1);
            // Both registers have the top bit set, so as signed 32-bit values they are negative:
            // 0xFFE00000 is -2097152 and 0x80000004 is -2147483644. They must still read back as
            // eight-digit hex.
            Find<TextBox>("tbFiltReg").Text = "FFE00000";
            Find<TextBox>("tbMaskReg").Text = "80000004";
            Click("button2");
            Select("cbFiltEN", 0);
            Select("cbFiltMode", 0);
            Find<TextBox>("tbFiltReg").Text = "0";
            Find<TextBox>("tbMaskReg").Text = "0";
            Click("button1");
            Assert.AreEqual(1, Find<ComboBox>("cbFiltEN").SelectedIndex);
            Assert.AreEqual(1, Find<ComboBox>("cbFiltMode").SelectedIndex);
            Assert.AreEqual("FFE00000", Find<TextBox>("tbFiltReg").Text);
            Assert.AreEqual("80000004", Find<TextBox>("tbMaskReg").Text);

            // Bank 0 was not written after the setup defaults, so it reads back as zero padded to
            // eight digits. This also shows that the read follows the selected bank.
            Select("cbFiltNo", 0);
            Click("button1");
            Assert.AreEqual("00000000", Find<TextBox>("tbFiltReg").Text);

            // a register that is no hex number sends nothing
            Click("btnClear");
            Find<TextBox>("tbFiltReg").Text = "XYZ";
            Click("button2");
            // The pause gives any reply time to reach the display; without it the absence check
            // could pass before anything was logged.
            Pause(300);
            StringAssert.DoesNotContain("CAN_FILTER", Display);
        }

        [Test]
        public void CanBaudAndOutOfRangeError()
        {
            Find<TextBox>("tbCANBaud").Text = "500000";
            Click("button5");
            Find<TextBox>("tbCANBaud").Text = "2000000";
            Click("button5");
            // 2000000 is out of range. The pattern waits for the sent command followed, on the
            // next line, by an ERROR reply.
            WaitDisplay(@"T:AT\+CAN_BAUD=2000000\r\n[^\n]*R:ERROR");
            Click("button6");
            // The rejected value left the device unchanged, so the read gives back the earlier
            // 500000.
            Assert.AreEqual("500000", Find<TextBox>("tbCANBaud").Text);
        }

        [Test]
        public void UartParameters()
        {
            // The baud is typed as text rather than picked by index, so the assertion compares
            // text.
            Find<ComboBox>("cbUartBaud").Text = "9600";
            Select("cbUartDateBits", 2);
            Select("cbUartStopBits", 2);
            Select("cbUartCheckBits", 1);
            Click("button3");
            Find<ComboBox>("cbUartBaud").Text = "115200";
            Select("cbUartDateBits", 3);
            Select("cbUartStopBits", 0);
            Select("cbUartCheckBits", 0);
            Click("button4");
            Assert.AreEqual("9600", Find<ComboBox>("cbUartBaud").Text);
            Assert.AreEqual(2, Find<ComboBox>("cbUartDateBits").SelectedIndex);
            Assert.AreEqual(2, Find<ComboBox>("cbUartStopBits").SelectedIndex);
            Assert.AreEqual(1, Find<ComboBox>("cbUartCheckBits").SelectedIndex);
        }

        [Test]
        public void RestoreDefaults()
        {
            SetLoopback();
            Find<TextBox>("tbCANBaud").Text = "500000";
            Click("button5");
            // After the defaults are restored, both the baud set here and the mode are expected
            // back at 250000 and index 0.
            Menu("恢复默认ToolStripMenuItem").PerformClick();
            Click("button6");
            Click("button10");
            Assert.AreEqual("250000", Find<TextBox>("tbCANBaud").Text);
            Assert.AreEqual(0, Find<ComboBox>("cbCanMode").SelectedIndex);
        }

        [Test]
        public void SetAllThenReadAll()
        {
            Select("cbCanMode", 1);
            Select("cbFrameType", 1);
            Find<TextBox>("tbStdID").Text = "0123";
            Find<TextBox>("tbExtID").Text = "00ABCDEF";
            Select("cbFiltNo", 3);
            Select("cbFiltEN", 1);
            Select("cbFiltMode", 0);
            Find<TextBox>("tbFiltReg").Text = "12345678";
            Find<TextBox>("tbMaskReg").Text = "FFFFFFF8";
            Find<TextBox>("tbCANBaud").Text = "125000";
            Find<ComboBox>("cbUartBaud").Text = "57600";
            Select("cbUartCheckBits", 2);
            Click("btnClear");
            Menu("设置全部ToolStripMenuItem").PerformClick();
            // The wait looks for the UART parameter command carrying the typed 57600 and an OK
            // reply. The pause then lets any other replies arrive before the controls change.
            WaitDisplay(@"T:AT\+USART_PARAM=57600,3,0,2\r\n[^\n]*R:OK");
            Pause(400);

            // cbFrameType is left: changing it sends AT+CAN_MODE
            Select("cbCanMode", 0);
            // Each field gets a value different from the one that was set, so every assertion
            // below proves that the read-all wrote it.
            Find<TextBox>("tbStdID").Text = "0";
            Find<TextBox>("tbExtID").Text = "0";
            Select("cbFiltEN", 0);
            Find<TextBox>("tbFiltReg").Text = "0";
            Find<TextBox>("tbMaskReg").Text = "0";
            Find<TextBox>("tbCANBaud").Text = "0";
            Find<ComboBox>("cbUartBaud").Text = "0";
            Select("cbUartCheckBits", 0);
            Click("btnClear");
            Menu("读取全部ToolStripMenuItem").PerformClick();
            // Only the UART parameter reply is awaited, so the assertions rely on it arriving
            // after the replies to the other reads.
            WaitDisplay(@"R:\+USART_PARAM:");

            Assert.AreEqual(1, Find<ComboBox>("cbCanMode").SelectedIndex);
            Assert.AreEqual("0123", Find<TextBox>("tbStdID").Text);
            Assert.AreEqual("00ABCDEF", Find<TextBox>("tbExtID").Text);
            Assert.AreEqual(1, Find<ComboBox>("cbFiltEN").SelectedIndex);
            // cbFiltNo is still 3, so these are bank 3's registers.
            Assert.AreEqual("12345678", Find<TextBox>("tbFiltReg").Text);
            Assert.AreEqual("FFFFFFF8", Find<TextBox>("tbMaskReg").Text);
            Assert.AreEqual("125000", Find<TextBox>("tbCANBaud").Text);
            Assert.AreEqual("57600", Find<ComboBox>("cbUartBaud").Text);
            Assert.AreEqual(2, Find<ComboBox>("cbUartCheckBits").SelectedIndex);
        }
    }
}
