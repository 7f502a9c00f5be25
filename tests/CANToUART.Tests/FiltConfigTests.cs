/*
 * Drives the FiltConfig dialog that 计算 opens and checks the 32-bit filter and mask registers it
 * computes in mask, list and auto modes, how those registers load back into its controls, and its
 * hex-input error. Each test queues its dialog steps with OnDialog before the click that shows the
 * dialog. button4 (确定) writes the registers into tbFiltReg and tbMaskReg, and button5 (取消) leaves
 * them as they were.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace CANToUART.Tests
{
    // 计算 (button11) opens the real FiltConfig dialog from the 滤波器 group
    [TestFixture]
    public class FiltConfigTests : FormTest
    {
        static string Text(Control dialog, string strName)
        {
            return Find<Control>(dialog, strName).Text;
        }

        /// <summary>
        /// OnDialog is set up first because its timer can only act on the dialog after the click
        /// has shown it.
        /// </summary>
        void Calculate(System.Action<Form> act)
        {
            OnDialog(dialog => dialog is FiltConfig, act);
            Click("button11");
        }

        [Test]
        public void MaskModeBitsGiveRegistersAndComeBack()
        {
            string[] strCycle = new string[3];
            string strFilt = null, strMask = null;
            Calculate(dialog =>
            {
                for (int i = 0; i < 3; i++)
                {
                    // Each click moves the bit on through 1, 0 and X, so three clicks leave ExtID0
                    // at X, a bit the mask does not check.
                    Click(dialog, "btnExtID0");
                    strCycle[i] = Text(dialog, "btnExtID0");
                }
                Click(dialog, "btnStdID10");
                Click(dialog, "btnStdID0");
                Click(dialog, "btnStdID0");
                Select(dialog, "cbFrameFormat", 0);
                Select(dialog, "cbFrameType", 0);
                strFilt = Text(dialog, "tbIdentifyID");
                strMask = Text(dialog, "tbMaskID");
                Click(dialog, "button4");
            });
            Assert.AreEqual(new string[] { "1", "0", "X" }, strCycle);
            // StdID10 at 1 sets bit 31 in both registers. StdID0 at 0, after two clicks, sets bit
            // 21 in the mask only. Format and type at index 0 set mask bits 2 and 1 only. That
            // gives 0x80000000 and 0x80000000 | 0x00200000 | 0x6 = 0x80200006.
            Assert.AreEqual("80000000", strFilt);
            Assert.AreEqual("80200006", strMask);
            Assert.AreEqual(0, Find<ComboBox>("cbFiltMode").SelectedIndex);
            Assert.AreEqual("80000000", Find<TextBox>("tbFiltReg").Text);
            Assert.AreEqual("80200006", Find<TextBox>("tbMaskReg").Text);

            // the registers come back as the same buttons; 取消 leaves the main window's boxes
            string[] strBits = null;
            int iFormat = -1, iType = -1;
            Calculate(dialog =>
            {
                strBits = new string[] { Text(dialog, "btnStdID10"), Text(dialog, "btnStdID0"), Text(dialog, "btnStdID1"), Text(dialog, "btnExtID0") };
                iFormat = Find<ComboBox>(dialog, "cbFrameFormat").SelectedIndex;
                iType = Find<ComboBox>(dialog, "cbFrameType").SelectedIndex;
                // Changing StdID5 and then pressing 取消 checks that an edit made after reloading is
                // dropped, not written back.
                Click(dialog, "btnStdID5");
                Click(dialog, "button5");
            });
            Assert.AreEqual(new string[] { "1", "0", "X", "X" }, strBits);
            Assert.AreEqual(0, iFormat);
            Assert.AreEqual(0, iType);
            Assert.AreEqual("80000000", Find<TextBox>("tbFiltReg").Text);
            Assert.AreEqual("80200006", Find<TextBox>("tbMaskReg").Text);
        }

        [Test]
        public void MaskRegistersOfAnyFrameShowTheirCodes()
        {
            // Bit 21 set in both registers is StdID0 at 1. With mask bits 2 and 1 clear, the frame
            // format is not checked, which the dialog shows as 允许全部.
            Find<TextBox>("tbFiltReg").Text = "00200000";
            Find<TextBox>("tbMaskReg").Text = "00200000";
            string[] strBack = null;
            Calculate(dialog =>
            {
                strBack = new string[] { Text(dialog, "btnStdID0"), Text(dialog, "cbFrameFormat"), Text(dialog, "tbIdentifyID"), Text(dialog, "tbMaskID") };
                Click(dialog, "button5");
            });
            Assert.AreEqual(new string[] { "1", "允许全部", "00200000", "00200000" }, strBack);

            // a register that is no hex number: the dialog opens as new, and 确定 gives its registers
            Find<TextBox>("tbFiltReg").Text = "XYZ";
            Calculate(dialog => Click(dialog, "button4"));
            Assert.AreEqual("00000000", Find<TextBox>("tbFiltReg").Text);
        }

        [Test]
        public void ListModeIdsGiveRegistersAndComeBack()
        {
            string strFilt = null, strMask = null;
            Calculate(dialog =>
            {
                Select(dialog, "cbFiltMode", 1);
                Find<TextBox>(dialog, "tbID1").Text = "123";
                Select(dialog, "cbFramFormat1", 0);
                Select(dialog, "cbFramType1", 0);
                Find<TextBox>(dialog, "tbID2").Text = "1AB CDEF";
                Select(dialog, "cbFramFormat2", 1);
                Select(dialog, "cbFramType2", 1);
                Click(dialog, "button1");
                strFilt = Text(dialog, "tbIdentifyID");
                strMask = Text(dialog, "tbMaskID");
                Click(dialog, "button4");
            });
            // The space in the second ID is dropped. 0x123, a standard data frame, gives 0x123 <<
            // 21 = 0x24600000. 0x1ABCDEF, an extended remote frame, gives 0x1ABCDEF << 3 =
            // 0x0D5E6F78, plus 4 for extended and 2 for remote = 0x0D5E6F7E.
            Assert.AreEqual("24600000", strFilt);
            Assert.AreEqual("0D5E6F7E", strMask);
            Assert.AreEqual(1, Find<ComboBox>("cbFiltMode").SelectedIndex);
            Assert.AreEqual("24600000", Find<TextBox>("tbFiltReg").Text);
            Assert.AreEqual("0D5E6F7E", Find<TextBox>("tbMaskReg").Text);

            string[] strBack = null;
            string strError = null;
            Calculate(dialog =>
            {
                strBack = new string[] { Text(dialog, "tbID1"), Text(dialog, "cbFramFormat1"), Text(dialog, "cbFramType1"),
                    Text(dialog, "tbID2"), Text(dialog, "cbFramFormat2"), Text(dialog, "cbFramType2") };

                // an ID that is no hex number shows the error, also when the mask mode's lists change
                Find<TextBox>(dialog, "tbID1").Text = "GG";
                strError = Message(() => Click(dialog, "button1"));
                Select(dialog, "cbFiltMode", 0);
                Select(dialog, "cbFrameType", 1);
                Click(dialog, "button5");
            });
            // On reload the standard ID comes back as typed, while the extended ID comes back
            // padded to eight hex digits.
            Assert.AreEqual(new string[] { "123", "标准帧", "数据帧", "01ABCDEF", "扩展帧", "远程帧" }, strBack);
            StringAssert.Contains("请输入正确的16进制数据！", strError);
        }

        [Test]
        public void AutoCalculatedMaskPassesEveryListedId()
        {
            string[] strMasks = new string[4];
            string strFilt = null, strError = null;
            int iCount = -1, iBadCount = -1;
            Calculate(dialog =>
            {
                ListBox lbID = Find<ListBox>(dialog, "lbID");
                // button59 adds tbID to lbID. 0x100 and 0x101 as standard data frames become
                // 0x20000000 and 0x20200000, and GG is refused, so two entries remain.
                Select(dialog, "cbType", 0);
                Select(dialog, "cbFormat", 0);
                Find<TextBox>(dialog, "tbID").Text = "01 00";
                Click(dialog, "button59");
                Find<TextBox>(dialog, "tbID").Text = "01 01";
                Click(dialog, "button59");
                Find<TextBox>(dialog, "tbID").Text = "GG";
                strError = Message(() => Click(dialog, "button59"));
                iBadCount = lbID.Items.Count;
                strFilt = Text(dialog, "tbIdentifyID");
                strMasks[0] = Text(dialog, "tbMaskID");

                // an extended remote frame too: the format and type bits are no longer checked
                Select(dialog, "cbType", 1);
                Select(dialog, "cbFormat", 1);
                Find<TextBox>(dialog, "tbID").Text = "1ABCDEF";
                Click(dialog, "button59");
                strMasks[1] = Text(dialog, "tbMaskID");

                // button2 removes the selected entry. Index 2 is the extended ID, so the mask goes
                // back to its two-ID value.
                lbID.SelectedIndex = 2;
                Click(dialog, "button2");
                strMasks[2] = Text(dialog, "tbMaskID");
                lbID.SelectedIndex = 1;
                Click(dialog, "button2");
                strMasks[3] = Text(dialog, "tbMaskID");

                // button3 empties the whole list.
                Click(dialog, "button3");
                iCount = lbID.Items.Count;
                Click(dialog, "button5");
            });
            StringAssert.Contains("请输入正确的16进制数据！", strError);
            Assert.AreEqual(2, iBadCount);
            Assert.AreEqual("20000000", strFilt);
            // A mask bit stays set only where every listed register agrees, and bit 0 is clear in
            // each value. 0x100 and 0x101 differ only at bit 21, giving FFDFFFFE. Adding
            // 0x0D5E6F7E clears the bits of 0x20000000 XOR 0x0D5E6F7E = 0x2D5E6F7E as well, giving
            // D2819080. With 0x101 also removed, FFFFFFFE remains.
            Assert.AreEqual(new string[] { "FFDFFFFE", "D2819080", "FFDFFFFE", "FFFFFFFE" }, strMasks);
            Assert.AreEqual(0, iCount);
        }
    }
}
