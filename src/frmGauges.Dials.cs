/*
 * Drives the gauge window's dials and digital readouts from the connected pyrometer's settings and
 * readings. rescaleGauges sets the analog dial's range, tick labels, alarm bands and peak marker
 * for the current units, model and channel. updateGauges pulls the newest queued reading whenever
 * the collected count has grown and writes it to the digital displays, needle, peak marker and
 * ambient gauge. The two share configuringGauges, selectedCH, lastPeak and the cached display
 * strings, which rescaleGauges clears so the next reading redraws everything. Click and toggle
 * handlers change selectedCH and rescale, and closing the form stops the refresh timer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Core.Drawing;
using PyroConnect.Properties;
using System;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace PyroConnect
{
    /// <summary>
    /// Summary description for Gauges.
    /// </summary>
    public partial class frmGauges : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the dial for pyroChannel: converts the channel's temperature and alarm limits
        /// to the display units, widens the outer range through Analysis.roundTo100 (false for the
        /// lower bound, true for the upper), picks log scaling for current mode, then applies it to
        /// either the single-channel dial or mceAnalogDial and resets the peak tracking.
        /// formInitialize is not read here.
        /// </summary>
        private void rescaleGauges(bool formInitialize, int pyroChannel)
        {
            // Defaults for a linear temperature dial; the current-mode and LED branches below
            // overwrite them.
            int ticks = 11;
            bool logScale = false;
            bool analogCurrent = false;
            string unitsLabel = "Internal (ºC)";
            int dgtDigits = 5;
            string messageFormat = "{0:F0}";
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            bool toggleCh2Display = false;
            SolidBrushObject gaugeIndicatorShape;

            // Single-channel dial and needle by default; the multi-channel model branch swaps in
            // mceAnalogDial and MCEAnalogNeedle.
            ArcScaleComponent arcScale = primaryAnalogArc;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcNeedle = OnyxSAnalogNeedle;

            // Held true until the end of this method; updateGauges does nothing while it is set,
            // so no reading is drawn against a dial still being rescaled.
            configuringGauges = true;

            // Needle-label colour: black in current mode, orange when showing colour 2, sky blue
            // otherwise; used later for Labels[1] on the ONYX dial.
            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
            {
                gaugeIndicatorShape = blackBrush;
            }
            else
            {
                if(frmMain.PyroDetails.ratioMode == measureModes.mmCh2)
                {
                    gaugeIndicatorShape = orangeBrush;
                }
                else
                {
                    gaugeIndicatorShape = skyBlueBrush;
                }
            }

            // Read in ºC here and converted below for K and F, since updateGauges compares them
            // with readings in display units to show " min " or " max ".
            channelMax = frmMain.PyroDetails.tempMax[pyroChannel];
            // These limits are compared with readings in updateGauges, where a reading at or
            // beyond them shows " min " or " max " instead of a number.
            channelMin = frmMain.PyroDetails.tempMin[pyroChannel];


            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGC)
            {
                // In ºC the limits are used as stored; alarmMin becomes the top of the low band
                // and alarmMax the bottom of the high band.
                dialOuterMin = Analysis.roundTo100(frmMain.PyroDetails.tempMin[pyroChannel], false);
                dialOuterMax = Analysis.roundTo100(frmMain.PyroDetails.tempMax[pyroChannel], true);
                alarmLowMax = frmMain.PyroDetails.alarmMin[pyroChannel];
                alarmHiMin = frmMain.PyroDetails.alarmMax[pyroChannel];
            }

            // Kelvin adds 273 to each limit, so a 0 to 1000 ºC channel becomes 273 to 1273 before
            // rounding.
            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGK)
            {
                dialOuterMin = Analysis.roundTo100(frmMain.PyroDetails.tempMin[pyroChannel] + 273, false);
                dialOuterMax = Analysis.roundTo100(frmMain.PyroDetails.tempMax[pyroChannel] + 273, true);
                channelMax += 273;
                channelMin += 273;
                // For modelONYX the alarm values are taken as stored, without adding 273.
                if (frmMain.PyroDetails.modelCode != modelCodeList.modelONYX)
                {
                    alarmLowMax = frmMain.PyroDetails.alarmMin[pyroChannel] + 273;
                    alarmHiMin = frmMain.PyroDetails.alarmMax[pyroChannel] + 273;
                }
                else
                {
                    alarmLowMax = frmMain.PyroDetails.alarmMin[pyroChannel];
                    alarmHiMin = frmMain.PyroDetails.alarmMax[pyroChannel];
                }
            }

            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
            {
                // Fahrenheit is ºC × 1.8 + 32, truncated to int before rounding; 1000 ºC gives
                // 1832.
                dialOuterMin = Analysis.roundTo100((int)(frmMain.PyroDetails.tempMin[pyroChannel] * 1.8 + 32), false);
                dialOuterMax = Analysis.roundTo100((int)(frmMain.PyroDetails.tempMax[pyroChannel] * 1.8 + 32), true);
                channelMax = channelMax * 1.8 + 32;
                channelMin = channelMin * 1.8 + 32;
                unitsLabel = "Internal (ºF)";
                // As with Kelvin, modelONYX alarm values are used unconverted.
                if (frmMain.PyroDetails.modelCode != modelCodeList.modelONYX)
                {
                    alarmLowMax = frmMain.PyroDetails.alarmMin[pyroChannel] * 1.8 + 32;
                    alarmHiMin = frmMain.PyroDetails.alarmMax[pyroChannel] * 1.8 + 32;
                }
                else
                {
                    alarmLowMax = frmMain.PyroDetails.alarmMin[pyroChannel];
                    alarmHiMin = frmMain.PyroDetails.alarmMax[pyroChannel];
                }
            }

            // Alarms are off
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
            {
                alarmHiMin = dialOuterMax;
                alarmLowMax = dialOuterMin;
            }

            // The low band runs from the dial minimum to alarmLowMax; raising alarmLowMax to the
            // minimum keeps the band on the dial, leaving it empty if the alarm sat below.
            // Example: dial from 100 with alarmMin 50 gives a low band of 100 to 100.
            alarmLowMin = dialOuterMin;

            if (alarmLowMax < alarmLowMin)
            {
                alarmLowMax = alarmLowMin;
            }

            // The high band ends at the dial maximum, and alarmHiMin is capped there, so an alarm
            // above the dial leaves an empty high band.
            alarmHiMax = dialOuterMax;
            if (alarmHiMin > alarmHiMax)
            {
                alarmHiMin = alarmHiMax;
            }

            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
            {
                // Current mode uses a fixed logarithmic range instead of the temperature limits,
                // with exponent-style tick labels and a smaller font to fit them.
                if(frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL ||   // Current mode on M & L are logarithmic
                        frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                    {
                        dialOuterMin = 0.00000001; //e-8
                        dialOuterMax = 0.1;  //e-1
                        ticks = 6;
                        messageFormat = "{0:0e+00}";
                        font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Regular);
                        logScale = true;
                    }
                    else
                    {
                        dialOuterMin = 0.000000000001; //E-12;
                        dialOuterMax = 0.00002;  //E-5;
                        ticks = 8;
                        messageFormat = "{0:0e+00}";
                        font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
                        logScale = true;
                    }
                }
                else
                {
                    dialOuterMin = 0.000000000001; //E-12;
                    dialOuterMax = 0.00002;  //E-5;
                    ticks = 8;
                    messageFormat = "{0:0e+00}";
                    font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
                    logScale = true;
                }
                            
                // Both alarm bands collapse to the dial ends, so current readings never fall
                // inside an alarm band.
                alarmLowMax = dialOuterMin;
                alarmLowMin = dialOuterMin;
                alarmHiMin = dialOuterMax;
                alarmHiMax = dialOuterMax;
                analogCurrent = true;
                // The context menu is usable only in current mode.
                ContextMenuStrip.Enabled = true;

            }
            else
            {
                ContextMenuStrip.Enabled = false;
            }

            // Linear temperature dials get one tick per 100 units plus one: 0 to 1000 gives 11; 0
            // to 2000 would give 21 and is capped at 15.
            if (!analogCurrent && !logScale)
            {
                ticks = (int)((dialOuterMax - dialOuterMin) / 100) + 1;
                if (ticks > 15) // limit the number of ticks
                    ticks = 15;
            }

            // ONYX layout: shows the second-channel toggle and gauge only in current mode, and
            // labels the dial with the units and the measured colour or ratio.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
            {
                digitalGauge1.OptionsToolTip.Tooltip = "";
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    // Eight digits selects the shorter two-decimal mantissa format in
                    // updateGauges.
                    dgtDigits = 8;
                    toggleCh2Display = true;
                    digitalGauge1.OptionsToolTip.Tooltip = "Click to show color 1 value on analog gauge";
                    digitalGauge2.OptionsToolTip.Tooltip = "Click to show color 2 value on analog gauge";
                    gaugeIndicatorShape = blackBrush;
                }

                digitalGauge1.DigitCount = dgtDigits;
                lblSecondToggle.Visible = toggleCh2Display;
                toggleSecondChannel.Visible = toggleCh2Display;
                gaugeSecondChannel.Visible = toggleCh2Display;

                if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL ||
                    frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                {
                    // Units label text is indexed by the unitsMode enum value; the L and M
                    // sub-models use their own table.
                    arcScale.Labels[0].Text = unitsTextOnyxM[(int)frmMain.PyroDetails.unitsMode];
                }
                else
                {
                    arcScale.Labels[0].Text = unitsText[(int)frmMain.PyroDetails.unitsMode];
                }

                arcScale.Labels[1].AppearanceText.TextBrush = gaugeIndicatorShape;
                if (frmMain.PyroDetails.ratioMode == measureModes.mmRatio)
                {
                    arcScale.Labels[1].Text = "λ1/λ2";
                }
                else
                {
                    arcScale.Labels[1].Text = frmMain.PyroDetails.ratioMode == measureModes.mmCh1 ? "C1" : "C2";
                }
            }

            else if ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E) || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T) ||
                    (frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M) || (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) ||
                    (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T))
            {
                // Multi-channel models draw on mceAnalogDial instead of the ONYX dial.
                arcScale = mceAnalogDial;
                arcNeedle = MCEAnalogNeedle;
                // An LED module outside current mode gets a 0 to 1 dial with 11 ticks (steps of
                // 0.1), three-decimal labels and both alarm bands collapsed to the ends.
                if ((frmMain.PyroDetails.Modules[pyroChannel] == MCEModuleTypes.moduleLED) &&
                    (frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT))
                {
                    dialOuterMin = 0;
                    dialOuterMax = 1;
                    analogCurrent = false;
                    ticks = 11;
                    alarmLowMax = dialOuterMin;
                    alarmLowMin = dialOuterMin;
                    alarmHiMin = dialOuterMax;
                    alarmHiMax = dialOuterMax;
                    messageFormat = "{0:0.000}";
                    font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
                }
            }

            // Logarithmic follows analogCurrent, which is set only in current mode, so the LED and
            // temperature dials stay linear.
            arcScale.Logarithmic = analogCurrent;
            arcScale.MajorTickmark.FormatString = messageFormat;
            arcScale.MinValue = (float)dialOuterMin;
            arcScale.MaxValue = (float)dialOuterMax;
            arcScale.MajorTickCount = ticks;
            arcNeedle.Value = (float)dialOuterMin;
            arcScale.AppearanceTickmarkText.Font = font;
            lblAmbientUnits.Text = unitsLabel;

            // Switching the peak indicator off first resets the marker needle and the peak value;
            // it is then switched back on only if the user's toggle is on.
            togglePeakIndicator(false);
            peakMarkerNeedleOnyx.Value = arcScale.MinValue;

            togglePeakIndicator(togglePeakMarker.IsOn);
            // Starting the peak at the new dial minimum means the first clamped reading always
            // replaces it, since the peak test in updateGauges uses >=.
            lastPeak[selectedCH] = arcScale.MinValue;
            arcNeedle.Value = (float)dialOuterMin;
 
            // After this, updateGauges reads the alarm thresholds from Ranges[0].EndValue and
            // Ranges[1].StartValue of the dial.
            drawAlarmRanges(arcScale);

            // The user's stored minimum, maximum and step for this channel are passed after the
            // default range has been applied.
            ApplyUserScale(frmMain.GaugeFormState.userMin[pyroChannel],
                            frmMain.GaugeFormState.userMax[pyroChannel],
                            frmMain.GaugeFormState.userStep[pyroChannel]);

            // Pending window messages are processed while configuringGauges is still true, so a
            // timer tick arriving now returns from updateGauges without drawing.
            Application.DoEvents();
            
            configuringGauges = false;
            // Clearing the cached display strings forces the next reading to rewrite the digital
            // displays and, through updateDials, move the needle.
            digitalGauge1Memory = "";
            digitalGauge2Memory = "";
            if( frmMain.PyroDetails.modelCode != modelCodeList.modelONYX)
            {
                mceGaugeMemory[selectedCH] = "";
            }
        }
       
        /// <summary>
        /// Selects which current, curr1 or curr2, updateGauges shows on the single-channel dial,
        /// and relabels it with the 1-based channel number; the dial is not rescaled.
        /// </summary>
        private void changeCurrentChannel(int channel)
        {
            primaryAnalogArc.Labels[0].Text = "AMPS " + (channel + 1).ToString();
            selectedCH = channel;
        }

        /// <summary>
        /// Stops the refresh timer and marks the form closed; streaming on the owning frmMain stops
        /// unless capture is running.
        /// </summary>
        private void frmGauges_FormClosing(object sender, FormClosingEventArgs e)
        {
            guiTimer.Stop();
            frmMain.GaugeFormState.formOpen = false;
            if (!frmMain.CaptureOn)
            {
                ((frmMain)Owner).StopStreaming();
            }

        }

        /// <summary>
        /// Refreshes every display from the newest reading, but only with an active connection,
        /// outside rescaling, and when the collected count has grown since the last refresh.
        /// Digital texts are written only when their formatted string changes, and the needle and
        /// peak move only when a primary digital text changed.
        /// </summary>
        private void updateGauges(Object source, EventArgs e)
        {
            float gaugeCh1Temp = 100;
            bool updateDials = false;
            ArcScaleComponent arcScale = primaryAnalogArc;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcNeedle = OnyxSAnalogNeedle;
            DigitalBackgroundShapeSetType setType = DigitalBackgroundShapeSetType.Style7F;

            if ((frmMain.ComFormState.ActiveConnection == true) && (configuringGauges == false) &&
                (frmMain.MainCOM.readingsCollected > readingsCollected))
            {
                SolidBrushObject ambientBrushColor = redBrush;
                // Recording the count first means the same reading is not processed twice.
                readingsCollected = frmMain.MainCOM.readingsCollected;
                PyroReading R;
                R = frmMain.MainCOM.ReadingQ[(int)frmMain.MainCOM.PeekQPtr()];
                float ambient = R.ambient;
                // Colour bands use the raw ambient value whatever the units: below 25 blue, below
                // 45 green, below 60 orange, otherwise red. Example: 50 gives orange.
                if (ambient < 25)
                {
                    ambientBrushColor = blueBrush;
                }

                else if (ambient < 45)
                {
                    ambientBrushColor = greenBrush;
                }

                else if (ambient < 60)
                {
                    ambientBrushColor = orangeBrush;
                }
                string ambientGaugeMessage;

                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                {
                    // Only the text is converted for Fahrenheit; 30.0 shows as "86.0".
                    ambientGaugeMessage = ((ambient * 1.8f) + 32f).ToString("F1");
                }
                else
                {
                    ambientGaugeMessage = ambient.ToString("F1");
                }

                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    string digital2Message = string.Empty;
                    string digital1Message = R.temp1.ToString("F1");

                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                    {
                        // In current mode the needle follows the channel chosen with
                        // changeCurrentChannel, raised to the dial minimum so it stays on the log
                        // scale.
                        if (selectedCH == 0)
                        {
                            gaugeCh1Temp = R.curr1;
                        }
                        else
                        {
                            gaugeCh1Temp = R.curr2;
                        }

                        if (gaugeCh1Temp < primaryAnalogArc.MinValue)
                        {
                            gaugeCh1Temp = (float)primaryAnalogArc.MinValue;
                        }

                        // The eight-digit display set by rescaleGauges gets two mantissa decimals;
                        // otherwise four.
                        if (digitalGauge1.DigitCount == 8)
                        {
                            digital1Message = R.curr1.ToString("0.00e+00");
                            digital2Message = R.curr2.ToString("0.00e+00");
                        }
                        else
                        {
                            digital1Message = R.curr1.ToString("0.0000e+00");
                            digital2Message = R.curr2.ToString("0.0000e+00"); ;
                        }

                        primaryAnalogArc.Labels[2].AppearanceText.TextBrush = dimGrayBrush;
                    }

                    else
                    {
                        // In temperature mode the needle shows colour 2 only in mmCh2 mode; the
                        // digital text becomes " min " or " max " at or beyond the limits, with "
                        // max " winning if both apply.
                        if (frmMain.PyroDetails.ratioMode == measureModes.mmCh2)
                        {
                            gaugeCh1Temp = R.temp2;
                        }
                        else
                        {
                            gaugeCh1Temp = R.temp1;
                        }

                        digital1Message = gaugeCh1Temp.ToString("F1");

                        if (gaugeCh1Temp <= channelMin)
                        {
                            digital1Message = " min ";
                        }

                        if (gaugeCh1Temp >= channelMax)
                        {
                            digital1Message = " max ";
                        }

                        // The label turns to the alarm brush when the reading is above the high
                        // band start or below the low band end.
                        if ((gaugeCh1Temp > primaryAnalogArc.Ranges[1].StartValue) ||
                            (gaugeCh1Temp < primaryAnalogArc.Ranges[0].EndValue))
                        {
                            primaryAnalogArc.Labels[2].AppearanceText.TextBrush = alarmBrush;
                        }
                        else
                        {
                            primaryAnalogArc.Labels[2].AppearanceText.TextBrush = dimGrayBrush;
                        }
                    }

                    // updateDials is set only when the primary text changes, so the needle stays
                    // still while the rounded display value is unchanged.
                    if (digital1Message != digitalGauge1Memory)
                    {
                        digitalGauge1.Text = digital1Message;
                        digitalGauge1Memory = digitalGauge1.Text;
                        updateDials = true;
                    }

                    // The second display is written only while it is visible; outside current mode
                    // digital2Message stays empty.
                    if (gaugeSecondChannel.Visible && digital2Message != digitalGauge2Memory)
                    {
                        digitalGauge2.Text = digital2Message;
                        digitalGauge2Memory = digital2Message;
                    }
                }

                if ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T)
                || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
                || (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T))
                {
                    int i;
                    string[] chMessage = new string[] { "", "", "", "" };
                    // Fixed four-slot arrays indexed by channel; for OR4000E and MXE slots 1 and 3
                    // carry emissivity values instead of temperatures.
                    float[] temp = new float[] { R.temp1, R.temp2, R.temp3, R.temp4 };
                    float[] curr = new float[] { R.curr1, R.curr2, R.curr3, R.curr4 };

                    arcScale = mceAnalogDial;
                    arcNeedle = MCEAnalogNeedle;

                    if ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                        || (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE))
                    {
                        temp[1] = R.emiss1;
                        temp[3] = R.emiss2;
                    }

                    for (i = 0; i < 4; i++)
                    {
                        if (mceChVisible[i] == true)
                        {

                            // Each visible channel formats its own text: scientific notation for
                            // current, a status-tagged value for LED modules, otherwise a
                            // one-decimal temperature.
                            if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                            {
                                chMessage[i] = string.Format("{0, 10:0.000e+00}", curr[i]);
                            }
                            else if (frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED)
                            {
                                ushort bitMask = 1;
                                ushort radioSetMask;
                                bool BBActive = false;
                                bool LRTMode = false;

                                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                                {
                                    radioSetMask = 2;
                                }
                                else
                                {
                                    radioSetMask = 4;
                                }

                                // Channels are paired, so i >> 1 picks the status bit: channels 0
                                // and 1 test bit value 1, channels 2 and 3 test 2.
                                bitMask = (ushort)(bitMask << (i >> 1));    // 1 - ch1, 1 - ch2 2 - ch3, 2 - ch4
                                BBActive = ((bitMask & R.status) != 0);

                                // The second flag uses the same pairing on top of 2 for MXE or 4
                                // otherwise; on other models channel 2 tests 4 << 1 = 8.
                                radioSetMask = (ushort)(radioSetMask << (i >> 1));    // 2 - ch1, 2 - ch2 4 - ch3, 4 - ch4
                                LRTMode = ((radioSetMask & R.status) != 0);

                                // Text is the E or R prefix, then "_" when the first flag is set,
                                // else "!" when the second is, else a space, then the value: 0.95
                                // with the first flag gives " E_0.9500".
                                chMessage[i] = Settings.Default.OR4000E_EFormat ? " E" : " R";
                                if (BBActive == true)
                                {
                                    chMessage[i] += BBActive ? "_" : " ";
                                }
                                else
                                {
                                    chMessage[i] += LRTMode ? "!" : " ";
                                }
                                chMessage[i] += string.Format("{0, 6:0.0000}", temp[i]);
                            }
                            else
                            {
                                chMessage[i] += string.Format("{0, 8:0.0}", temp[i]);

                                // Only the selected channel sets the face style: Style7E above the
                                // high band start, Style7G below the low band end, otherwise the
                                // default Style7F.
                                if (i == selectedCH)
                                {
                                    if (temp[i] > mceAnalogDial.Ranges[1].StartValue)
                                    {
                                        setType = DigitalBackgroundShapeSetType.Style7E;
                                    }
                                    if (temp[i] < mceAnalogDial.Ranges[0].EndValue)
                                    {
                                        setType = DigitalBackgroundShapeSetType.Style7G;
                                    }
                                }
                                stripGaugeBar[i].Value = temp[i];
                            }


                            if (chMessage[i] != mceGaugeMemory[i])
                            {
                                // The cached text is updated only when the display is actually
                                // written, so an off channel retries on every reading.
                                if (frmMain.PyroDetails.chON[i] || frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED)
                                {
                                    mceGaugeMemory[i] = chMessage[i];
                                    mceDigitalGauge[i].Text = chMessage[i];
                                    updateDials = true;
                                }
                            }
                        }
                    }


                    // Needle value comes from the selected channel, current or temperature
                    // according to the units.
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                    {
                        gaugeCh1Temp = curr[selectedCH];
                    }
                    else
                    {
                        gaugeCh1Temp = temp[selectedCH];
                    }

                    // Assigning the face shape only on change avoids resetting it on every
                    // reading.
                    if (mceAlarmIndicatorFace.ShapeType != setType)
                    {
                        mceAlarmIndicatorFace.ShapeType = setType;
                    }

                }

                if (ambientGaugeMessage != ambientGaugeMemory)
                {
                    ambientGaugeLbl.Text = ambientGaugeMessage;
                    ambientGaugeLbl.AppearanceText.TextBrush = ambientBrushColor;
                    ambientArc.AppearanceRangeBar.ContentBrush = ambientBrushColor;
                    ambientGauge.Value = ambient;
                }

                // The needle value is clamped to the dial: 1250 on a 0 to 1200 dial draws at 1200.
                if (updateDials)
                {
                    if (gaugeCh1Temp > arcScale.MaxValue)
                    {
                        gaugeCh1Temp = arcScale.MaxValue;
                    }
                    if (gaugeCh1Temp < arcScale.MinValue)
                    {
                        gaugeCh1Temp = arcScale.MinValue;
                    }

                    arcNeedle.Value = gaugeCh1Temp;

                    // >= lets a reading equal to the stored peak, such as the dial minimum set by
                    // rescaleGauges, take over as peak.
                    if (gaugeCh1Temp >= lastPeak[selectedCH])
                    {
                        lastPeak[selectedCH] = gaugeCh1Temp;
                    }

                    // The peak value keeps updating with the marker off; only the marker needle
                    // waits for the toggle.
                    if (togglePeakMarker.IsOn)
                    {
                        if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                        {
                            peakMarkerNeedleOnyx.Value = (float)lastPeak[selectedCH];
                        }
                        else
                        {
                            peakMarkerNeedleMCE.Value = (float)lastPeak[selectedCH];
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Hiding the second-channel gauge also returns the dial to current channel 0.
        /// </summary>
        private void toggleSecondChannel_Toggled(object sender, EventArgs e)
        {
            gaugeSecondChannel.Visible = ((ToggleSwitch)sender).IsOn;
            if (gaugeSecondChannel.Visible == false)
                changeCurrentChannel(0);
            
        }

        /// <summary>
        /// Any sender not named "digitalTemp1" selects channel 1.
        /// </summary>
        private void digitalTemp1_Click(object sender, EventArgs e)
        {
            GaugeControl thisSender = (GaugeControl)sender;
            int CH;
            if (thisSender.Name == "digitalTemp1")
            {
                CH = 0;
            }
            else
            {
                CH = 1;
            }
            changeCurrentChannel(CH);
        }

        /// <summary>
        /// Disables only the direct child controls of con, plus the form's context menu.
        /// </summary>
        private void DisableControls(Control con)
        {
            foreach (Control c in con.Controls)
                c.Enabled = false;
            ContextMenuStrip.Enabled = false;
        }

        /// <summary>
        /// On: colours the peak needle red and clears the cached display text so the next reading
        /// sets updateDials and draws the marker. Off: parks the needle at its dial minimum,
        /// colours it with the form background on ONYX or black otherwise, and sets the peak to
        /// -9999.9 so the next reading replaces it.
        /// </summary>
        private void togglePeakIndicator(bool state)
        {
            if (state == true)
            {
                peakShader.StyleColor1 = System.Drawing.Color.Red;
                peakShader.StyleColor2 = System.Drawing.Color.Red;
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    digitalGauge1Memory = "";
                }
                else
                {
                    mceGaugeMemory[selectedCH] = "";
                }
            }
            else
            {
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    peakMarkerNeedleOnyx.Value = primaryAnalogArc.MinValue;
                    peakShader.StyleColor1 = BackColor;
                    peakShader.StyleColor2 = BackColor;
                }
                else
                {
                    peakShader.StyleColor1 = System.Drawing.Color.Black;
                    peakShader.StyleColor2 = System.Drawing.Color.Black;
                    peakMarkerNeedleMCE.Value = mceAnalogDial.MinValue;
                }
                lastPeak[selectedCH] = -9999.9;
            }
            // The shader is reassigned so the needle picks up the new colours.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
            {
                peakMarkerNeedleOnyx.Shader = peakShader;
            }
            else
            {
                peakMarkerNeedleMCE.Shader = peakShader;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Channel index comes from the label's Tag; a null or non-numeric Tag leaves it at 0.
        /// </summary>
        private void lblCh1Select_Click(object sender, EventArgs e)
        {
            int mceIndex = 0;
            LabelControl thisSender = (LabelControl)sender;
            int.TryParse((string)thisSender.Tag, out mceIndex);

            selectMCEGauge(mceIndex);
        }

        /// <summary>
        /// Same Tag parsing as the label handler, for clicks on the gauges themselves.
        /// </summary>
        private void mceGaugeCh2_Click(object sender, EventArgs e)
        {
            int mceIndex = 0;
            GaugeControl thisSender = (GaugeControl)sender;
            int.TryParse((string)thisSender.Tag, out mceIndex);

            selectMCEGauge(mceIndex);
        }

        /// <summary>
        /// Highlights the selected visible gauge and dims the others, sets selectedCH, titles the
        /// large display, then rescales the dial for that channel, which also resets its peak and
        /// cached text.
        /// </summary>
        private void selectMCEGauge(int selected)
        {
            int i;

            for (i = 0; i < 4; i++)
            {
                if (mceChVisible[i] == true)
                {
                    if (i == selected)
                    {
                        mceDigitalGauge[i].BorderStyle = BorderStyles.HotFlat;
                        mceDigitalGauge[i].BackColor = System.Drawing.Color.WhiteSmoke;
                        mceDigitalGauge[i].ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        mceDigitalGauge[i].BorderStyle = BorderStyles.NoBorder;
                        mceDigitalGauge[i].BackColor = System.Drawing.Color.Black;
                        mceDigitalGauge[i].ForeColor = System.Drawing.Color.White;
                    }
                }
            }

            selectedCH = selected;

            string title;
            if (frmMain.PyroDetails.Modules[selected] == MCEModuleTypes.moduleLED)
            {
                // LED channels are titled by pair: channel 2 gives 2 / 2 + 1 = 2, so "EMIS2" or
                // "REFL2".
                title = (Settings.Default.OR4000E_EFormat ? "EMIS" : "REFL") + ((selected / 2) + 1).ToString() + "  ";
            }
            else
            {
                title = unitsText[(int)frmMain.PyroDetails.unitsMode] + " " + mceChLabel[selected].Text;
            }

            digitalGaugeCHDisplay.Text = title;

            rescaleGauges(false, selectedCH);
        }

        /// <summary>
        /// Opens at most one scale dialog, focusing the existing one instead. It is seeded with the
        /// dial's current range and step, range divided by ticks minus one: 0 to 1000 with 11 ticks
        /// gives 100.
        /// </summary>
        private void gaugeControl2_DoubleClick(object sender, EventArgs e)
        {
            if (ScaleDlgOpen == true)
            {
                scaleDlg.Focus();
                return;
            }

            double step = ((mceAnalogDial.MaxValue - mceAnalogDial.MinValue) / (mceAnalogDial.MajorTickCount - 1));
            scaleDlg = new frmGaugeScale(mceAnalogDial.MinValue, mceAnalogDial.MaxValue, step, mceAnalogDial.Logarithmic);
            scaleDlg.Owner = this;
            ScaleDlgOpen = true;
            // The dialog is placed 100 pixels right of and below the form's corner.
            scaleDlg.Location = new System.Drawing.Point(Location.X + 100, Location.Y + 100);
            scaleDlg.Show();
        }
    }
}
