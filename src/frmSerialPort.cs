/*
 * Lets the user choose serial port settings, saves them to the application settings and applies
 * them to the main form's serial port. On load, the combo boxes are filled with the ports present
 * now and the saved values. On OK, the chosen text is saved, and the port is closed if open. The
 * port is then reconfigured from the saved strings and reopened, and the main form's connection
 * flag records whether that worked. Only after that does the main form's connectDevice run, so the
 * opener must set myFrmMain before OK is clicked.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RenneNo
{
    public partial class frmSerialPort : Form
    {
        /// <summary>
        /// btnOK_Click reads serialPort1, isDeviceConnect and connectDevice through this, so it
        /// must be set before OK is clicked.
        /// </summary>
        public frmMain myFrmMain;

        public frmSerialPort()
        {
            this.InitializeComponent();
        }

        private void frmSerialPort_Load(object sender, EventArgs e)
        {
            this.cboPortName.Items.AddRange(SerialPort.GetPortNames());
            // The port name goes through Text, so a saved port missing from the current list still
            // shows. The other boxes use SelectedItem, which only selects a value that is among
            // their items.
            this.cboPortName.Text = Settings1.Default.PortName;
            this.cboBaudRate.SelectedItem = Settings1.Default.BaudRate;
            this.cboDataBits.SelectedItem = Settings1.Default.DataBits;
            this.cboStopBits.SelectedItem = Settings1.Default.StopBits;
            this.cboParity.SelectedItem = Settings1.Default.Parity;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings1.Default.PortName = this.cboPortName.Text;
            Settings1.Default.BaudRate = this.cboBaudRate.Text;
            Settings1.Default.DataBits = this.cboDataBits.Text;
            Settings1.Default.StopBits = this.cboStopBits.Text;
            Settings1.Default.Parity = this.cboParity.Text;
            Settings1.Default.Save();

            // SerialPort refuses a PortName change while the port is open, so the port is closed
            // before anything is set.
            SerialPort port = myFrmMain.serialPort1;
            if (port.IsOpen)
            {
                port.Close();
            }
            try
            {
                // A bad number, an unknown enum name such as a misspelt "One" for StopBits, or a
                // failed Open all land in the catch, leaving isDeviceConnect false.
                port.BaudRate = int.Parse(Settings1.Default.BaudRate);
                port.DataBits = int.Parse(Settings1.Default.DataBits);
                port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Settings1.Default.StopBits);
                port.Parity = (Parity)Enum.Parse(typeof(Parity), Settings1.Default.Parity);
                port.PortName = Settings1.Default.PortName;
                port.Open();
                // The flag records the actual outcome rather than assuming Open succeeded.
                myFrmMain.isDeviceConnect = port.IsOpen;
            }
            catch (Exception)
            {
                myFrmMain.isDeviceConnect = false;
            }

            // connectDevice ends with a message box, so the dialog gets out of the way first.
            this.Hide();
            myFrmMain.connectDevice();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
