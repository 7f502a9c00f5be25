/*
 * Edits a CAN acceptance filter as two 32-bit words, where bits 31..3 hold the identifier (a
 * standard 11-bit ID sits at bits 31..21), bit 2 marks an extended frame and bit 1 a remote frame.
 * In mask mode, UpdateDisplay folds 29 tri-state bit buttons and the frame-format and frame-type
 * combos into an identifier word and a mask word. In list mode, two explicit IDs are encoded into
 * the same two words instead. CalculateIDs takes a third path: it derives an identifier/mask pair
 * that passes every ID entered in the list box. SetParam loads existing words back into the
 * controls, and the public fields iFiltMode, iFiltID and iMaskID hold the current result when OK
 * or Cancel closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace CANToUART
{
    public partial class FiltConfig : Form
    {
        /// <summary>
        /// One button per ID bit, where index i drives word bit i+3. Entries 0-17 are the
        /// extended-only bits (word bits 3-20), and entries 18-28 are standard ID bits 0-10 (word
        /// bits 21-31).
        /// </summary>
        Button[] btn = new Button[32 - 3];
        /// <summary>
        /// Identifier word in mask mode, or the first accepted ID in list mode. UpdateDisplay and
        /// CalculateIDs always leave bit 0 clear.
        /// </summary>
        public int iFiltID;
        /// <summary>
        /// Mask word in mask mode: a set bit marks a bit fixed by a 0 or 1 button, and a clear bit
        /// one left as X. In list mode it holds the second accepted ID.
        /// </summary>
        public int iMaskID;
        /// <summary>
        /// 0 for mask mode, 1 for list mode; mirrors cbFiltMode's index.
        /// </summary>
        public int iFiltMode;

        /// <summary>
        /// In both words, bit 2 flags an extended frame and bit 1 a remote frame.
        /// </summary>
        int iExtID = 1 << 2;
        int iRTRID = 1 << 1;
        public FiltConfig()
        {
            InitializeComponent();

            //ID设置按钮初始化
            btn[0] = btnExtID0;
            btn[1] = btnExtID1;
            btn[2] = btnExtID2;
            btn[3] = btnExtID3;
            btn[4] = btnExtID4;
            btn[5] = btnExtID5;
            btn[6] = btnExtID6;
            btn[7] = btnExtID7;
            btn[8] = btnExtID8;
            btn[9] = btnExtID9;
            btn[10] = btnExtID10;
            btn[11] = btnExtID11;
            btn[12] = btnExtID12;
            btn[13] = btnExtID13;
            btn[14] = btnExtID14;
            btn[15] = btnExtID15;
            btn[16] = btnExtID16;
            btn[17] = btnExtID17;
            btn[18] = btnStdID0;
            btn[19] = btnStdID1;
            btn[20] = btnStdID2;
            btn[21] = btnStdID3;
            btn[22] = btnStdID4;
            btn[23] = btnStdID5;
            btn[24] = btnStdID6;
            btn[25] = btnStdID7;
            btn[26] = btnStdID8;
            btn[27] = btnStdID9;
            btn[28] = btnStdID10;

            // These are set only after btn is filled, because changing cbFrameFormat and
            // cbFrameType fires handlers that call UpdateDisplay, which reads every button. With
            // all buttons at X and both combos at 2, both words start at 0.
            cbFiltMode.SelectedIndex = 0;
            cbFramFormat1.SelectedIndex = 0;
            cbFramFormat2.SelectedIndex = 0;
            cbFramType1.SelectedIndex = 0;
            cbFramType2.SelectedIndex = 0;
            cbFrameFormat.SelectedIndex = 2;
            cbFrameType.SelectedIndex = 2;
        }
        /// <summary>
        /// In mask mode each bit shows 1 or 0 where its mask bit is set and X where it is clear; in
        /// list mode the words are decoded back to two IDs. The fields are assigned last, so values
        /// that handlers recompute while the combos change are replaced by the inputs.
        /// </summary>
        public void SetParam(int iFiltModeIn, int iFilt, int iMask)
        {
            if (iFiltModeIn < 0)
            {
                iFiltModeIn = 0;
            }
            // Negative modes fall back to 0, and the combo has two items, so only 0 or 1 is
            // accepted. Changing it also switches which group box is visible.
            cbFiltMode.SelectedIndex = iFiltModeIn;
            if (iFiltModeIn == 0)
            {
                for (int i = 0; i < 32 - 3; i++)
                {
                    if (((iMask>>(i+3)) & 1) == 1)
                    {
                        if (((iFilt >> (i+3)) & 1) == 1)
                        {
                            btn[i].Text = "1";
                        }
                        else
                        {
                            btn[i].Text = "0";
                        }
                    }
                    else
                    {
                        btn[i].Text = "X";
                    }
                }
                // The remote and extended flags follow the same rule as the ID bits: a clear mask
                // bit means either kind, otherwise the filter bit picks the choice.
                if ((iMask & iRTRID) == iRTRID)
                {
                    if ((iFilt & iRTRID) == iRTRID)
                    {
                        cbFrameType.SelectedIndex = 1;//远程帧
                    }
                    else
                    {
                        cbFrameType.SelectedIndex = 0;//数据帧
                    }
                }
                else
                {
                    cbFrameType.SelectedIndex = 2;//都可以
                }
                if ((iMask & iExtID) == iExtID)
                {
                    if ((iFilt & iExtID) == iExtID)
                    {
                        cbFrameFormat.SelectedIndex = 1;//扩展帧
                    }
                    else
                    {
                        cbFrameFormat.SelectedIndex = 0;//标准帧
                    }
                }
                else
                {
                    cbFrameFormat.SelectedIndex = 2;//都可以
                }
                tbIdentifyID.Text = iFilt.ToString("X8");
                tbMaskID.Text = iMask.ToString("X8");
            }
            else
            {
                tbIdentifyID.Text = iFilt.ToString("X8");
                tbMaskID.Text = iMask.ToString("X8");
                // Decodes by the extended flag. For example, iFilt 0x24600000 has bit 2 clear, so
                // (0x24600000 >> 21) & 0x7FF gives 0x123 and tbID1 shows 123. An extended ID is
                // taken from bits 31..3 and shown as eight digits.
                if ((iFilt & iExtID) == iExtID)
                {
                    cbFramFormat1.SelectedIndex = 1;
                    tbID1.Text = ((iFilt >> 3) & 0x1FFFFFFF).ToString("X8");
                }
                else
                {
                    cbFramFormat1.SelectedIndex = 0;
                    tbID1.Text = ((iFilt >> 21) & 0x7FF).ToString("X3");
                }
                if ((iFilt & iRTRID) == iRTRID)
                {
                    cbFramType1.SelectedIndex = 1;
                }
                else
                {
                    cbFramType1.SelectedIndex = 0;
                }

                // The mask word holds the second ID in list mode and is decoded the same way.
                if ((iMask & iExtID) == iExtID)
                {
                    cbFramFormat2.SelectedIndex = 1;
                    tbID2.Text = ((iMask >> 3) & 0x1FFFFFFF).ToString("X8");
                }
                else
                {
                    cbFramFormat2.SelectedIndex = 0;
                    tbID2.Text = ((iMask >> 21) & 0x7FF).ToString("X3");
                }
                if ((iMask & iRTRID) == iRTRID)
                {
                    cbFramType2.SelectedIndex = 1;
                }
                else
                {
                    cbFramType2.SelectedIndex = 0;
                }
            }
            iFiltID = iFilt;
            iMaskID = iMask;
        }
        /// <summary>
        /// Cycles a bit button from 1 to 0, then to X, then back to 1, and recomputes both words.
        /// </summary>
        private void btnIDSet_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Text)
            {
                case "1":
                    ((Button)sender).Text = "0";
                    break;
                case "0":
                    ((Button)sender).Text = "X";
                    break;
                case "X":
                    ((Button)sender).Text = "1";
                    break;
                default:
                    break;
            }
            UpdateDisplay();
        }
        void UpdateDisplay()
        {
            //显示过滤ID
            if (cbFiltMode.SelectedIndex == 0)
            {
                //根据那一位该动过滤码，把
                for (int i = 0; i < 32 - 3; i++)
                {
                    // Bits are built at positions 0-28 and then shifted left by 3, which drops
                    // whatever bits 29-31 held, so no earlier field value survives. For example,
                    // btn[18] alone at 1 sets bit 18 in both words, giving 0x00200000 after the
                    // shift: standard ID bit 0.
                    if (btn[i].Text == "0")
                    {
                        iFiltID &= ~(1 << (i));
                        iMaskID |= (1 << (i));
                    }
                    else if (btn[i].Text == "1")
                    {
                        iFiltID |= (1 << (i));
                        iMaskID |= (1 << (i));
                    }
                    else
                    {
                        iFiltID &= ~(1 << (i));
                        iMaskID &= ~(1 << (i));
                    }
                }
                iFiltID <<= 3;
                iMaskID <<= 3;
                // Combo index 0 or 1 fixes the flag in the mask, and index 1 also sets it in the
                // filter. Index 2 clears it in both words, so the flag is not checked.
                switch (cbFrameType.SelectedIndex)
                {
                    case 0:
                        iFiltID &= ~iRTRID;
                        iMaskID |= iRTRID;
                        break;
                    case 1:
                        iFiltID |= iRTRID;
                        iMaskID |= iRTRID;
                        break;
                    case 2:
                        iFiltID &= ~iRTRID;
                        iMaskID &= ~iRTRID;
                        break;
                    default:
                        break;
                }
                switch (cbFrameFormat.SelectedIndex)
                {
                    case 0:
                        iFiltID &= ~iExtID;
                        iMaskID |= iExtID;
                        break;
                    case 1:
                        iFiltID |= iExtID;
                        iMaskID |= iExtID;
                        break;
                    case 2:
                        iFiltID &= ~iExtID;
                        iMaskID &= ~iExtID;
                        break;
                    default:
                        break;
                }
                tbIdentifyID.Text = iFiltID.ToString("X8");
                tbMaskID.Text = iMaskID.ToString("X8");
            }
            //显示列表ID
            else
            {
                //ID1
                if (cbFramFormat1.SelectedIndex == 0)
                {
                    // A standard ID is shifted to bit 21, and an extended ID to bit 3 with the
                    // extended flag. Spaces are removed first, so "01 23" parses as 0x123 and
                    // gives 0x24600000. A malformed string makes Convert throw out of this method.
                    iFiltID = Convert.ToInt16(tbID1.Text.Replace(" ", ""), 16) << 21;
                }
                else
                {
                    iFiltID = Convert.ToInt32(tbID1.Text.Replace(" ", ""), 16) << 3 | iExtID;
                }
                if (cbFramType1.SelectedIndex == 1)//远程帧
                {
                    iFiltID |= iRTRID;
                }
                //ID2
                if (cbFramFormat2.SelectedIndex == 0)
                {
                    // The second ID goes into the mask word; in list mode that word is a second
                    // accepted ID, not a mask.
                    iMaskID = Convert.ToInt16(tbID2.Text.Replace(" ", ""), 16) << 21;
                }
                else
                {
                    iMaskID = Convert.ToInt32(tbID2.Text.Replace(" ", ""), 16) << 3 | iExtID;
                }
                if (cbFramType2.SelectedIndex == 1)//远程帧
                {
                    iMaskID |= iRTRID;
                }
                tbIdentifyID.Text = iFiltID.ToString("X8");
                tbMaskID.Text = iMaskID.ToString("X8");
            }
        }
        
        /// <summary>
        /// Re-encodes the list-mode ID1 into iFiltID and ignores parse errors; UpdateDisplay then
        /// rebuilds both words for whichever mode is active.
        /// </summary>
        private void cbFrameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //ID1
                if (cbFramFormat1.SelectedIndex == 0)
                {
                    iFiltID = Convert.ToInt16(tbID1.Text.Replace(" ", ""), 16) << 21;
                }
                else
                {
                    iFiltID = Convert.ToInt32(tbID1.Text.Replace(" ", ""), 16) << 3 | iExtID;
                }
                if (cbFramType1.SelectedIndex == 1)//远程帧
                {
                    iFiltID |= iRTRID;
                }
            }
            catch (Exception ex)
            {
                
            }
            UpdateDisplay();
        }

        /// <summary>
        /// Runs the same sequence as the frame-type handler when the frame-format combo changes.
        /// </summary>
        private void cbFrameFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //ID1
                if (cbFramFormat1.SelectedIndex == 0)
                {
                    iFiltID = Convert.ToInt16(tbID1.Text.Replace(" ", ""), 16) << 21;
                }
                else
                {
                    iFiltID = Convert.ToInt32(tbID1.Text.Replace(" ", ""), 16) << 3 | iExtID;
                }
                if (cbFramType1.SelectedIndex == 1)//远程帧
                {
                    iFiltID |= iRTRID;
                }
            }
            catch (Exception ex)
            {
                
            }
            UpdateDisplay();
        }

        /// <summary>
        /// Both group boxes sit at the same location, so only the one for the chosen mode is shown.
        /// </summary>
        private void cbFiltMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            iFiltMode = cbFiltMode.SelectedIndex;
            if (iFiltMode == 0)
            {
                gbMaskMode.Visible = true;
                gbListMode.Visible = false;
            }
            else
            {
                gbMaskMode.Visible = false;
                gbListMode.Visible = true;
            }
        }

        /// <summary>
        /// A hex parse failure inside UpdateDisplay is reported in a message box here instead of
        /// escaping.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateDisplay();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请输入正确的16进制数据！", "错误");
            }
        }
        /// <summary>
        /// Folds with logical AND starting from element 0, so the array must not be empty;
        /// CalculateIDs ensures that.
        /// </summary>
        bool And(bool[] bIns)
        {
            bool bRet = bIns[0];
            foreach (var bIn in bIns)
            {
                bRet = bRet & bIn;
            }
            return bRet;
        }
        /// <summary>
        /// Folds with logical OR under the same non-empty requirement.
        /// </summary>
        bool Or(bool[] bIns)
        {
            bool bRet = bIns[0];
            foreach (var bIn in bIns)
            {
                bRet = bRet | bIn;
            }
            return bRet;
        }
        /// <summary>
        /// Each entry is "hexID|type|format" as built by button59_Click. An empty list returns at
        /// once and leaves the fields and text boxes at their previous values.
        /// </summary>
        void CalculateIDs()
        {
            int iCnt = lbID.Items.Count;
            if (iCnt <= 0)
            {
                return;
            }
            bool[] bExt = new bool[iCnt];
            bool[] bRemote = new bool[iCnt];
            // The mask starts with every bit set, and the filter takes the first ID at its
            // register position.
            iMaskID = -1;
            iFiltID = 0;
            for (int i = 0; i < iCnt; i++)
            {
                bExt[i] = false;
                string[] strIDs = lbID.Items[i].ToString().Split('|');
                int IDIn = Convert.ToInt32(strIDs[0], 16);
                // Any type or format text other than the remote or extended names counts as a data
                // frame or a standard frame.
                bRemote[i] = strIDs[1].Equals("远程帧");
                bExt[i] = strIDs[2].Equals("扩展帧");
                if (i == 0)
                {
                    if (bExt[i])
                    {
                        iFiltID = IDIn << 3;
                    }
                    else
                    {
                        iFiltID = IDIn << 21;
                    }
                }
                if (bExt[i])
                {
                    // iFiltID ^ ~x is 1 exactly where the entry's shifted ID matches the first
                    // one, so the mask keeps only the bits on which all entries agree. For
                    // example, standard 0x123 and 0x122 give 0x24600000 and 0x24400000, which
                    // differ at bit 21, so the mask becomes 0xFFDFFFFF.
                    iMaskID &= iFiltID^~(IDIn << 3);
                }
                else
                {
                    iMaskID &= iFiltID^~(IDIn << 21);
                }
            }
            // When every entry agrees, the flag is fixed in the mask and set to the shared value;
            // a mix clears it in both words so either kind passes.
            if (And(bExt))//都是扩展帧
            {
                iFiltID |= iExtID;
                iMaskID |= iExtID;
            }
            else if (!Or(bExt))//都不是扩展帧
            {
                iFiltID &= ~iExtID;
                iMaskID |= iExtID;
            }
            else//都可以
            {
                iFiltID &= ~iExtID;
                iMaskID &= ~iExtID;
            }
            if (And(bRemote))//都是远程帧
            {
                iFiltID |= iRTRID;
                iMaskID |= iRTRID;
            }
            else if (!Or(bRemote))//都不是远程帧
            {
                iFiltID &= ~iRTRID;
                iMaskID |= iRTRID;
            }
            else//都可以
            {
                iFiltID &= ~iRTRID;
                iMaskID &= ~iRTRID;
            }
            // With data frames only, the example above ends as filter 0x24600000 and mask
            // 0xFFDFFFFE.
            iFiltID &= ~1;
            iMaskID &= ~1;
            tbIdentifyID.Text = iFiltID.ToString("X8");
            tbMaskID.Text = iMaskID.ToString("X8");
        }
        private void button59_Click(object sender, EventArgs e)
        {
            try
            {
                // Only checks that the text parses as hex; the parsed value is discarded.
                Convert.ToInt32(tbID.Text.Replace(" ", ""), 16);
            }
            catch (Exception ex)
            {
                MessageBox.Show("请输入正确的16进制数据！", "错误");
                return;
            }
            // Stores the ID without spaces, plus the type and format texts, which CalculateIDs
            // splits on '|'.
            lbID.Items.Add(tbID.Text.Replace(" ", "") + "|" + cbType.Text + "|" + cbFormat.Text);
            CalculateIDs();

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // After clearing, CalculateIDs returns at once, so the last computed words stay in
            // place.
            lbID.Items.Clear();
            CalculateIDs();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (lbID.SelectedIndex < 0)
            {
                return;
            }
            // Without a selection nothing is removed; otherwise the words are recomputed from the
            // remaining entries.
            lbID.Items.RemoveAt(lbID.SelectedIndex);
            CalculateIDs();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Closes with OK; the public fields keep the words last computed or loaded.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and leaves the fields as they are, including any values edited in
            // the dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
