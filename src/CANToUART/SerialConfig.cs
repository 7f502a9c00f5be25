/*
 * Dialog for choosing a serial port name, baud rate, data bits, stop bits and parity, returned to
 * the caller through public fields. The constructor fills the combo boxes and preselects defaults.
 * The OK handler maps each selected index back into the matching array, so combo item order must
 * match array order.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CANToUART
{
    public partial class SerialConfig : Form
    {
        public int[] iBauds = new int[] { 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        public int[] iDatabitss = new int[] { 5, 6, 7, 8 };
        StopBits[] enumStopBitss = new StopBits[] { StopBits.One, StopBits.OnePointFive, StopBits.Two };
        Parity[] enumParitys = new Parity[] { Parity.None, Parity.Odd, Parity.Even };

        public string strName;
        public int iBaud;
        public int iDatabits;
        public StopBits enumStopBits;
        public Parity enumParity;

        public SerialConfig()
        {
            InitializeComponent();

            cbName.Items.AddRange(SerialPort.GetPortNames());
            for (int i = 0; i < iBauds.Length; i++)
            {
                cbBaud.Items.Add(iBauds[i].ToString());
            }
            for (int i = 0; i < iDatabitss.Length; i++)
            {
                cbDatabits.Items.Add(iDatabitss[i].ToString());
            }

            // IndexOf finds each default's position, here 8 for 115200 and 3 for 8 data bits, so
            // the defaults follow the arrays if they are edited.
            cbBaud.SelectedIndex = Array.IndexOf(iBauds, 115200);
            cbDatabits.SelectedIndex = Array.IndexOf(iDatabitss, 8);
            cbStopBits.SelectedIndex = 0;
            cbParity.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a name typed as only spaces count as empty below.
            strName = cbName.Text.Trim();
            iBaud = iBauds[cbBaud.SelectedIndex];
            iDatabits = iDatabitss[cbDatabits.SelectedIndex];
            // The stop-bits and parity indexes are read straight into these arrays, so those
            // combos must list items in the same order.
            enumStopBits = enumStopBitss[cbStopBits.SelectedIndex];
            enumParity = enumParitys[cbParity.SelectedIndex];

            //串口号为空时无法打开
            DialogResult = (strName == "") ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
