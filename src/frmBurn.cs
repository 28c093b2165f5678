using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo
{
    public partial class frmBurn : Form
    {
        public MIDIData myMIDIData;
        public frmMain MyfrmMain;

        public frmBurn()
        {
            this.InitializeComponent();
        }

        private void btnBurn_Click(object sender, EventArgs e)
        {
            this.labResult.Text = "Burning...";
            this.labResult.Refresh();

            // The same parameters frmMain.WriteToDevice() sends. The bools carry screen state
            // only, and WriteToDeviceThread cannot take a name without '_'.
            foreach (PropertyInfo propertyInfo in myMIDIData.GetType().GetProperties())
            {
                string name = propertyInfo.Name;
                if (name == "isChoiecTwoWay" || name == "linkMethod" || name == "TwoWayOnOff1" || name == "TwoWayOnOff2")
                {
                    continue;
                }
                if (name.IndexOf("_") == -1 || propertyInfo.PropertyType == typeof(bool))
                {
                    continue;
                }
                MyfrmMain.WriteToDeviceThread(name);
            }

            if (this.Store())
            {
                this.labResult.Text = "Burn successfully !";
            }
            else
            {
                this.labResult.Text = "Burn fail, please check your device !";
            }
        }

        /// <summary>
        /// Sends the store command on line 1 and waits for the device to answer 231.
        /// </summary>
        private bool Store()
        {
            byte high = 0;
            byte low = 0;
            foreach (SendDataDef def in GlobalSystem.lstSendDataDef)
            {
                if (def.Name == "Store" && def.ObjectIndex == 1)
                {
                    high = def.High;
                    low = def.Low;
                    break;
                }
            }

            SerialPort port = MyfrmMain.serialPort1;
            try
            {
                // A late meter reply left in the buffer must not be taken for the answer.
                port.DiscardInBuffer();
                MyfrmMain.SendCommand(0xb0, high, low, 0);
                // Each read gives up after the port's ReadTimeout (50 ms), so keep asking until
                // the device has had about two seconds to store and answer.
                DateTime deadline = DateTime.Now.AddSeconds(2);
                while (DateTime.Now < deadline)
                {
                    try
                    {
                        if (port.ReadByte() == 231)
                        {
                            return true;
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
