using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace SMARTONEB
{
    public partial class Test2Form : Form
    {
        private byte[] get_ADC_version = new byte[] { 0xAA, 0x06, 0xfd, 0x10, 0x65, 0x88 }; //get ADC Version
        private byte[] RXBuffer = new byte[50];
        generalLogWrite logWrite = new generalLogWrite();

        /// <summary>
        /// Lists each unit handed over (sub-item 0 ESN, 2 COM port); the ADC readings are filled in
        /// once the form is shown.
        /// </summary>
        public Test2Form(ListViewItem[] items)
        {
            InitializeComponent();

            foreach (ListViewItem item in items)
                test2ListView.Items.Add(new ListViewItem(new string[] { item.Text, item.SubItems[2].Text, "" }));
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads every unit's ADC in turn, converted as queryESN logs it:
        /// ((raw / 65536) - 0.45) * 30.
        /// </summary>
        private void Test2Form_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Refresh();

            foreach (ListViewItem item in test2ListView.Items)
            {
                string com = item.SubItems[1].Text;
                string error = null;
                using (SerialPort RXPort = new SerialPort(com, 9600, Parity.None, 8, StopBits.One))
                {
                    try
                    {
                        SmartOneSerial.openPort(RXPort);
                        SmartOneSerial.sendAndReceive(RXPort, get_ADC_version, RXBuffer);

                        // The ADC reply must be 8 bytes. The reading is bytes 4 (high) and 5 (low).
                        if (RXBuffer[1] != 0x08)
                            error = "|adc| Command Error -> 0x" + get_ADC_version[2].ToString("X");
                        else if (!CRCFunctions.Check16CRC(RXBuffer))
                            error = "|adc| CRC Error -> 0x" + get_ADC_version[2].ToString("X");
                        else if (RXBuffer[2] != get_ADC_version[2])
                            error = "Response Error -> 0x" + get_ADC_version[2].ToString("X");
                        else
                        {
                            double ADC_Response = Convert.ToDouble((RXBuffer[4] << 8) + RXBuffer[5]);
                            item.SubItems[2].Text = (((ADC_Response / 65536.0) - 0.45) * 30.0).ToString();
                        }
                    }
                    catch (Exception f)
                    {
                        error = "|adc| Exception -> " + f.Message;
                    }
                    finally
                    {
                        if (RXPort.IsOpen)
                            RXPort.Close();
                    }
                }
                if (error != null)
                {
                    item.SubItems[2].Text = "Error: " + error;
                    logWrite.generalLogWriting(error + "," + com);
                }
                test2ListView.Refresh();
            }

            this.Cursor = Cursors.Default;
        }
    }
}
