using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PyroConnect
{
    public partial class frmCommMonitor : DevExpress.XtraEditors.XtraForm
    {
        private string rxData;
        private Color rxTextColor = Color.DodgerBlue;

        //constructor
        public frmCommMonitor(DevExpress.XtraBars.Ribbon.RibbonForm mommy)
        {
            InitializeComponent();
            frmMain.CommWindow.formOpen = true;
            Owner = mommy; // set parent

            // Both radio items are created disabled. Each one is enabled here only when its device
            // is connected.
            if (!frmMain.ComFormState.ActiveConnection && !frmMain.ComFormState.optionalBB)
            {
                btnTX.Enabled = false;
                btnClear.Enabled = false;
                txtTransmit.Enabled = false;
                // The text box is disabled here, so the placeholder can never be sent.
                txtTransmit.Text = " <NO PYROMETER CONNECTED> ";
            }
            else
            {
                if (frmMain.ComFormState.ActiveConnection)
                {
                    radioGroupDevice.Properties.Items[0].Enabled = true;
                    radioGroupDevice.Properties.Items[0].Description = frmMain.PyroDetails.modelText + " on " + frmMain.ComFormState.PortName;
                }
                if (frmMain.ComFormState.optionalBB)
                {
                    radioGroupDevice.Properties.Items[1].Enabled = true;
                    radioGroupDevice.Properties.Items[1].Description = frmMain.BBDetails.model + " on " + frmMain.ComFormState.PortNameBB;
                }
            }

            // we don't want main form streaming while this form is live, so stop...
            if (frmMain.ComFormState.ActiveConnection)
                ((frmMain)Owner).StopStreaming();

            // Register the callback only after the controls are set up, so incoming replies land
            // in this window.
            frmMain.MainCOM.AssignRXDisplayFunction(asyncRXDisplayFunc);
        }

        /// <summary>
        /// function that gets periodically recalled by COM thread to display RX data that has come in over the comm port
        /// </summary>
        private void asyncRXDisplayFunc(string rxString)
        {
            rxData = String.Copy(rxString); // create local copy that will not vanish if wiped by main form RX routine
            rtDisplay.AppendText(rxData + Environment.NewLine, rxTextColor);
            rxData = "";
        }

        //widget events -----------------------
        private void cmdDone_Click(object sender, EventArgs e) // close the monitor window
        {
            Close();
        }

        private void frmCommMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unregister the display callback before this form goes away, so the COM side stops
            // handing replies to a closed window.
            frmMain.MainCOM.AssignRXDisplayFunction(null); // quit the RX display function relationship, we're going away
            frmMain.CommWindow.formOpen = false; // tell main form this window is now closed
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            rtDisplay.Clear();
        }

        private void btnTX_Click(object sender, EventArgs e)
        {
            transmitText();
        }

        private void transmitText()
        {
            btnTX.Enabled = false;
            // Empty input sends nothing and is not echoed.
            if (txtTransmit.Text.Length > 0)
            {
                rtDisplay.AppendText(Environment.NewLine +">" + txtTransmit.Text + Environment.NewLine, Color.Black);
                if (radioGroupDevice.SelectedIndex == 0)
                {
                    // Each command is terminated with a carriage return. Index 0 goes to the
                    // pyrometer and any other index goes to the source.
                    frmMain.MainCOM.transmit(txtTransmit.Text + '\r');
                }
                else // tx to BB
                {
                    frmMain.MainCOM.transmitBB(txtTransmit.Text + '\r');
                }
                txtTransmit.Text = "";
            }

            btnTX.Enabled = true;
        }

        /// <summary>
        /// called on each keystroke, talk to device if Enter pressed
        /// </summary>
        private void txtTransmit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                transmitText();
            }
        }

        /// <summary>
        /// on new text in display window, reposition scrollbars to display new text
        /// </summary>
        private void rtDisplay_TextChanged(object sender, EventArgs e)
        {
            // Move the caret to the end after every append so ScrollToCaret keeps the newest line
            // in view.
            rtDisplay.SelectionStart = rtDisplay.Text.Length;
            rtDisplay.ScrollToCaret();
        }

        private void radioGroupDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replies are coloured by the selected device: blue for the pyrometer (index 0), green
            // for the source (index 1). Typed commands are echoed in black.
            rxTextColor = (((DevExpress.XtraEditors.RadioGroup)sender).SelectedIndex == 0) ? Color.DodgerBlue : Color.ForestGreen;
        }
    }
}
