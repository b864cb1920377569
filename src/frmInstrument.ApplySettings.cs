/*
 * Writes the settings shown on the instrument form to a connected pyrometer over the shared serial
 * link frmMain.MainCOM, and handles the Refresh, Apply and temperature-match buttons plus field
 * validation. applySettingsToPyrometer compares each control against the cached values in
 * frmMain.InstFormState and frmMain.PyroDetails, and sends a command only for values that differ;
 * frmMain.PyroDetails.modelCode decides which controls and command names are used. btnApply_Click
 * stops streaming through myMom and sends AUTOSAVE OFF, runs the apply, then sends AUTOSAVE ON,
 * calls loadPyrometerSettings, clears the reload flag and restarts streaming. A temperature match
 * runs btnTempMatch_Click, then doTempMatch, then performTempMatch, and afterwards reloads the
 * sensor factors with streaming paused.
 */
using System;
using System.Timers;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace PyroConnect {
    public partial class frmInstrument:DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Puts the form into its disconnected look: it retitles the window, disables the reload
        /// button, the settings tabs and both gauge controls, and hides the serial-lock label. It
        /// only changes enabled and visible flags and sends nothing to the instrument.
        /// </summary>
        private void disableForm() {
            this.Text   = "Instrument Settings (Disconnected)";

            btnReloadSettings.Enabled    = false;
            tabControlPyroSettings.Enabled = false;

            lblSerialLock.Visible   = false;

            iSetGauges.Enabled      = false;
            rrGauges.Enabled        = false;
        }

        /// <summary>
        /// Sends one carriage-return-terminated command for each setting whose control value
        /// differs from the cached state. The first transmit that returns false makes the method
        /// return false, and commands sent before it stay sent. ONYX has its own block, and the
        /// OR4000E, OR4000T, OR400M, MXE and OR4100T group has per-channel and network blocks. The
        /// method ends with BURN SETTINGS and returns that transmit's result.
        /// </summary>
        private bool applySettingsToPyrometer() {
            bool   aBool;

            string outStr       = null;
            string verStr       = null;

            string stringData;
            // ONYX keeps its unit choice in radioUnits, and every other model keeps it in
            // radioUnitSelect.
            int uIndex  = 0;

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                uIndex = radioUnits.SelectedIndex;
            }
            else {
                uIndex  = radioUnitSelect.SelectedIndex;
            }

            // Index 0 to 3 maps to DEG C, DEG F, DEG K and CURRENT. These strings are compared
            // as-is against InstFormState.unitsMode, so the cached value must use the same
            // spelling.
            if (uIndex == 0) {
                outStr = "DEG C";
            }

            if (uIndex == 1) {
                outStr  = "DEG F";
            }

            if (uIndex == 2) {
                outStr = "DEG K";
            }

            if (uIndex == 3) {
                outStr = "CURRENT";
            }

            // The units command goes first, and a failed transmit here stops the apply before any
            // other setting is sent.
            if (outStr != frmMain.InstFormState.unitsMode) {
                aBool   = frmMain.MainCOM.transmit(outStr + "\r");

                if (!aBool) {
                    return false;
                }
            }

            // The read rate comes from a model-specific table indexed by the shared rrIndex and is
            // formatted with one decimal place in the current culture. For example, a table value
            // of 10 becomes "10.0", so it can be compared as text with the cached readRate.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                verStr = rrVals[rrIndex].ToString("0.0");
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) {
                verStr = rrValsMXE[rrIndex].ToString("0.0");
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T) {
                verStr = rrVals4100T[rrIndex].ToString("0.0");
            }
            else {
                verStr = rrValsMC[rrIndex].ToString("0.0");
            }

            // Sent as "RPS " plus the formatted rate, for example "RPS 10.0\r".
            if (verStr != frmMain.InstFormState.readRate) {
                outStr = "RPS " + verStr + "\r";
                aBool = frmMain.MainCOM.transmit(outStr);

                if (!aBool) {
                    return false;
                }
            }

            // ONYX keeps its digital filter switch on toggleFilter and every other model uses
            // toggleDigitalMC. The switch state becomes "ON" or "OFF", which is the form
            // InstFormState.digitalFilter is compared against.
            ToggleSwitch toggle = frmMain.PyroDetails.modelCode == modelCodeList.modelONYX ? toggleFilter : toggleDigitalMC;

            outStr  = toggle.IsOn ? "ON" : "OFF";

            if (outStr != frmMain.InstFormState.digitalFilter) {
                aBool   = frmMain.MainCOM.transmit("AP_DIGI " + outStr + "\r");

                if (!aBool) {
                    return false;
                }
            }

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                // Combo index 0 selects ratio mode, and 1 or 2 selects single channel 1 or 2. The
                // check below compares the index with the integer value of PyroDetails.ratioMode,
                // so that enum's order must match the combo order.
                if (comboChannelSel.SelectedIndex == 0) {
                    outStr  = "RATIO ON\r";
                }

                if (comboChannelSel.SelectedIndex == 1) {
                    outStr  = "RATIO OFF 1\r";
                }

                if (comboChannelSel.SelectedIndex == 2) {
                    outStr  = "RATIO OFF 2\r";
                }

                if (comboChannelSel.SelectedIndex != (int) frmMain.PyroDetails.ratioMode) {
                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // The slope text goes out exactly as typed, without the decimal-separator
                // replacement applied to emissivity.
                if (txtESlope.Text != frmMain.InstFormState.eSlope) {
                    outStr  = "ESLOPE " + txtESlope.Text + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                if (txtTrans.Text != frmMain.InstFormState.transmittance) {
                    outStr  = "TRANSMIT 1 " + txtTrans.Text + "\r";
                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // RS485 enable, RS485 termination, baud rate and ambient streaming are written
                // only when ComFormState.IsUSBPort is set; on other ports these ONYX controls are
                // not sent.
                if (frmMain.ComFormState.IsUSBPort) {
                    if (frmMain.InstFormState.RS485Enable != toggleRS485Onyx.IsOn) {
                        outStr = toggleRS485Onyx.IsOn ? "RS485 ON\r" : "RS485 OFF\r";
                        aBool = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    if (frmMain.InstFormState.RS485Term != toggleRS485TermOnyx.IsOn) {
                        outStr = toggleRS485TermOnyx.IsOn ? "TERMRS485 ON\r" : "TERMRS485 OFF\r";
                        aBool = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    // The baud is taken from comboBaud's text and sent verbatim as AP_BAUD.
                    if (frmMain.InstFormState.MainBaud != comboBaud.Text) {
                        outStr = "AP_BAUD " + comboBaud.Text + "\r";
                        aBool = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    // The command string is built without the terminator, and the terminator is
                    // appended in the transmit call.
                    bool stream = toggleStreamAmbientOnyx.IsOn;

                    if (frmMain.PyroDetails.ambientStreaming != stream) {
                        outStr = stream ? "AP_STREAMAMBIENT ON" : "AP_STREAMAMBIENT OFF";
                        aBool = frmMain.MainCOM.transmit(outStr + "\r");

                        if (!aBool) {
                            return false;
                        }
                    }
                }

                // The local decimal separator is swapped for a dot, so "0,95" typed under a comma
                // culture goes out as "EMISS 1 0.95".
                stringData  = txtEmiss1.Text.Replace(localSeparator,".");

                if (frmMain.InstFormState.emiss[0] != stringData) {
                    outStr  = "EMISS 1 " + stringData + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                stringData  = txtEmiss2.Text.Replace(localSeparator,".");

                if (frmMain.InstFormState.emiss[1] != txtEmiss2.Text) {
                    outStr  = "EMISS 2 " + stringData + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // ONYX has one analog output, so only channel 1 minimum and maximum are written,
                // as raw text.
                if (frmMain.InstFormState.analogMin[0] != txtAnalogLow.Text) {
                    outStr  = "ANALOG MIN 1 " + txtAnalogLow.Text + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                if (frmMain.InstFormState.analogMax[0] != txtAnalogHigh.Text) {
                    outStr  = "ANALOG MAX 1 " + txtAnalogHigh.Text + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // Sensor text gets the same separator conversion before it is placed into the
                // SENSOR 1 command.
                stringData  = txtSensor1.Text.Replace(localSeparator,".");

                if (frmMain.InstFormState.sensor[0] != txtSensor1.Text) {
                    outStr  = "SENSOR 1 " + stringData + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }
                
                stringData  = txtTrans.Text.Replace(localSeparator,".");

                if (frmMain.InstFormState.transmittance != txtTrans.Text) {
                    outStr  = "TRANSMIT 1 " + stringData + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // The relay alarm mode is sent as the combo index and compared with the cached
                // mode in its string form.
                if (frmMain.InstFormState.alarmMode != comboRelayOnyx.SelectedIndex.ToString()) {
                    outStr  = "AP_ALARM " + comboRelayOnyx.SelectedIndex.ToString() + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // The comparison is textual against the stored limit's ToString(), so text that
                // formats differently from that value counts as a change and is resent.
                if (frmMain.PyroDetails.alarmMin[0].ToString() != txtAlarmLow.Text) {
                    outStr  = "ALARM MIN 1 " + txtAlarmLow.Text + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                if (frmMain.PyroDetails.alarmMax[0].ToString() != txtAlarmHigh.Text) {
                    outStr  = "ALARM MAX 1 " + txtAlarmHigh.Text + "\r";

                    aBool   = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // The network module baud and the network adapter switch are written for ONYX on
                // any port type.
                if (frmMain.InstFormState.NetworkModuleBaud != comboNetBaud.Text) {
                    outStr = "NETBAUD " + comboNetBaud.Text + "\r";
                    aBool = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }

                // The adapter switch maps to "NETADAPTER ENABLE" or "NETADAPTER DISABLE".
                if (frmMain.InstFormState.NetworkAdapterEnable != toggleNetAdapterEnable.IsOn) {
                    outStr = "NETADAPTER " + (toggleNetAdapterEnable.IsOn ? "ENABLE" : "DISABLE") + "\r";
                    aBool = frmMain.MainCOM.transmit(outStr);

                    if (!aBool) {
                        return false;
                    }
                }
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E ||
                     frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T ||
                     frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M  ||
                     frmMain.PyroDetails.modelCode == modelCodeList.modelMXE     ||
                     frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T) {
                // These two arrays serve as per-setting lookup tables: each block below refills
                // them with the four channel controls and then picks entry i.
                TextEdit[]      textEdits   = new TextEdit[4];
                ToggleSwitch[]  toggles     = new ToggleSwitch [4];
                // MXE and OR400M are handled as single-channel here, so only index 0 is visited;
                // the other models loop over four channels.
                int             maxChan     = 4;

                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M) {
                    maxChan = 1;
                }

                for (int i = 0; i < maxChan; i++) {
                    // A channel is written only when its module slot holds a temperature module;
                    // channels with any other module type get no commands at all.
                    if (frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleTemp) {
                        toggles[0]  = toggleMCEnableCh1;
                        toggles[1]  = toggleMCEnableCh2;
                        toggles[2]  = toggleMCEnableCh3;
                        toggles[3]  = toggleMCEnableCh4;

                        if (frmMain.PyroDetails.chON[i] != toggles[i].IsOn) {
                            // Channel numbers on the wire are 1-based, so i = 0 sends "ON 1\r" or
                            // "OFF 1\r".
                            outStr  = (toggles[i].IsOn ? "ON " : "OFF ") + (i + 1).ToString() + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCEmiss1;
                        textEdits[1]    = txtMCEmiss2;
                        textEdits[2]    = txtMCEmiss3;
                        textEdits[3]    = txtMCEmiss4;

                        // Emissivity for channel i has its separator converted, so the third
                        // channel with "0,90" sends "EMISS 3 0.90".
                        stringData      = textEdits[i].Text.Replace(localSeparator,".");

                        if (frmMain.InstFormState.emiss[i] != stringData) {
                            outStr  = "EMISS " + (i + 1).ToString() + " " + stringData + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCSensor1;
                        textEdits[1]    = txtMCSensor2;
                        textEdits[2]    = txtMCSensor3;
                        textEdits[3]    = txtMCSensor4;

                        // Sensor factor for channel i, converted and compared in the same way as
                        // emissivity.
                        stringData      = textEdits[i].Text.Replace(localSeparator,".");

                        if (frmMain.InstFormState.sensor[i] != stringData) {
                            outStr  = "SENSOR " + (i + 1).ToString() + " " + stringData + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCCust1;
                        textEdits[1]    = txtMCCust2;
                        textEdits[2]    = txtMCCust3;
                        textEdits[3]    = txtMCCust4;

                        // Custom factor for channel i goes out as "CUST FACT n value".
                        stringData      = textEdits[i].Text.Replace(localSeparator,".");

                        if (frmMain.InstFormState.custFact[i] != stringData) {
                            outStr  = "CUST FACT " + (i + 1).ToString() + " " + stringData + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCAnalogLow1;
                        textEdits[1]    = txtMCAnalogLow2;
                        textEdits[2]    = txtMCAnalogLow3;
                        textEdits[3]    = txtMCAnalogLow4;

                        // Analog minimum and maximum are compared and sent as raw text, with no
                        // separator conversion.
                        if (frmMain.InstFormState.analogMin[i] != textEdits[i].Text) {
                            outStr  = "ANALOG MIN " + (i + 1).ToString() + " " + textEdits[i].Text + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCAnalogHigh1;
                        textEdits[1]    = txtMCAnalogHigh2;
                        textEdits[2]    = txtMCAnalogHigh3;
                        textEdits[3]    = txtMCAnalogHigh4;

                        if (frmMain.InstFormState.analogMax[i] != textEdits[i].Text) {
                            outStr  = "ANALOG MAX " + (i + 1).ToString() + " " + textEdits[i].Text + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCAlarmLow1;
                        textEdits[1]    = txtMCAlarmLow2;
                        textEdits[2]    = txtMCAlarmLow3;
                        textEdits[3]    = txtMCAlarmLow4;

                        // In this group of models, the alarm limits are written with RELAY MIN and
                        // RELAY MAX instead of the ALARM MIN and ALARM MAX used for ONYX.
                        if (frmMain.PyroDetails.alarmMin[i].ToString() != textEdits[i].Text) {
                            outStr  = "RELAY MIN " + (i + 1).ToString() + " " + textEdits[i].Text + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }

                        textEdits[0]    = txtMCAlarmHigh1;
                        textEdits[1]    = txtMCAlarmHigh2;
                        textEdits[2]    = txtMCAlarmHigh3;
                        textEdits[3]    = txtMCAlarmHigh4;

                        if (frmMain.PyroDetails.alarmMax[i].ToString() != textEdits[i].Text) {
                            outStr  = "RELAY MAX " + (i + 1).ToString() + " " + textEdits[i].Text + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }
                    }
                }

                int targetPrecision = (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) ? cboTempPrecision.SelectedIndex : cboTempPrecision.SelectedIndex;

                // The instrument's precision is 1-based and the combo index is 0-based. A cached
                // Precision of 2 therefore matches index 1, and choosing index 2 sends
                // "AP_PRECISION 3".
                if ((frmMain.PyroDetails.Precision - 1) != targetPrecision) {
                    outStr  = "AP_PRECISION " + (targetPrecision + 1).ToString();
                    aBool   = frmMain.MainCOM.transmit(outStr + "\r");

                    if (!aBool) {
                        return false;
                    }
                }

                // Emissivity-rate, compensation and hold switches exist only for OR4000E and MXE.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) {
                    if (frmMain.PyroDetails.ERate != toggleEnableEmiss.IsOn) {
                        // MXE sends "1" when enabled. For OR4000E the enabled value is verStr,
                        // which still holds the read-rate text built earlier. Disabled always
                        // sends "0".
                        if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) {
                            verStr  = "1";
                        }

                        outStr  = "ERATE " + (toggleEnableEmiss.IsOn ? verStr : "0") + "\r";

                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    if (frmMain.PyroDetails.EComp != toggleEComp.IsOn) {
                        outStr  = "AP_ECOMP " + (toggleEComp.IsOn ? "1" : "0") + "\r";
                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    if (frmMain.InstFormState.EHold != toggleEHold.IsOn) {
                        outStr  = "AP_EHOLDMODE " + (toggleEHold.IsOn ? "1" : "0") + "\r";
                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    // MXE writes the reflectance format flag, and OR4000E writes the emissivity
                    // filter flag instead.
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) {
                        if (frmMain.PyroDetails.EFormat != toggleEFormat.IsOn) {
                            outStr  = "REFFORMAT " + (toggleEFormat.IsOn ? "1" : "0") + "\r";
                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }
                    }
                    else {
                        if (frmMain.InstFormState.EFilter != toggleEmissFilter.IsOn) {
                            outStr  = "AP_EFILTER " + (toggleEmissFilter.IsOn ? "1" : "0") + "\r";
                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }
                    }
                }

                // MXE and OR4100T share the EtherCAT and streaming settings, but the EtherCAT
                // command name differs: AP_ECAT for MXE and ETHERCAT for OR4100T.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T) {
                    if (frmMain.InstFormState.EtherCATEnable != toggleEtherCATEnable.IsOn) {
                        if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) {
                            outStr  = "AP_ECAT " + (toggleEtherCATEnable.IsOn ? "1" : "0") + "\r";
                        }
                        else {
                            outStr  = "ETHERCAT " + (toggleEtherCATEnable.IsOn ? "1" : "0") + "\r";
                        }

                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    // The EtherCAT station ID is sent only for MXE with EtherCAT switched on. It
                    // is compared as text with the cached EtherCATID.
                    if ((frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) && (toggleEtherCATEnable.IsOn)) {
                        if (frmMain.InstFormState.EtherCATID.ToString() != txtECATStation.Text) {
                            outStr  = "AP_ECID " + txtECATStation.Text + "\r";

                            aBool   = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }
                    }

                    // Like the ONYX baud, this model's RS232 baud is written only over a USB port.
                    if (frmMain.ComFormState.IsUSBPort == true) {
                        if (frmMain.InstFormState.MainBaud != cboBaudRS232.Text) {
                            outStr = "AP_BAUD " + cboBaudRS232.Text + "\r";
                            aBool = frmMain.MainCOM.transmit(outStr);

                            if (!aBool) {
                                return false;
                            }
                        }
                    }

                    if (frmMain.PyroDetails.ambientStreaming != toggleStreamAmbient.IsOn) {
                        outStr = toggleStreamAmbient.IsOn ? "AP_STREAMAMBIENT ON" : "AP_STREAMAMBIENT OFF";
                        aBool = frmMain.MainCOM.transmit(outStr + "\r");

                        if (!aBool) {
                            return false;
                        }
                    }
    
                    // The general autostream step near the end skips MXE, so this is the only
                    // place MXE's autostream setting is sent.
                    if (frmMain.InstFormState.AutoStream != toggleAutoStream.IsOn) {
                        outStr = toggleAutoStream.IsOn ? "AP_AUTOSTREAM ON" : "AP_AUTOSTREAM OFF";
                        aBool = frmMain.MainCOM.transmit(outStr + "\r");

                        if (!aBool) {
                            return false;
                        }
                    }

                    // The reflectance precision combo is offset by 2: index 0 means precision 2,
                    // and index 1 sends "AP_REFLECTPREC 3".
                    if (frmMain.PyroDetails.MXEReflectancePrecision - 2 != cboMXEReflectPrecision.SelectedIndex) {
                        outStr  = "AP_REFLECTPREC " + (cboMXEReflectPrecision.SelectedIndex + 2).ToString();
                        aBool = frmMain.MainCOM.transmit(outStr + "\r");

                        if (!aBool) {
                            return false;
                        }
                    }

                }
                else if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR400M) {
                    // This branch covers the remaining models of the group other than OR400M, that
                    // is OR4000E and OR4000T.
                    MCEEthernetStates   eState;

                    // With Ethernet switched off the state is ethDisable whatever the DHCP switch
                    // says. With it on, the state is ethDHCP or ethStatic, and the enum's integer
                    // value is what is sent.
                    if (toggleMCEthernetEnable.IsOn) {
                        eState = toggleMCDHCPSetting.IsOn ? MCEEthernetStates.ethDHCP : MCEEthernetStates.ethStatic;
                    }
                    else {
                        eState = MCEEthernetStates.ethDisable;
                    }

                    if (frmMain.InstFormState.ethState != eState) {
                        aBool   = frmMain.MainCOM.transmit("AP_ETHERNETENABLE " + ((int) eState).ToString() + "\r");

                        if (!aBool) {
                            return false;
                        }
                    }

                    // IP address, subnet mask and gateway are sent as raw text when they differ
                    // from the cache. OR4100T uses the command names without the AP_ prefix.
                    if (frmMain.InstFormState.ipConfig != txtMCIPAddress.Text) {
                        if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T) {
                            outStr  = "AP_IPCONFIG " + txtMCIPAddress.Text + "\r";
                        }
                        else {
                            outStr  = "IPCONFIG " + txtMCIPAddress.Text + "\r";
                        }

                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    if (frmMain.InstFormState.subnetMask != txtSubnetMask.Text) {
                        if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T) {
                            outStr  = "AP_SUBNETMASK " + txtSubnetMask.Text + "\r";
                        }
                        else {
                            outStr  = "SUBNETMASK " + txtSubnetMask.Text + "\r";
                        }

                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }

                    if (frmMain.InstFormState.defGateway != txtDefGateway.Text) {
                        if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T) {
                            outStr  = "AP_GATEWAY " + txtDefGateway.Text + "\r";
                        }
                        else {
                            outStr  = "GATEWAY " + txtDefGateway.Text + "\r";
                        }

                        aBool   = frmMain.MainCOM.transmit(outStr);

                        if (!aBool) {
                            return false;
                        }
                    }
                }
            }

            // Analog output mode applies to every model: ONYX reads comboAnalogMode and the others
            // read cboMCAnalogOut, each sent as the index in text.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                outStr  = comboAnalogMode.SelectedIndex.ToString();
            }
            else {
                outStr  = cboMCAnalogOut.SelectedIndex.ToString();
            }

            if (frmMain.InstFormState.analogMode != outStr) {
                aBool   = frmMain.MainCOM.transmit("AP_ANALOG " + outStr + "\r");

                if (!aBool) {
                    return false;
                }
            }

            if (frmMain.PyroDetails.modelCode != modelCodeList.modelMXE) {
                // ONYX takes autostream from its own switch, and every other non-MXE model reads
                // toggleAutoStream.
                bool stream = frmMain.PyroDetails.modelCode == modelCodeList.modelONYX ? toggleAutostreamOnyx.IsOn : toggleAutoStream.IsOn;
                
                if (frmMain.InstFormState.AutoStream != stream) {
                    outStr  = stream ? "AP_AUTOSTREAM ON" : "AP_AUTOSTREAM OFF";
                    aBool   = frmMain.MainCOM.transmit(outStr + "\r");

                    if (!aBool) {
                        return false;
                    }
                }
            }

            // BURN SETTINGS is sent even when no setting changed. Its transmit result becomes the
            // method's return value.
            aBool   = frmMain.MainCOM.transmit("BURN SETTINGS\r");

            // The pause after burning is 500 ms for MXE and ONYX and 2000 ms for other models. It
            // blocks the calling UI thread before control returns to the caller.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                Thread.Sleep(500);
            }
            else {
                Thread.Sleep(2000);
            }

            return aBool;
        }

        /// <summary>
        /// Sends "TEMP chan target" through the transmit overload that fills verStr with the reply.
        /// It returns false only when that transmit fails. A reply containing "Error" or "not
        /// valid" shows an out-of-range message and burns nothing. Any other reply sends BURN
        /// SETTINGS and shows a success message. Both of these paths return true.
        /// </summary>
        private bool performTempMatch(string targetT, int chan) {
            bool    aBool;
            string  outputStr;
            string  verStr      = string.Empty;

            // For example, chan 2 with target "350.0" produces "TEMP 2 350.0\r".
            outputStr   = "TEMP " + chan.ToString() + " " + targetT + "\r";

            aBool   = frmMain.MainCOM.transmit(outputStr, ref verStr, 2);

            if (!aBool) {
                return false;
            }

            DialogResult dr;

            // Both IndexOf calls are case-sensitive culture-aware searches, so only these exact
            // spellings count as a rejection.
            if (verStr.IndexOf("Error") >= 0 || verStr.IndexOf("not valid") >= 0) {
                dr  = XtraMessageBox.Show("Target temperature is out of range"
                                        , "Calibration Error"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Stop);
            }
            else {
                aBool   = frmMain.MainCOM.transmit("BURN SETTINGS\r");

                dr  = XtraMessageBox.Show("Temperature matched"
                                        , "Calibration Good"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
            }

            return true;
        }

        /// <summary>
        /// The emissivity slope field and its label are enabled only while index 0, ratio mode, is
        /// selected. This matches the combo order used for the RATIO commands.
        /// </summary>
        private void comboChannelSel_SelectedIndexChanged(object sender, System.EventArgs e) {
            ComboBoxEdit    location    = (ComboBoxEdit) sender;

            txtESlope.Enabled   = (location.SelectedIndex == 0);
            lblESlope.Enabled   = (location.SelectedIndex == 0);
        }

        /// <summary>
        /// The RS485 termination switch and its label are enabled only while the RS485 switch that
        /// raised the event is on.
        /// </summary>
        private void toggleRS485_Toggled(object sender, EventArgs e) {
            ToggleSwitch    toggle      = (ToggleSwitch) sender;

            toggleRS485TermOnyx.Enabled = toggle.IsOn;
            lblOnyxRS485Term.Enabled    = toggle.IsOn;
        }

        /// <summary>
        /// Refuses to run without an active connection or while a capture is running. Otherwise it
        /// pauses streaming, loads and redraws the pyrometer settings, clears the reload flag and
        /// restarts streaming.
        /// </summary>
        private void btnReloadSettings_Click(object sender, System.EventArgs e) {
            DialogResult    dr;

            // DoEvents lets pending UI messages run before the guard checks and the blocking
            // serial work.
            Application.DoEvents();

            if (!frmMain.ComFormState.ActiveConnection) {
                dr  = XtraMessageBox.Show("No pyrometer connected.  Please connect to a pyrometer before refresing settings."
                                        , "COM Error"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Stop);

                return;
            }

            if (frmMain.CaptureOn) {
                dr  = XtraMessageBox.Show("Function not available while capture running."
                                        , "Capture Active"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                return;
            }

            btnReloadSettings.Text  = "Loading...";

            // Streaming is stopped before the settings are read and restarted only after the form
            // is redrawn, so the load runs with the stream paused.
            myMom.StopStreaming();
            loadPyrometerSettings();
            frmMain.InstFormState.reloadSettings    = false;
            drawPyrometerSettings();
            myMom.StartStreaming();

            // The 200 ms sleep runs on the UI thread after streaming restarts and before the
            // button text is restored.
            Thread.Sleep(200);

            btnReloadSettings.Text  = "Refresh";
        }

        /// <summary>
        /// Uses the same connection and capture checks as Refresh. It then locks the buttons,
        /// pauses streaming, writes the changed settings between AUTOSAVE OFF and AUTOSAVE ON,
        /// reloads the settings, adjusts gauge ranges and restarts streaming.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            DialogResult    dr;

            if (!frmMain.ComFormState.ActiveConnection) {
                dr  = XtraMessageBox.Show("No pyrometer connected.  Please connect to a pyrometer before writing settings."
                                        , "COM Error"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Stop);

                return;
            }

            if (frmMain.CaptureOn) {
                dr  = XtraMessageBox.Show("Function not available while capture running."
                                        , "Capture Active"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                return;
            }

            // Apply, Cancel and Refresh are disabled so no second write or reload can start while
            // the serial exchange runs.
            btnApply.Enabled            = false;
            btnCancel.Enabled           = false;
            btnReloadSettings.Enabled   = false;

            myMom.StopStreaming();

            btnApply.Text   = "Writing...";

            // DoEvents lets the disabled buttons and the "Writing..." text repaint before the
            // blocking serial work starts.
            Application.DoEvents();

            // The whole apply, including its BURN SETTINGS, runs between AUTOSAVE OFF and AUTOSAVE
            // ON.
            frmMain.MainCOM.transmit("AUTOSAVE OFF\r");

            applySettingsToPyrometer();

            frmMain.MainCOM.transmit("AUTOSAVE ON\r");

            loadPyrometerSettings();

            // The reload flag is cleared only after loadPyrometerSettings has run.
            frmMain.InstFormState.reloadSettings    = false;

            // Gauge ranges are adjusted before streaming restarts, after the settings have been
            // reloaded.
            myMom.AdjustGaugeRanges();
            myMom.StartStreaming();

            btnApply.Text   = "Apply";
            btnReloadSettings.Enabled   = true;
            btnCancel.Enabled           = true;
        }

        /// <summary>
        /// Accepts 0 to 1 inclusive, with the local decimal separator read as a dot. Unparsable or
        /// out-of-range input is replaced by "1.00" rather than rejected, and the event is never
        /// cancelled, so focus always leaves the field.
        /// </summary>
        private void txtEmiss1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            TextEdit    aTEdit  = (sender as TextEdit);
            string      data    = aTEdit.Text;
            double      temp;

            // "0,85" typed under a comma culture becomes "0.85", parses to 0.85 and is kept as
            // typed. "1.2" is above 1 and is replaced by "1.00".
            if (!Double.TryParse(data.Replace(localSeparator,"."), NumberStyles.Any, CultureInfo.InvariantCulture, out temp) || temp < 0.0 || temp > 1.0) {
                aTEdit.Text = "1.00";
            }
        }

        /// <summary>
        /// Accepts 0.0001 to 20 inclusive, parsed with the invariant culture and without separator
        /// conversion. A failed parse leaves temp at 0, which is below the minimum, so unparsable
        /// text is also reset to "1.00". The event is never cancelled.
        /// </summary>
        private void txtSensor1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            TextEdit    aTEdit  = (sender as TextEdit);
            string      data    = aTEdit.Text;
            double      temp;

            Double.TryParse(data, NumberStyles.Any, CultureInfo.InvariantCulture, out temp);

            if (temp < 0.0001 || temp > 20.0) {
                aTEdit.Text = "1.00";
            }
        }

        /// <summary>
        /// Accepts 0.10 to 100 inclusive. A failed parse leaves temp at 0 and so resets the field
        /// to "1.00", and focus always leaves the field.
        /// </summary>
        private void txtESlope_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            TextEdit    aTEdit  = (sender as TextEdit);
            string      data    = aTEdit.Text;
            double      temp;

            Double.TryParse(data, NumberStyles.Any, CultureInfo.InvariantCulture, out temp);

            if (temp < 0.10 || temp > 100.0) {
                aTEdit.Text = "1.00";
            }
        }

        /// <summary>
        /// Refuses without a connection. It also refuses in current output mode for every model
        /// except OR4100T. Otherwise it takes the target text from the MCE field when btnTCalMCE
        /// was clicked and from txtTempMatch for any other sender, converts Fahrenheit input to
        /// Celsius and runs the match between AUTOSAVE OFF and AUTOSAVE ON.
        /// </summary>
        private void btnTempMatch_Click(object sender, System.EventArgs e) {
            DialogResult    dr;
            System.String   targetT;

            if (!frmMain.ComFormState.ActiveConnection) {
                dr  = XtraMessageBox.Show("No pyrometer connected.  Please connect to a pyrometer before refresing settings."
                                        , "COM Error"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Stop);

                return;
            }

            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT && frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T) {
                dr  = XtraMessageBox.Show("Temperature match is not allowed in current mode.  Please change the pyrometer to temperature output mode."
                                        , "Incorrect Mode"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);

                return;
            }

            if (sender == btnTCalMCE) {
                targetT = txtTcalMCE.Text;
            }
            else {
                targetT = txtTempMatch.Text;
            }

            // Only Fahrenheit is converted; Celsius and Kelvin targets are sent as typed. For
            // example, 212 gives (212 - 32) * 5 / 9 = 100, sent as "100.0". Text that fails to
            // parse leaves temp at 0, which becomes "-17.8".
            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF) {
                double  temp;

            //  Convert from Fahrenheit to Celsius before writing out to the pyrometer.

                Double.TryParse(targetT, NumberStyles.Any, CultureInfo.InvariantCulture, out temp);

                temp    = ((temp - 32.0) * 5.0 / 9.0);
                targetT = temp.ToString("0.0");
            }

            frmMain.MainCOM.transmit("AUTOSAVE OFF\r");

            // ONYX always matches channel 1. Other models use the 0-based tCalIndex plus one, so
            // index 2 calibrates channel 3.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) {
                doTempMatch((SimpleButton) sender, targetT, 1);
            }
            else {
                doTempMatch((SimpleButton) sender, targetT, tCalIndex + 1);
            }

            // The settings tab control is switched to page index 7 after the match, before
            // autosave is turned back on.
            tabControlPyroSettings.SelectedTabPageIndex = 7;

            frmMain.MainCOM.transmit("AUTOSAVE ON\r");
        }

        /// <summary>
        /// Marks the button busy, pauses streaming and runs the match, then reloads the sensor
        /// factors and restarts streaming. The button text and state are restored after a 200 ms
        /// pause.
        /// </summary>
        private void doTempMatch(SimpleButton btn, string targetTemp, int channel) {
            btn.Text = "Working...";
            btn.Enabled = false;

            // DoEvents lets the "Working..." text and the disabled state repaint before the
            // blocking serial exchange.
            Application.DoEvents();

            myMom.StopStreaming();
            bool    answer  = performTempMatch(targetTemp, channel);
            // Sensor factors are reloaded whatever the match result was, and before streaming
            // restarts.
            loadSensorFactors(true);
            myMom.StartStreaming();

            Thread.Sleep(200);

            btn.Text    = "Calibrate";
            btn.Enabled = true;
        }

        /// <summary>
        /// Copies toggleBinaryOnyx's state straight into PyroDetails.binaryData; it reads that
        /// switch, not the sender.
        /// </summary>
        private void toggleBinary_Toggled(object sender, System.EventArgs e) {
            frmMain.PyroDetails.binaryData  = toggleBinaryOnyx.IsOn;
        }
    }
}
