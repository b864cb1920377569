/*
 * Shows the reference source's details, held in the shared static frmMain.BBDetails, and lets the
 * user pick a calibration setpoint to write back over frmMain.MainCOM. populateControls copies
 * BBDetails into the labels and gauge, and loadRefSourceSettings refreshes BBDetails by querying
 * the device. Refresh and Apply both reload and then repopulate. frmMain.RefFormState.formOpen is
 * set while the form exists and cleared on closing.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PyroConnect
{
    public partial class frmRefSource : DevExpress.XtraEditors.XtraForm
    {
        #region Openers

        /// <summary>
        /// The owner is cast to frmMain, so any other RibbonForm throws here. The dirty tracker is
        /// created after populateControls and marked clean, so the values loaded at open don't
        /// enable Apply.
        /// </summary>
        public frmRefSource(RibbonForm mommy)
        {
            InitializeComponent();
            Owner = mommy;
            myMom = (frmMain)mommy;
            btnApply.Enabled = false;
            populateControls();
            frmMain.RefFormState.formOpen = true;
            _dirtyTracker = new SimpleDirtyTracker(this, ref btnApply);
            _dirtyTracker.SetAsClean();
        }

        #endregion

        #region Initializations
        /// <summary>
        /// An entry's index is the number sent in the CAL command, and index 0 means off.
        /// </summary>
        public string[] setpointOpts = new string[] { " OFF ", "CAL 1", "CAL 2", "CAL 3", "CAL 4" };
        private frmMain myMom;
        SimpleDirtyTracker _dirtyTracker;
        private int bbIndex;

        #endregion

        #region Functions

        private void populateControls()
        {
            // black body 
          
            lblBBSn.Text = frmMain.BBDetails.serialNo;
            lblBBVer.Text = frmMain.BBDetails.version;
            // The device's calSetpoint seeds bbIndex, so the spinner starts on the current
            // setting.
            bbIndex = frmMain.BBDetails.calSetpoint;
            lblState.Text = frmMain.BBDetails.state;
            lblLampPower.Text = frmMain.BBDetails.powerDraw.ToString("0.000") + " W";
            bbSetpointDisplay.Text = setpointOpts[bbIndex];
            lblBBAmbient.Text = frmMain.BBDetails.ambient.ToString("0.00");
            lblPwrOn.Text = frmMain.BBDetails.powerOnHours.ToString();
            // colorTemp is zero-based while CAL numbers start at 1, so CAL 2 reads colorTemp[1].
            lblColorTemp.Text = frmMain.BBDetails.calSetpoint == 0 ? "Off" : frmMain.BBDetails.colorTemp[frmMain.BBDetails.calSetpoint -1].ToString("0.0");
            
          this.Text = "Reference Source " + frmMain.BBDetails.model + ", " + frmMain.BBDetails.serialNo;
        }

        /// <summary>
        /// Returns false at the first failed transmit, keeping any BBDetails fields already
        /// updated. Each reply is split on spaces and a value is parsed only if enough tokens
        /// arrived. A token that fails TryParse writes 0 into its field.
        /// </summary>
        private bool loadRefSourceSettings()
        {
            // query black body
            bool status;
            string result = string.Empty;
            status = frmMain.MainCOM.transmitBB("?DET\r", ref result, 0);
            if (!status) { return false; }
            string[] toke = result.Split(' ');
            if (toke.Count() > 2)
                float.TryParse(toke[2], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.BBDetails.ambient);           

            status = frmMain.MainCOM.transmitBB("?POWERON\r", ref result, 0);
            if (!status) { return false; }
            toke = result.Split(' ');
            if (toke.Count() > 1)
                int.TryParse(toke[1], out frmMain.BBDetails.powerOnHours);

            status = frmMain.MainCOM.transmitBB("?CAL\r", ref result, 0);
            if (!status) { return false; }
            toke = result.Split(' ');
            if (toke.Count() > 2)
                int.TryParse(toke[2], out frmMain.BBDetails.calSetpoint);

            status = frmMain.MainCOM.transmitBB("?STATE\r", ref result, 0);
            if (!status) { return false; }
            frmMain.BBDetails.state = result;

            // Tokens 1 and 2 are taken as volts and amps, and their product is the power. For
            // example, 12 and 0.0625 give 0.75 W.
            status = frmMain.MainCOM.transmitFixedWaitBB("OUT 1\r", ref result, 4);
            if (!status) { return false; }
            toke = result.Split(' ');
            if (toke.Count() > 3)
            {
                float volts = 0, amps = 0;
                float.TryParse(toke[1], NumberStyles.Any, CultureInfo.InvariantCulture, out volts);
                float.TryParse(toke[2], NumberStyles.Any, CultureInfo.InvariantCulture, out amps);
                frmMain.BBDetails.powerDraw = volts * amps;
            }
            // end BB stuff
            return status;
        }
        #endregion

        #region Events
        /// <summary>
        /// Only moves the local index, clamped to 0 through 4, and updates the gauge text. Nothing
        /// reaches the device until Apply.
        /// </summary>
        private void spinBBSetpoint_Spin(object sender, SpinEventArgs e)
        {
            if (e.IsSpinUp)
            {
                if (bbIndex < setpointOpts.Count() -1)
                {
                    bbIndex += 1;
                }
            }
            else
            {
                if (bbIndex > 0)
                {
                    bbIndex -= 1;
                }
            }
            bbSetpointDisplay.Text = setpointOpts[bbIndex];
        }


        private void frmRefSource_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.RefFormState.formOpen = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnReloadSettings_Click(object sender, EventArgs e)
        {
            btnReloadSettings.Text = "Loading...";
            btnReloadSettings.Enabled = false;
            // The load result is ignored, so populateControls runs either way and shows whatever
            // BBDetails holds.
            loadRefSourceSettings();
            populateControls();
            System.Threading.Thread.Sleep(200);
            btnReloadSettings.Text = "Refresh";
            btnReloadSettings.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            btnApply.Text = "Writing...";
            btnApply.Enabled = false;
            bool status = false;
            // For example, bbIndex 3 produces "CAL 3\r".
            string writeSet = "CAL " + bbIndex.ToString() + "\r";
            status = frmMain.MainCOM.transmitBB(writeSet);
            // Blocks the UI thread for 1.7 seconds before reading the device back, so the
            // refreshed values follow the write.
            System.Threading.Thread.Sleep(1700);
            loadRefSourceSettings();
            populateControls();
            btnApply.Text = "Apply";
        }
        #endregion
    }
}
