using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.State;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;


namespace PyroConnect
{
    public partial class frmInstrument : DevExpress.XtraEditors.XtraForm
    {
        //Draw the pyrometer settings page.
        //If no comm port is open, disable the entire form.
        //Populate each page with the configuration details from the instrument.
        //This routine is used for BOTH Onyx and OR4000.  
        //Comparisons to modelCodes are used to determine which layout and fields to use.
        private void drawPyrometerSettings()
        {

            // Every value below is read from frmMain's instrument state. Without an active
            // connection the form is disabled and nothing is drawn.
            if (!frmMain.ComFormState.ActiveConnection)
            {
                disableForm();
                return;
            }

            // Enabled on every connected draw, so a form drawn while disconnected becomes usable
            // again.
            tabControlPyroSettings.Enabled = true;

            //Enable all controls
            iSetGauges.Enabled = true;
            rrGauges.Enabled = true;

            string sTemp;
            string sTemp2;
            int i;
            bool r;    //used for returns from TryParse

            double range1;
            double range2;

            //Hide all tabs except the last one (download)...as we display new versions for whichever model is in use.  
            //Make the download tab visible.
            for (i = 0; i < tabControlPyroSettings.TabPages.Count - 1; i++)
            {
                // Hides every page except the last, because the loop stops before the download
                // tab. Tab indices used below are fixed positions in the tab control, so
                // reordering pages changes which page each index shows.
                tabControlPyroSettings.TabPages[i].PageVisible = false;
            }

            tabControlPyroSettings.TabPages[tabControlPyroSettings.TabPages.Count - 1].PageVisible = true;       //download tab



            // Range text is min + _U + max + _UParen, e.g. 600 and 3000 give "600C - 3000C".
            string _U;    //this is the suffix for the displayed range.  

            string _UParen;   

            _U = "C - ";       //default for test

            _UParen = "C";

            // Only DEG F changes the suffix and converts the ranges. In DEG K or CURRENT mode the
            // ranges are shown as Celsius values with a C suffix.
            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF) { _U = "F - "; _UParen = "F"; }


            #region Draw the pyrometer's settings for the selected instrument


            //We store a list of modelCodes in the opened instrument.  
            //Based on this we will draw the settings page.

            //The ONYX model is the oldest so we use unique views for it.  Then all later models use a consolidated view.

            #region ONYX Settings
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)  //Draw settings for an Onyx instrument
            {


                tabControlPyroSettings.TabPages[0].PageVisible = true;    //ONYX settings
                tabControlPyroSettings.TabPages[1].PageVisible = true;    //ONYX ratio settings
                tabControlPyroSettings.TabPages[2].PageVisible = true;    //ONYX Alarm settings.

                //Decode the part no, matching the output rate to the right index for the dropdown list.

                int indexLens;   //not used.  This value is the lens.  Comes back with sub model code.  

                // There is no break, so every index whose rrVals entry is at most outputRate
                // overwrites the display and the last qualifying index wins. If no entry
                // qualifies, readRateDisplay and rrIndex keep their earlier values. rrVals must
                // hold at least rrOpts.Count() entries.
                for (i = 0; i < rrOpts.Count(); i++)
                {
                    if (frmMain.PyroDetails.outputRate >= rrVals[i])
                    {
                        readRateDisplay.Text = rrOpts[i];
                        rrIndex = i;
                    }
                }


                //Different information.  Draw the pyrometer’s nominal range info.  
                
                //Note that the nominal range is stored in the instrument.
                
                //For units other than C we are converting the instrument’s temps by converting on the fly.
                frmMain.DecodePartNo(frmMain.PyroDetails.partNo, out sTemp, out sTemp2, out indexLens);

                // sTemp from DecodePartNo is replaced here, and only sTemp2 from that call is
                // shown, as lblWorking. The label reads model, then ", " and the part number.
                sTemp = frmMain.InstFormState.model;

                sTemp = sTemp + ", " + frmMain.PyroDetails.partNo;

                lblModel.Text = sTemp;

                // Placeholders show when the string is empty. Version and serial must not be null,
                // since Length is read directly.
                lblVersion.Text = frmMain.InstFormState.version.Length > 0 ? frmMain.InstFormState.version : "?.??";

                lblSerial.Text = frmMain.InstFormState.serial.Length > 0 ? frmMain.InstFormState.serial : "???????";
                lblWorking.Text = sTemp2;

                range1 = frmMain.PyroDetails.tempMin[0];
                range2 = frmMain.PyroDetails.tempMax[0];

                //Convert if the display is not celsius.
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                {
                    // Celsius to Fahrenheit, in place: 600 C gives 1112 F and 3000 C gives 5432 F.
                    range1 = range1 * 1.8 + 32.0;
                    range2 = range2 * 1.8 + 32.0;
                }

                // Alignment 0 adds no padding and the value keeps its fraction, so 1112.5 shows as
                // "1112.5". The newer-model path below truncates to int instead.
                lblTempRange1.Text = string.Format("{0, 0}", range1) + _U + string.Format("{0, 0}", range2) + _UParen;

                range1 = frmMain.PyroDetails.tempMin[1];
                range2 = frmMain.PyroDetails.tempMax[1];

                //Convert if the display is not celsius.
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                {
                    range1 = range1 * 1.8 + 32.0;
                    range2 = range2 * 1.8 + 32.0;
                }

                lblTempRange2.Text = string.Format("{0, 0}", range1) + _U + string.Format("{0, 0}", range2) + _UParen;


                lblCalDate.Text = frmMain.InstFormState.calDate;

                //Analog units for C (also used for current mode)
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGC || frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    // Current mode shares the ºC labels.
                    lblAnalogHigh.Text = "High (ºC)";
                    lblAnalogLow.Text = "Low (ºC)";

                    lblAlarmHigh.Text = "High (ºC)";
                    lblAlarmLow.Text = "Low (ºC)";
                }

                //Correct for deg F

                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                {
                    lblAnalogHigh.Text = "High (ºF)";
                    lblAnalogLow.Text = "Low (ºF)";

                    lblAlarmHigh.Text = "High (ºF)";
                    lblAlarmLow.Text = "Low (ºF)";
                }

                //Correct for deg K

                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGK)
                {
                    lblAnalogHigh.Text = "High (ºK)";
                    lblAnalogLow.Text = "Low (ºK)";

                    lblAlarmHigh.Text = "High (ºK)";
                    lblAlarmLow.Text = "Low (ºK)";
                }

                // Later tests override earlier ones, so a mode string containing both "ON" and
                // "Ch2" selects index 2. With no match the previous selection stays.
                if (frmMain.InstFormState.ratioMode.IndexOf("ON") >= 0) { comboChannelSel.SelectedIndex = 0; }
                if (frmMain.InstFormState.ratioMode.IndexOf("Ch1") >= 0) { comboChannelSel.SelectedIndex = 1; }
                if (frmMain.InstFormState.ratioMode.IndexOf("Ch2") >= 0) { comboChannelSel.SelectedIndex = 2; }

                toggleFilter.IsOn = (frmMain.InstFormState.digitalFilter.IndexOf("ON") >= 0) ? true : false;

                txtTempMatch.Text = frmMain.InstFormState.tTarget;
                
                //HMS network adapter present

                toggleNetAdapterEnable.IsOn = frmMain.InstFormState.NetworkAdapterEnable;

                if (toggleNetAdapterEnable.IsOn)
                {
                    // Link LED is 3 when the module is connected, 2 when powered with no adapter,
                    // and 0 when power is off (set below).
                    netAdapterLinkLED.StateIndex = frmMain.InstFormState.NetModuleConnected ? 3 : 2;

                    indicatorNetLink.OptionsToolTip.Tooltip = frmMain.InstFormState.NetModuleConnected ? "Network module is powered and connected" : "Power to external module is enabled but no adapter is connected.";

                    txtHMSIPAddress.Text = frmMain.InstFormState.NetModuleIP;

                    // Any non-empty module IP is treated as communication established; an empty IP
                    // shows state 2.
                    if (txtHMSIPAddress.Text.Length > 0)
                    {
                        netAdapterCommStatus.StateIndex = 3;
                    }
                    else { netAdapterCommStatus.StateIndex = 2; }

                }
                else
                {
                    netAdapterLinkLED.StateIndex = 0;
                    netAdapterCommStatus.StateIndex = 0; //reset the comm indicator

                    indicatorNetLink.OptionsToolTip.Tooltip = "Power to external module is disabled.";

                }

                // Item 3 is the entry that unitsIndex 3 ("CURRENT") selects below. For L and M it
                // becomes VOLTS; every other Onyx resets it to AMPS so a previous instrument's
                // value is not left behind.
                if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                {
                    radioUnits.Properties.Items[3].Value = "VOLTS";    //So that button is set / cleared bsed on return code.
                    radioUnits.Properties.Items[3].Description = "Voltage";

                    btnBurble.Enabled = false;    //no autocal for this sensor (for OnyxM thermocouple may want to add back in at later date if used allows).
                }
                else
                {
                    radioUnits.Properties.Items[3].Value = "AMPS";    //reset
                    radioUnits.Properties.Items[3].Description = "Current";

                    btnBurble.Enabled = true;    //autocal for other models

                }
            }
            #endregion ONYX Settings




            else if (
                frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T ||
                frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E ||
                frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M ||
                frmMain.PyroDetails.modelCode == modelCodeList.modelMXE ||
                frmMain.PyroDetails.modelCode == modelCodeList.modelOR400T ||
                frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                //This model is all of the newer ETHERNET models.

                //These are always available and DEFAULT models
                tabControlPyroSettings.TabPages[3].PageVisible = true;    //ETHERNET settings
                // Pages 3, 5 and 7 are shown for every newer model. Page 4 is added for MXE and
                // OR4000E, and page 6 for all but OR400M and OR400T.
                tabControlPyroSettings.TabPages[5].PageVisible = true;    //Analog settings
                tabControlPyroSettings.TabPages[7].PageVisible = true;    //Alarm settings

                //Enable the 420M/T models only 4100T
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                {
                    // The 4100T shows RS485 mode and termination in place of the digital filter;
                    // every other newer model shows the reverse.
                    lblDigitalFilterHdr.Visible = false;
                    toggleDigitalMC.Visible = false;
                    lblDigitalFilterDetail.Visible = false;

                    lblSerialTypeHdr.Visible = true;
                    toggleRS485Mode.Visible = true;
                    lblRS485TermHdr.Visible = true;
                    toggleRS485Termination.Visible = true;

                }
                else    //all non-4100Ts
                {
                    lblDigitalFilterHdr.Visible = true;
                    toggleDigitalMC.Visible = true;
                    lblDigitalFilterDetail.Visible = true;

                    lblSerialTypeHdr.Visible = false;
                    toggleRS485Mode.Visible = false;
                    lblRS485TermHdr.Visible = false;
                    toggleRS485Termination.Visible = false;

                }

                //MXE or 4000E additional option
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                {
                    tabControlPyroSettings.TabPages[4].PageVisible = true;    //Enable this extra page that has emiss.  For multi chan MXE the chan page is 0
                }

                //not available in the 400M or 400T
                if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR400M && frmMain.PyroDetails.modelCode != modelCodeList.modelOR400T)
                {
                    tabControlPyroSettings.TabPages[6].PageVisible = true;    //Enable this extra page that has ethercat

                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                    {
                        // OR4000T and OR4000E get page 6 without the EtherCAT controls. Only MXE
                        // and 4100T reach the else, and only MXE shows the EtherCAT version.
                        lblECATSettingsHdr.Visible = false;
                        lblEnableECAT.Visible = false;
                        toggleEtherCATEnable.Visible = false;
                        lblECATStation.Visible = false;
                        txtECATStation.Visible = false;
                        lblECatVersionHdr.Visible = false;
                        lblECATVersion.Visible = false;
                    }

                    else
                    {
                        lblECATSettingsHdr.Visible = true;
                        lblEnableECAT.Visible = true;
                        toggleEtherCATEnable.Visible = true;
                        lblECATStation.Visible = true;
                        txtECATStation.Visible = true;

                        if (frmMain.PyroDetails.modelCode != modelCodeList.modelMXE)
                        {
                            lblECatVersionHdr.Visible = false;
                            lblECATVersion.Visible = false;
                        }
                        else
                        {
                            lblECatVersionHdr.Visible = true;
                            lblECATVersion.Visible = true;
                        }

                    }
                }

                //Hide the instructions for these models.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                {
                    lblZeroCalInstructions.Visible = false;
                    lblHdrZeroCal.Visible = false;
                    btnZeroCal.Visible = false;
                }
                else
                {
                    lblZeroCalInstructions.Visible = true;
                    lblHdrZeroCal.Visible = true;
                    btnZeroCal.Visible = true;
                }


                // Only MXE adds the part number to the model text.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                { lblModel.Text = frmMain.PyroDetails.modelText + ", pn " + frmMain.PyroDetails.partNo; }
                else
                { lblModel.Text = frmMain.PyroDetails.modelText; }

                lblVersion.Text = frmMain.InstFormState.version.Length > 0 ? frmMain.InstFormState.version : "?.??";

                lblSerial.Text = frmMain.InstFormState.serial.Length > 0 ? frmMain.InstFormState.serial : "???????";

                lblAboutChCount.Text = frmMain.PyroDetails.channelCount.ToString();

                range1 = frmMain.PyroDetails.tempMin[0];
                range2 = frmMain.PyroDetails.tempMax[0];

                //Convert if the display is not celsius.
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                {
                    range1 = range1 * 1.8 + 32.0;
                    range2 = range2 * 1.8 + 32.0;
                }

                // The int cast truncates toward zero: 1112.9 shows as 1112 and -40.5 as -40.
                lblTempRange1.Text = ((int)range1).ToString() + _U + ((int)range2).ToString() + _UParen;

                // Ranges 2 to 4 appear only for slots whose module is a temperature module. Range
                // 1 is shown without checking Modules[0]. Modules, tempMin and tempMax need at
                // least four entries.
                if (frmMain.PyroDetails.Modules[1] == MCEModuleTypes.moduleTemp)
                {
                    range1 = frmMain.PyroDetails.tempMin[1];
                    range2 = frmMain.PyroDetails.tempMax[1];

                    //Convert if the display is not celsius.
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                    {
                        range1 = range1 * 1.8 + 32.0;
                        range2 = range2 * 1.8 + 32.0;
                    }

                    lblRange2Hdr.Visible = true;    //header for the module
                    lblTempRange2.Text = ((int)range1).ToString() + _U + ((int)range2).ToString() + _UParen;
                }
                else
                {
                    lblTempRange2.Text = "";
                    lblRange2Hdr.Visible = false;
                }

                if (frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp)
                {
                    range1 = frmMain.PyroDetails.tempMin[2];
                    range2 = frmMain.PyroDetails.tempMax[2];

                    //Convert if the display is not celsius.
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                    {
                        range1 = range1 * 1.8 + 32.0;
                        range2 = range2 * 1.8 + 32.0;
                    }


                    lblTempRange3.Text = ((int)range1).ToString() + _U + ((int)range2).ToString() + _UParen;
                    lblRange3Hdr.Visible = true;
                }
                else
                {
                    lblTempRange3.Text = "";
                    lblRange3Hdr.Visible = false;
                }

                if (frmMain.PyroDetails.Modules[3] == MCEModuleTypes.moduleTemp)
                {
                    range1 = frmMain.PyroDetails.tempMin[3];
                    range2 = frmMain.PyroDetails.tempMax[3];

                    //Convert if the display is not celsius.
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                    {
                        range1 = range1 * 1.8 + 32.0;
                        range2 = range2 * 1.8 + 32.0;
                    }


                    lblTempRange4.Text = ((int)range1).ToString() + _U + ((int)range2).ToString() + _UParen;
                    lblRange4Hdr.Visible = true;
                }
                else
                {
                    lblTempRange4.Text = "";
                    lblRange4Hdr.Visible = false;
                }


                // Calibration date, status and working fields are hidden for the newer models.
                lblCalDate.Visible = false;
                lblCalDateHdr.Visible = false;



                lblStatus.Visible = false;
                lblStatusHdr.Visible = false;

                lblWorkingHdr.Visible = false;
                lblWorking.Visible = false;

                // Newer models show the digital filter on toggleDigitalMC and tTarget on
                // txtTcalMCE. The Onyx branch uses toggleFilter and txtTempMatch.
                toggleDigitalMC.IsOn = (frmMain.InstFormState.digitalFilter.IndexOf("ON") >= 0) ? true : false;

                txtTcalMCE.Text = frmMain.InstFormState.tTarget;
            }

            #region Common Values

            //These controls are common to both Onyx and MC410

            //Onyx "Networking Tab" controls
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX ||
                frmMain.PyroDetails.modelCode == modelCodeList.modelMXE
                ) //Lock them since you can't change a USB port...simpler
            {
                
                // Serial settings are editable only over a USB port (IsUSBPort). For ONYX and MXE
                // the lock label is shown otherwise; other models never show it.
                if (frmMain.ComFormState.IsUSBPort)
                    lblSerialLock.Visible = false;
                else
                    lblSerialLock.Visible = true;
            }
            else
            {
                lblSerialLock.Visible = false;
            }

            //Now set state depending on port state
            
            toggleRS485Onyx.Enabled = frmMain.ComFormState.IsUSBPort;
            // These enable states follow IsUSBPort for every model, including controls on tabs
            // hidden for the current model.
            lblOnyxSerialType.Enabled = frmMain.ComFormState.IsUSBPort;

            //Data tab onyx controls

            comboBaud.Enabled = frmMain.ComFormState.IsUSBPort;
            lblOnyxBaud.Enabled = frmMain.ComFormState.IsUSBPort;

            //Multicontroller Serial Settings and RS232 Tab controls
            cboBaudRS232.Enabled = frmMain.ComFormState.IsUSBPort;
            lblMXEBaud.Enabled = frmMain.ComFormState.IsUSBPort;


            //Now the OR400M and OR400T do not have binary disabled since instead these have ECAT. In future there will be an option for Modbus

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
            {
                // The OR400M hides the binary option. All other models keep it, editable only over
                // a USB port.
                toggleBinaryRS232Data.Visible = false;      //the MXE has this option to disable binary transmission over serial
                lblBinaryRS232Data.Visible = false;
            }

            else
            {
                toggleBinaryRS232Data.Enabled = frmMain.ComFormState.IsUSBPort;      //the MXE has this option to disable binary transmission over serial
                lblBinaryRS232Data.Enabled = frmMain.ComFormState.IsUSBPort;
            }


            //4100T specific RS232 options.  Disabled unless 232 connection.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                // 4100T RS485 mode and termination are editable only over a USB port.
                lblSerialTypeHdr.Enabled = frmMain.ComFormState.IsUSBPort;
                toggleRS485Mode.Enabled = frmMain.ComFormState.IsUSBPort;
                lblRS485TermHdr.Enabled = frmMain.ComFormState.IsUSBPort;
                toggleRS485Termination.Enabled = frmMain.ComFormState.IsUSBPort;
            }
            #endregion Common Values

            //Ambient
            if (frmMain.PyroDetails.modelCode != modelCodeList.modelMXE)
            {
                lblStreamAmbient.Enabled = false;     //hide these from other models for now
                toggleStreamAmbient.Enabled = false;
            }

            //MXE multi reflectance precision
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                lblMXEReflectPrec.Visible = true;
                cboMXEReflectPrecision.Visible = true;
            }
            else
            {
                lblMXEReflectPrec.Visible = false;
                cboMXEReflectPrecision.Visible = false;
            }


            #endregion Draw the pyrometer's settings for the selected instrument

            #region Settings Populate






            //Need to reset when returning from an un-established port
            this.Text = "Instrument Settings";
            // Title and reload button are reset on every connected draw.
            btnReloadSettings.Enabled = true;



            //Selection of temperature.

            int unitsIndex = 0;

            // These checks run in this order and a later match overrides an earlier one. With no
            // match the index stays 0 (DEG C). Indices 0..3 must match the item order in both
            // radioUnits and radioUnitSelect.
            if (frmMain.InstFormState.unitsMode.IndexOf("DEG C") >= 0) { unitsIndex = 0; }
            if (frmMain.InstFormState.unitsMode.IndexOf("DEG F") >= 0) { unitsIndex = 1; }
            if (frmMain.InstFormState.unitsMode.IndexOf("DEG K") >= 0) { unitsIndex = 2; }
            if (frmMain.InstFormState.unitsMode.IndexOf("CURRENT") >= 0) { unitsIndex = 3; }

            // Onyx uses radioUnits; the newer models use radioUnitSelect.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) { radioUnits.SelectedIndex = unitsIndex; }
            else { radioUnitSelect.SelectedIndex = unitsIndex; }



            //Read Response Rate values.  We match the value received in the connect string to the closest correct value in the dropdown.
            for (i = 0; i < rrOpts.Count(); i++)
            {
                // Same last-match rule. For every model the thresholds come from rrVals and the
                // bound from rrOpts, so rrOptsMC must be at least as long as rrOpts. For the newer
                // models, readRateDisplayMC and rrIndex are written again below from the model's
                // own list whenever an entry there qualifies.
                if (frmMain.PyroDetails.outputRate >= rrVals[i])
                {
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) { readRateDisplay.Text = rrOpts[i]; }
                    else { readRateDisplayMC.Text = rrOptsMC[i]; }

                    rrIndex = i;
                }
            }




            // -1 marks "not parsed", but TryParse writes 0 on failure, so the r test is the real
            // guard. Only 0..3 are applied; non-numeric or out-of-range text leaves the current
            // selection. The same variable is reused for the alarm mode below.
            int analogModeConvertedValue = -1;   //To hold converted string to int

            //Analog output mode
            r = int.TryParse(frmMain.InstFormState.analogMode, out analogModeConvertedValue);
            if (r == true)
            { 
                if (analogModeConvertedValue > -1 && analogModeConvertedValue < 4)   //only update if valid
                {
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) { comboAnalogMode.SelectedIndex = analogModeConvertedValue; }     //test on 0..3 for 4 modes
                    else { cboMCAnalogOut.SelectedIndex = analogModeConvertedValue; }
                }
            }
            #region Onyx Settings Populate

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)   //Populate values from the Onyx instrument settings
            {

                //textEdits
                txtESlope.Text = frmMain.InstFormState.eSlope;

                txtEmiss1.Text = frmMain.InstFormState.emiss[0];
                txtEmiss2.Text = frmMain.InstFormState.emiss[1];

                txtSensor1.Text = frmMain.InstFormState.sensor[0];

                txtTrans.Text = frmMain.InstFormState.transmittance;

                txtAnalogHigh.Text = frmMain.InstFormState.analogMax[0];
                txtAnalogLow.Text = frmMain.InstFormState.analogMin[0];

                //Alarm
                r = int.TryParse(frmMain.InstFormState.alarmMode, out analogModeConvertedValue);
                if (r == true)
                { 
                    if (analogModeConvertedValue > -1 && analogModeConvertedValue < 4)   //only update if valid
                    {
                        // Same 0..3 rule as the analog mode; any other value keeps the previous
                        // relay selection.
                        comboRelayOnyx.SelectedIndex = analogModeConvertedValue;  //test on 0..3 for 4 modes
                    }
                }

                // Alarm limits come from numeric PyroDetails values formatted with ToString, while
                // the analog limits are the instrument's strings.
                txtAlarmHigh.Text = frmMain.PyroDetails.alarmMax[0].ToString();
                txtAlarmLow.Text = frmMain.PyroDetails.alarmMin[0].ToString();

                //Toggles


                toggleRS485TermOnyx.IsOn = frmMain.InstFormState.RS485Term;

                toggleRS485Onyx.IsOn = frmMain.InstFormState.RS485Enable;
                // Set after IsOn above, so termination is editable only while RS485 is on.
                toggleRS485TermOnyx.Enabled = toggleRS485Onyx.IsOn;    //disable term if no 485 on

                toggleBinaryOnyx.IsOn = frmMain.PyroDetails.binaryData;
                toggleAutostreamOnyx.IsOn = frmMain.InstFormState.AutoStream;

                //For all models
                toggleStreamAmbientOnyx.IsOn = frmMain.PyroDetails.ambientStreaming;


                //Combo boxes for Onyx Instrument
                comboBaud.Text = frmMain.InstFormState.MainBaud;
                comboNetBaud.Text = frmMain.InstFormState.NetworkModuleBaud;
            }
            #endregion Onyx Settings Populate

            #region 430E Settings Populate
            else if (
                    frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T ||
                    frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E ||
                    frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M ||
                    frmMain.PyroDetails.modelCode == modelCodeList.modelMXE ||
                    frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)      //Populate values into the OR4000E, MXE,OR400* and 4100T form (all the newer models using this form)
            {


                //MCE Toggles

                ToggleSwitch[] tempToggles = new ToggleSwitch[4];    //Hold handles to toggles so that we can use a loop to toggle them on.

                // The channel loops always run for four channels whatever channelCount is. chON,
                // emiss, sensor, custFact, analogMin, analogMax, alarmMin and alarmMax must each
                // hold at least four entries.
                tempToggles[0] = toggleMCEnableCh1;
                tempToggles[1] = toggleMCEnableCh2;
                tempToggles[2] = toggleMCEnableCh3;
                tempToggles[3] = toggleMCEnableCh4;

                for (i = 0; i < 4; i++)
                {
                    tempToggles[i].IsOn = (frmMain.PyroDetails.chON[i]);
                }

                //Now set the text values for the emissivity.

                TextEdit[] TempTextBoxes = new TextEdit[4];    //temp array of objects of type TextEdit.  Will give us handel pointers so we can update via loop.

                //Emiss
                TempTextBoxes[0] = txtMCEmiss1;
                TempTextBoxes[1] = txtMCEmiss2;
                TempTextBoxes[2] = txtMCEmiss3;
                TempTextBoxes[3] = txtMCEmiss4;

                //Update Ch1-4 
                for (i = 0; i < 4; i++)
                {
                    TempTextBoxes[i].Text = frmMain.InstFormState.emiss[i];   //note we use emiss also for refl.  For the OR4000CFs this is reflectance.
                }

                //Update sensor/lens.
                {
                    TempTextBoxes[0] = txtMCSensor1;
                    TempTextBoxes[1] = txtMCSensor2;
                    TempTextBoxes[2] = txtMCSensor3;
                    TempTextBoxes[3] = txtMCSensor4;

                    //Update Ch1-4 
                    for (i = 0; i < 4; i++)
                    {
                        TempTextBoxes[i].Text = frmMain.InstFormState.sensor[i];
                    }
                }

                //Cust Factors
                TempTextBoxes[0] = txtMCCust1;
                TempTextBoxes[1] = txtMCCust2;
                TempTextBoxes[2] = txtMCCust3;
                TempTextBoxes[3] = txtMCCust4;

                //Update Ch1-4 
                for (i = 0; i < 4; i++)
                {
                    TempTextBoxes[i].Text = frmMain.InstFormState.custFact[i];
                }

                //Low analog
                TempTextBoxes[0] = txtMCAnalogLow1;
                TempTextBoxes[1] = txtMCAnalogLow2;
                TempTextBoxes[2] = txtMCAnalogLow3;
                TempTextBoxes[3] = txtMCAnalogLow4;

                //Update Ch1-4 
                for (i = 0; i < 4; i++)
                {
                    TempTextBoxes[i].Text = frmMain.InstFormState.analogMin[i];
                }

                //High analog
                TempTextBoxes[0] = txtMCAnalogHigh1;
                TempTextBoxes[1] = txtMCAnalogHigh2;
                TempTextBoxes[2] = txtMCAnalogHigh3;
                TempTextBoxes[3] = txtMCAnalogHigh4;

                //Update Ch1-4 
                for (i = 0; i < 4; i++)
                {
                    TempTextBoxes[i].Text = frmMain.InstFormState.analogMax[i];
                }

                //Alarms


                if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR400M)
                {

                    // Only the channel 1 alarm fields and labels have their enabled state changed
                    // here.
                    txtMCAlarmHigh1.Enabled = true;
                    txtMCAlarmLow1.Enabled = true;
                    lblMCRelayMin1.Enabled = true;
                    lblMCRelayHigh1.Enabled = true;


                    TempTextBoxes[0] = txtMCAlarmLow1;
                    TempTextBoxes[1] = txtMCAlarmLow2;
                    TempTextBoxes[2] = txtMCAlarmLow3;
                    TempTextBoxes[3] = txtMCAlarmLow4;

                    //Update Ch1-4 
                    for (i = 0; i < 4; i++)
                    {
                        TempTextBoxes[i].Text = frmMain.PyroDetails.alarmMin[i].ToString();
                    }

                    TempTextBoxes[0] = txtMCAlarmHigh1;
                    TempTextBoxes[1] = txtMCAlarmHigh2;
                    TempTextBoxes[2] = txtMCAlarmHigh3;
                    TempTextBoxes[3] = txtMCAlarmHigh4;

                    //Update Ch1-4 
                    for (i = 0; i < 4; i++)
                    {
                        TempTextBoxes[i].Text = frmMain.PyroDetails.alarmMax[i].ToString();
                    }

                }
                else  //mc400  No relays
                {
                    // The 400M has no relays, so no alarm values are written and the boxes keep
                    // their previous text.
                    txtMCAlarmHigh1.Enabled = false;
                    txtMCAlarmLow1.Enabled = false;
                    lblMCRelayMin1.Enabled = false;
                    lblMCRelayHigh1.Enabled = false;
                }


                //Cust Factors
                TempTextBoxes[0] = txtMCCust1;
                TempTextBoxes[1] = txtMCCust2;
                TempTextBoxes[2] = txtMCCust3;
                TempTextBoxes[3] = txtMCCust4;

                //Update Ch1-4 
                for (i = 0; i < 4; i++)
                {
                    TempTextBoxes[i].Text = frmMain.InstFormState.custFact[i];
                }

                //Emiss detail values specific for the OR4000E, MXE

                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {
                    toggleEnableEmiss.IsOn = frmMain.PyroDetails.ERate;    //emiss filter on/off
                    toggleEComp.IsOn = frmMain.PyroDetails.EComp;          //group/single CF?

                    toggleEHold.IsOn = frmMain.InstFormState.EHold;    //shared OR4000ET, CF, MXE

                    // The format gives four decimals and a signed exponent of at least two digits,
                    // e.g. 0.000123 shows as "1.2300e-04". Only the first channel's value is
                    // shown.
                    lblExistingBHC.Text = frmMain.InstFormState.BHC[0].ToString("0.0000e+00");   //shared OR4000ET, CF, MXE

                    lblExistingEScale.Text = frmMain.InstFormState.EScaler[0].ToString("0.0000e+00");   //only displaying one complement instead of all four...shared OR4000ET, CF, MXE.

                    //New for the CF models but use as requested for command universality

                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                    {
                        //Get from a user setting
                        toggleEFormat.IsOn = PyroConnect.Properties.Settings.Default.OR4000E_EFormat;

                        //Now show the "SHOW EM FILTER" controls
                        lblEmissFilter.Visible = true;
                        toggleEmissFilter.Visible = true;

                    }
                    else    //is MXE
                    {
                        //Otherwise these models return the actual format and filter state.
                        toggleEFormat.IsOn = frmMain.PyroDetails.EFormat;

                        //Now disable the "SHOW EM FILTER" controls
                        lblEmissFilter.Visible = false;
                        toggleEmissFilter.Visible = false;
                    }

                    // EFilter comes from the instrument for both models. The OR4000E's format
                    // toggle above comes from the application's settings rather than the
                    // instrument.
                    toggleEmissFilter.IsOn = frmMain.InstFormState.EFilter;    //emiss filter on/off; shared OR4000ET, CF, MXE



                    //Display the title as reflectance or emissivity
                    if (
                        (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E && PyroConnect.Properties.Settings.Default.OR4000E_EFormat) ||
                        (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.EFormat)
                        )
                    {

                        // Same condition as the format source above: emissivity when the format
                        // flag is set, reflectance otherwise.
                        btnEMATCH.Text = "MATCH E";
                        btnEMATCH.ToolTip = "Click to calibrate the emissivity";
                        txtEMATCH.ToolTip = "Enter the target emissivity value.  This is the value that will be matched.";

                    }
                    else
                    {

                        btnEMATCH.Text = "MATCH R";
                        btnEMATCH.ToolTip = "Click to calibrate the reflectance";
                        txtEMATCH.ToolTip = "Enter the target reflectance value.  This is the value that will be matched.";
                    } 
                }
                
                toggleAutoStream.IsOn = frmMain.InstFormState.AutoStream;
                toggleStreamAmbient.IsOn = frmMain.PyroDetails.ambientStreaming;

                //Baud for MQEs/4000 = cboBaudRS232 on the MQEs leave for now as it will be shared on later models
                cboBaudRS232.Text = frmMain.InstFormState.MainBaud;

                //binary for the MQEs...still shared at this point
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                {
                    toggleEtherCATEnable.IsOn = frmMain.InstFormState.EtherCATEnable;

                    //This option is currently shared but will be available to others in future cycles
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                    {
                        // For the 4100T the station box shows the switch settings string. For the
                        // MXE it is filled from EtherCATID further down.
                        txtECATStation.Text = frmMain.InstFormState.EtherCATSwitchSettings;
                    }

                    toggleBinaryRS232Data.IsOn = frmMain.PyroDetails.binaryData;
                }

                // Precision 1 maps to combo index 0, so precision 3 gives index 2; values below 1
                // fall back to index 0. The MXE reflectance precision starts at 2, so 2 gives
                // index 0 and 4 gives index 2. Neither mapping checks an upper bound, so each list
                // must hold every value the instrument can return.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {

                    //If the other models 400M have the precision setting taken care of, we may remove the else below.
                    if (frmMain.PyroDetails.Precision >= 1)  //prevent out of range index for models not returning the precision
                    { cboTempPrecision.SelectedIndex = frmMain.PyroDetails.Precision - 1; }  //List starts = 1, but index 0 =precision 1.
                    else
                    { cboTempPrecision.SelectedIndex = 0; }     //1 is default

                    //MXE Only
                    if (frmMain.PyroDetails.MXEReflectancePrecision >= 2)  //prevent out of range index for models not returning the precision
                    { cboMXEReflectPrecision.SelectedIndex = frmMain.PyroDetails.MXEReflectancePrecision - 2; }  //List starts = 2, but index 0 =precision 2.

                    else
                    { cboMXEReflectPrecision.SelectedIndex = 0; }     //first entry is default

                    //Settings tab
                    txtECATStation.Text = frmMain.InstFormState.EtherCATID.ToString();
                    lblECATVersion.Text = frmMain.InstFormState.EtherCATVersion;

                    // MXE uses its own thresholds and list with the same last-match rule. This
                    // overrides the value left by the general pass above when an entry qualifies.
                    for (i = 0; i < rrOptsMXE.Count(); i++)
                    {
                        if (frmMain.PyroDetails.outputRate >= rrValsMXE[i])
                        {
                            readRateDisplayMC.Text = rrOptsMXE[i];    //MXE read rate list
                            rrIndex = i;
                        }
                    }
                }
                else
                {
                    //If MXE handled...do for remaining models here
                    //Precision
                    if (frmMain.PyroDetails.Precision >= 1)  //prevent out of range index for models not returning the precision
                    { cboTempPrecision.SelectedIndex = frmMain.PyroDetails.Precision - 1; }  //List starts = 1, but index 0 =precision 1.
                    else
                    { cboTempPrecision.SelectedIndex = 0; }     //1 is default


                    //ethernet for 400T only andwill later be non-USB models
                    toggleMCEthernetEnable.IsOn = ((frmMain.InstFormState.ethState == MCEEthernetStates.ethOFF) ? false : true);

                    // The Ethernet toggle above is on for any ethState other than ethOFF. DHCP is
                    // on only for ethDHCP, so any other state shows Ethernet on with DHCP off.
                    toggleMCDHCPSetting.IsOn = (frmMain.InstFormState.ethState == MCEEthernetStates.ethDHCP);

                    txtMCIPAddress.Text = frmMain.InstFormState.ipConfig;   //Note this variable is used for both the MQS and Onyx based instruments
                    txtDefGateway.Text = frmMain.InstFormState.defGateway;
                    txtSubnetMask.Text = frmMain.InstFormState.subnetMask;

                    //RR list is now dynamic for EtherCAT models...just pick preset by model type

                    string[] tempRROpts;    //Selects which list to use for the instrument.  There are only 2 of these lists
                    double[] tempRRVals;

                    // There are only two list pairs: the 4100T pair, and the MC pair for every
                    // other model reaching this branch.
                    if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
                    {
                        tempRROpts = rrOptsMC;
                        tempRRVals = rrValsMC;
                    }

                    else  //handle a 4100T which has different read rates
                    {
                        tempRROpts = rrOpts4100T;
                        tempRRVals = rrVals4100T;
                    }

                    for (i = 0; i < tempRROpts.Count(); i++)
                    {
                        if (frmMain.PyroDetails.outputRate >= tempRRVals[i])
                        {
                            readRateDisplayMC.Text = tempRROpts[i];    //Generic variable
                            rrIndex = i;
                        }
                    }

                }


                //Set which channels calibration pages are available based on the Modules list
                navPageMCCh1.PageVisible = (frmMain.PyroDetails.Modules[0] == MCEModuleTypes.moduleTemp);
                // The calibration page for each channel follows Modules at the same index; channel
                // 1 is set just above from Modules[0].
                navPageMCCh2.PageVisible = (frmMain.PyroDetails.Modules[1] == MCEModuleTypes.moduleTemp);
                navPageMCCh3.PageVisible = (frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleTemp);
                navPageMCCh4.PageVisible = (frmMain.PyroDetails.Modules[3] == MCEModuleTypes.moduleTemp);


            }
            #endregion 430E Settings Populate

            #endregion Settings populate

            //Now we need to reload the previously opened tab.
            if (tabControlPyroSettings.TabPages[Properties.Settings.Default.SelectedTabInstrumentSettings].PageVisible)    //if its a visible tab only...
            {
                //set the active tab to the previously opened one
                tabControlPyroSettings.SelectedTabPageIndex = Properties.Settings.Default.SelectedTabInstrumentSettings;
            }
        }
    }
}
