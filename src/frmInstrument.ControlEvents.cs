/*
 * Handles the control events of the instrument settings form. Spin buttons step shared indexes
 * (rrIndex, tCalIndex, eCalIndex) within the bounds of their option arrays, and they refresh
 * labels from frmMain.PyroDetails and frmMain.InstFormState. The Validated handlers swap
 * localSeparator for "." and parse with the invariant culture. They then reset an out-of-range
 * number to a fixed default and leave unparseable text unchanged. The calibration buttons disable
 * controls, run a blocking EMATCHMethods sequence, report or store the result, and re-enable the
 * controls afterwards. Some toggles and the selected tab page are written straight to
 * Properties.Settings and saved at once.
 */
#region SDK Using directives
using System;
using System.IO.Ports;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Management;

using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using System.Globalization;
#endregion

namespace PyroConnect
{   
    public partial class frmInstrument : DevExpress.XtraEditors.XtraForm
    {
        #region Support methods

        // Converts a temperature in Celsius to the display units
        private string formatUITemp(string degCTemp) {
            string retVal = degCTemp;
            double inValue = Convert.ToDouble(degCTemp);

            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                inValue = (inValue * 1.8) + 32;

            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGK)
                inValue = inValue + 273.15;

            // The int cast truncates toward zero rather than rounding. For example, 100 °C in
            // Kelvin mode gives 373.15 and shows "373", and in Fahrenheit mode gives 212 and shows
            // "212".
            retVal = ((int)inValue).ToString();

            return retVal;
        }

        #endregion

        #region Control events

        /// <summary>
        /// The read-rate list depends on the model: MXE, OR4100T, or the MC list for every other
        /// model. The same list supplies the upper bound and the text shown.
        /// </summary>
        private void rrMCSpin_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            int maxIndex;

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                maxIndex = rrOptsMXE.Count() - 1;
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                maxIndex = rrOpts4100T.Count() - 1;
            else            
                maxIndex = rrOptsMC.Count() - 1;            

            // rrIndex is clamped to 0 through maxIndex. With a four-entry list and rrIndex at 3,
            // spinning up leaves it at 3, and spinning down at 0 leaves it at 0.
            if (e.IsSpinUp) {
                if (rrIndex < maxIndex)
                    rrIndex++;
            } else {
                if (rrIndex > 0)
                    rrIndex--;
            }

            // The model checks here run in a different order from those above, but each model
            // still picks the same list in both places.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                readRateDisplayMC.Text = rrOpts4100T[rrIndex];
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                readRateDisplayMC.Text = rrOptsMXE[rrIndex];           
            else
                readRateDisplayMC.Text = rrOptsMC[rrIndex];

        }

        /// <summary>
        /// Same clamped stepping as rrMCSpin_Spin, but always against rrOpts and shown in
        /// readRateDisplay.
        /// </summary>
        private void rrSpin_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            if (e.IsSpinUp) {
                if (rrIndex < (rrOpts.Count()-1))
                    rrIndex++;
            } else {
                if (rrIndex > 0)
                    rrIndex--;
            }

            readRateDisplay.Text = rrOpts[rrIndex];
        }

        private void toggleEFormat_Toggled(object sender, EventArgs e) {
            // The toggle state is saved to user settings on every change, so it persists without a
            // separate save step.
            Properties.Settings.Default.OR4000E_EFormat = toggleEFormat.IsOn;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Accepts 0.001 to 1 inclusive. With localSeparator "," the entry "1,5" becomes "1.5",
        /// which is above 1, so the box is reset to "1.0000". Text that does not parse stays as
        /// typed.
        /// </summary>
        private void txtEmiss1_Validated(object sender, EventArgs e) {
            TextEdit input = (TextEdit)sender;
            double entry;
            string localString = input.Text.Replace(localSeparator, ".");

            if (double.TryParse(localString, NumberStyles.Any, CultureInfo.InvariantCulture, out entry)) {
                if ((entry > 1) || (entry < 0.001)) {
                    input.Text = "1.0000";
                }
            }
        }

        /// <summary>
        /// Same parse as the emissivity check, but the accepted range is 0.001 to 20, and anything
        /// outside is reset to "1.0000".
        /// </summary>
        private void txtSensor1_Validated(object sender, EventArgs e) {
            TextEdit input = (TextEdit)sender;
            double entry;
            string localString = input.Text.Replace(localSeparator, ".");

            if (double.TryParse(localString, NumberStyles.Any, CultureInfo.InvariantCulture, out entry)) {
                if ((entry > 20) || (entry < 0.001)) {
                    input.Text = "1.0000";
                }
            }
        }

        /// <summary>
        /// The accepted range is 0.05 to 20. For example, 0.04 is reset to "1.0000".
        /// </summary>
        private void txtTrans_Validated(object sender, EventArgs e) {
            TextEdit input = (TextEdit)sender;
            double entry;
            string localString = input.Text.Replace(localSeparator, ".");

            if (double.TryParse(localString, NumberStyles.Any, CultureInfo.InvariantCulture, out entry)) {
                if ((entry > 20) || (entry < 0.05)) {
                    input.Text = "1.0000";
                }
            }
        }

        /// <summary>
        /// The accepted range is 0.1 to 100, with the same reset to "1.0000" outside it.
        /// </summary>
        private void txtESlope_Validated(object sender, EventArgs e) {
            TextEdit input = (TextEdit)sender;
            double entry;
            string localString = input.Text.Replace(localSeparator, ".");

            if (double.TryParse(localString, NumberStyles.Any, CultureInfo.InvariantCulture, out entry)) {
                if ((entry > 100) || (entry < 0.1)) {
                    input.Text = "1.0000";
                }
            }
        }

        /// <summary>
        /// Shared by the channel toggles. When one is switched off, the code counts how many
        /// channels on temperature modules are still on. If none remain, the sender is switched
        /// back on and a message is shown.
        /// </summary>
        private void toggleMCEnableCh1_Toggled(object sender, EventArgs e) {
            int temp = 0;
            ToggleSwitch ctrl = (ToggleSwitch)sender;

            // Switching a channel on needs no check. When IsOn is set back to true below, any
            // re-entry of this handler does nothing, because only the off state is examined.
            if (!ctrl.IsOn) {
                // Modules[0] through Modules[3] pair with channel toggles 1 through 4. A toggle
                // whose module is not a temperature module never adds to the count.
                if (frmMain.PyroDetails.Modules[0] == MCEModuleTypes.moduleTemp)
                    temp += toggleMCEnableCh1.IsOn ? 1 : 0;

                if (frmMain.PyroDetails.Modules[1] == MCEModuleTypes.moduleTemp)
                    temp += toggleMCEnableCh2.IsOn ? 1 : 0;

                if (frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp)
                    temp += toggleMCEnableCh3.IsOn ? 1 : 0;

                if (frmMain.PyroDetails.Modules[3] == MCEModuleTypes.moduleTemp)
                    temp += toggleMCEnableCh4.IsOn ? 1 : 0;

                if (temp < 1) {
                    ctrl.IsOn = true;
                    XtraMessageBox.Show("At least 1 pyrometer channel must be turned on.",
                                        "Instrument Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
                        
        }

        /// <summary>
        /// Termination cannot stay on while RS-485 is off. It is forced off and greyed out, and
        /// becomes selectable again once RS-485 is on.
        /// </summary>
        private void toggleRS485_Toggled_1(object sender, EventArgs e) {
            if (!toggleRS485Onyx.IsOn)
                toggleRS485TermOnyx.IsOn = false;

            toggleRS485TermOnyx.Enabled = toggleRS485Onyx.IsOn;
        }

        private void btnBurble_Click(object sender, EventArgs e) {
            // Both calibration buttons are disabled before the confirmation dialog. That is why
            // the No branch has to re-enable them before returning.
            btnBurble.Enabled = false;
            btnTempMatch.Enabled = false;

            DialogResult response = XtraMessageBox.Show("Are you sure you wish to perform the offset calibration measurement?", "Offset Calibration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

            if (response == System.Windows.Forms.DialogResult.No) {
                btnTempMatch.Enabled = true;
                btnBurble.Enabled = true;
                return;
            }

            // Runs the dark offset calibration with a 7-second delay and blocks until the result
            // message has been shown.
            performBurble(7);

            btnTempMatch.Enabled = true;
            btnBurble.Enabled = true;

        }
        
        private void btnZeroCal_Click(object sender, EventArgs e) {
            string rsp = string.Empty;

            // The whole form is disabled while the 9-second zero calibration runs. Both it and the
            // button are re-enabled once the call returns.
            this.Enabled = false;
            btnZeroCal.Enabled = false;
            rsp = EMATCHMethods.PerformOffsetCalibration("ZERO CAL", "Running Zero Cal ... ", 9);
            btnZeroCal.Enabled = true;
            this.Enabled = true;
        }

        private void btnBurbleMCE_Click(object sender, EventArgs e) {
            // The default delay is 45 seconds, and OR4100T units use 12. The form is disabled only
            // after the user confirms, so cancelling needs no restore.
            int del = 45;

            DialogResult response = XtraMessageBox.Show("Are you sure you wish to perform the offset calibration measurement?", "Offset Calibration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

            if (response == System.Windows.Forms.DialogResult.No) {
                return;
            }

            this.Enabled = false;
            btnBurbleMCE.Enabled = false;

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                del = 12;

            performBurble(del);

            btnBurbleMCE.Enabled = true;
            this.Enabled = true;
        }

        // delay: MCE is about 45 seconds for single pyro
        private void performBurble(int delaySeconds) {
            // Looks for markers in the instrument's reply. A failure marker shows the text from
            // that marker onward with a Hand icon. A success marker shows its text with an
            // Asterisk icon. Otherwise the default message stays.
            string rsp = string.Empty;
            string message = "NO RESPONSE FROM PYRO";
            MessageBoxIcon status = MessageBoxIcon.Asterisk;
            rsp = EMATCHMethods.PerformOffsetCalibration("ZERO OFFSET", "Running dark offset calibration ... ", delaySeconds);

            // An empty reply skips both searches, so the box shows "NO RESPONSE FROM PYRO".
            if (rsp.Length > 0) {
                int idx;
                
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T) {
                    // OR4100T replies report failure with "FAILED". Other models report a bad
                    // channel with "Offset on channel".
                    idx = rsp.IndexOf("FAILED");
                } else {
                    idx = rsp.IndexOf("Offset on channel");
                }

                // The test is idx > 0, so a marker at the very start of the reply is handled as
                // not found.
                if (idx > 0) {
                    message = rsp.Substring(idx);
                    status = MessageBoxIcon.Hand;
                } else {
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T) {
                        // If no success marker is found either, a non-empty reply still shows the
                        // default no-response text.
                        idx = rsp.IndexOf("Channel 1 H M L");
                    } else {
                        idx = rsp.IndexOf("Dark current calibration succeeded");
                    }

                    if (idx > 0)
                        message = rsp.Substring(idx);
                }
            }            

            XtraMessageBox.Show("Calibration complete.\r\n" + message, "Offset Calibration", MessageBoxButtons.OK, status);
        }

        /// <summary>
        /// tCalIndex indexes both tCalChannels and Modules. The calibrate button is enabled, and
        /// the label shown black, only when the selected channel's module is a temperature module.
        /// </summary>
        private void spinTCal_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            if (e.IsSpinUp) {
                if (tCalIndex < (tCalChannels.Count() - 1))
                    tCalIndex++;
            } else {
                if (tCalIndex > 0)
                    tCalIndex--;
            }

            lblTCALChan.Text = tCalChannels[tCalIndex];
            btnTCalMCE.Enabled = frmMain.PyroDetails.Modules[tCalIndex] == MCEModuleTypes.moduleTemp;            
            lblTCALChan.ForeColor = frmMain.PyroDetails.Modules[tCalIndex] == MCEModuleTypes.moduleTemp ? Color.Black : Color.Silver;
        }

        private void txtTcalMCE_Validated(object sender, EventArgs e) {
            TextEdit ctrl = (TextEdit)sender;
            // The text is stored as typed, with no parsing or range check, for later use by
            // InstFormState.
            frmMain.InstFormState.tTarget = ctrl.Text;
        }

        private void toggleEtherCATEnable_Toggled(object sender, EventArgs e) {
            // The station label and its input box follow the EtherCAT toggle together.
            lblECATStation.Enabled = toggleEtherCATEnable.IsOn;
            txtECATStation.Enabled = toggleEtherCATEnable.IsOn;
        }

        private void btnMeasureBHC_Click(object sender, EventArgs e) {
            // calSequenceActive stops a second click from starting another sequence while one is
            // still running.
            if (calSequenceActive)
                return;

            btnEMATCH.Enabled = false; btnZeroCal.Enabled = false; btnBurbleMCE.Enabled = false;

            // cancelBHC is cleared before the run and passed by reference. Pressing Escape on this
            // button sets it to true, so the running sequence can see the cancel request.
            cancelBHC = false;
            calSequenceActive = true;

            // eCalIndex, cast to byte, selects the BHC measurement for channel pair 0 or 1.
            Double newBHC = EMATCHMethods.PerformEmissivityCalSequence((byte)eCalIndex, ref cancelBHC, txtEMATCH.Text, lblExistingEScale.Text);            
            
            // A result above -100 counts as a measurement. It is shown in exponent form, for
            // example 0.00123 as "1.2300e-03", and reloadSettings is flagged.
            if (newBHC > -100) {
                lblExistingBHC.Text = newBHC.ToString("0.0000e+00");
                frmMain.InstFormState.reloadSettings = true;
            }            

            calSequenceActive = false;

            btnZeroCal.Enabled = true; btnEMATCH.Enabled = true; btnBurbleMCE.Enabled = true;
        }

        private void btnMeasureBHC_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
                cancelBHC = true;
        }

        private void btnEMATCH_Click(object sender, EventArgs e) {            
            btnEMATCH.Enabled = false; btnMeasureBHC.Enabled = false;           

            // Selector eCalIndex+2 picks the emissivity-scale sequence, so pair 0 uses 2 and pair
            // 1 uses 3. The target text is converted to "." decimal form first.
            Double newCal = EMATCHMethods.PerformEmissivityCalSequence((byte)(eCalIndex+2), ref cancelBHC, txtEMATCH.Text.Replace(localSeparator, "."), lblExistingEScale.Text);

            // On success the new scaler replaces the label, which is then passed as the existing
            // value on the next run.
            if (newCal > -100) {
                lblExistingEScale.Text = newCal.ToString("0.0000e+00");
                frmMain.InstFormState.reloadSettings = true;
            }

            btnEMATCH.Enabled = true; btnMeasureBHC.Enabled = true;
        }

        private void txtEMATCH_Validated(object sender, EventArgs e) {
            TextEdit input = (TextEdit)sender;
            double entry;

            // Swaps the local decimal separator for "." before the invariant-culture parse. Accepted
            // range is 0.0001 to 0.9999. Anything outside it is reset to "0.9999".
            string localString = input.Text.Replace(localSeparator, ".");
            if (double.TryParse(localString, NumberStyles.Any, CultureInfo.InvariantCulture, out entry)) {
                if ((entry > 0.9999) || (entry < 0.0001)) {
                    input.Text = "0.9999";
                }
            }
        }
        #endregion

        private void tabControlPyroSettings_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e) {
            // The chosen tab index is saved straight away so the form can reopen on the same page.
            Properties.Settings.Default.SelectedTabInstrumentSettings = tabControlPyroSettings.SelectedTabPageIndex;
            Properties.Settings.Default.Save();
        }

        private void radioUnits_SelectedIndexChanged(object sender, EventArgs e) {
            RadioGroup rg = sender as RadioGroup;
            // The gauge unit label takes the selected item's Value. Each of the four userStep
            // entries is then set to -100.
            unitsGauge.Text = (string)rg.Properties.Items[rg.SelectedIndex].Value;
            for (int chIndex = 0; chIndex < 4; chIndex++)
                frmMain.GaugeFormState.userStep[chIndex] = -100;
        }

        private void radioUnitSelect_SelectedIndexChanged(object sender, EventArgs e) {
            RadioGroup rg = sender as RadioGroup;
            // Same as radioUnits_SelectedIndexChanged, but it updates the MC gauge's unit label.
            unitsGaugeMC.Text = (string)rg.Properties.Items[rg.SelectedIndex].Value;
            for (int chIndex = 0; chIndex < 4; chIndex++)
                frmMain.GaugeFormState.userStep[chIndex] = -100;
        }

        private void btnCopyAboutInfo_Click(object sender, EventArgs e) {
            string msg;

            // ONYX lists calibration date, working and status lines after two ranges. Other models
            // list four temperature ranges, in a slightly different order.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                msg = lblModelHdr.Text + " " + lblModel.Text + "\r\n";
                msg += lblSerialHdr.Text + " " + lblSerial.Text + "\r\n";
                msg += lblAboutChannelsHdr.Text + " " + lblAboutChCount.Text + "\r\n";
                msg += lblVersionHdr.Text + " " + lblVersion.Text + "\r\n";
                msg += lblRange1Hdr.Text + " " + lblTempRange1.Text + "\r\n";
                msg += lblRange2Hdr.Text + " " + lblTempRange2.Text + "\r\n";
                msg += lblCalDateHdr.Text + " " + lblCalDate.Text + "\r\n";
                msg += lblWorkingHdr.Text + " " + lblWorking.Text + "\r\n";
                msg += lblStatusHdr.Text + " " + lblStatus.Text + "\r\n";
            } else {
                msg = lblModelHdr.Text + " " + lblModel.Text + "\r\n";
                msg += lblSerialHdr.Text + " " + lblSerial.Text + "\r\n";
                msg += lblVersionHdr.Text + " " + lblVersion.Text + "\r\n";
                msg += lblAboutChannelsHdr.Text + " " + lblAboutChCount.Text + "\r\n";
                msg += lblRange1Hdr.Text + " " + lblTempRange1.Text + "\r\n";
                msg += lblRange2Hdr.Text + " " + lblTempRange2.Text + "\r\n";
                msg += lblRange3Hdr.Text + " " + lblTempRange3.Text + "\r\n";
                msg += lblRange4Hdr.Text + " " + lblTempRange4.Text + "\r\n";
            }

            // Each line is header text, a space and the value, ending in CRLF, and the whole block
            // is copied as Unicode text.
            System.Windows.Forms.Clipboard.SetText(msg, TextDataFormat.UnicodeText);
        }

        private void spinECal_Spin(object sender, SpinEventArgs e) {
            bool mode;

            // eCalIndex only takes the values 0 and 1, one per channel pair.
            if (e.IsSpinUp) {
                if (eCalIndex < 1)
                    eCalIndex++;
            } else {
                if (eCalIndex > 0)
                    eCalIndex--;
            }

            lblECalChannels.Text = eCalChannels[eCalIndex];
            // The module checked is at index eCalIndex*2+1, which is 1 for pair 0 and 3 for pair
            // 1. Calibration controls are enabled only when that module is an LED module.
            mode = frmMain.PyroDetails.Modules[(eCalIndex * 2) + 1] == MCEModuleTypes.moduleLED;
            btnMeasureBHC.Enabled = mode;
            btnEMATCH.Enabled = mode;
            lblExistingBHC.Enabled = mode;
            lblExistingEScale.Enabled = mode;
            btnMeasureBHC.Enabled = mode;
            txtEMATCH.Enabled = mode;
            lblECalChannels.ForeColor = mode ? Color.Black : Color.Silver;
            // The stored BHC and EScaler values for the selected pair are shown in the same
            // exponent format that the calibration handlers write.
            lblExistingBHC.Text = frmMain.InstFormState.BHC[eCalIndex].ToString("0.0000e+00");
            lblExistingEScale.Text = frmMain.InstFormState.EScaler[eCalIndex].ToString("0.0000e+00");
        }        

        protected override void Dispose(bool disposing) {
            // Frees the designer-created components when disposing explicitly, then lets the base
            // form release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }       
}
