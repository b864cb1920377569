/*
 * Runs emissivity calibration sequences on a connected pyrometer over the main serial link and
 * shows progress on the main form's wait screen. PerformEmissivityCalSequence uses calType to
 * choose either a timed BHC sampling run or a match command, and switches autosave off around
 * both. During the BHC run a 10 Hz timer copies the newest queued reading into an array, while the
 * caller pumps UI messages until the tick limit is reached or it is cancelled.
 * PerformOffsetCalibration uses the same timer only as a countdown. The tick handler tells the two
 * cases apart by frmMain.CalibrationSequence.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    internal class EmissCal
    {
        /// <summary>
        /// Tick rate; the constructor turns it into a 1000 / 10 = 100 ms timer interval.
        /// </summary>
        private readonly int TIMER_INTERVAL_HZ = 10;
        /// <summary>
        /// Size of the sample array. A 100-tick BHC run stores at most one sample per tick, so it
        /// fits.
        /// </summary>
        private readonly int BHC_READING_CAP = 100;

        private int clockTicks;
        private System.Timers.Timer calTimer;

        /// <summary>
        /// Set to 10 * 10 = 100 ticks, which is a ten-second BHC run.
        /// </summary>
        private int BHC_CAL_TICKS;

        private frmMain mainForm;
        /// <summary>
        /// Snapshot of the link's reading counter. A tick stores a sample only when the live
        /// counter has moved past this value.
        /// </summary>
        private ulong readingsCollected;
        /// <summary>
        /// Either 0 or 1. It selects curr2 or curr4 and is sent to the device as eIndex + 1.
        /// </summary>
        private int eIndex;
        private int BHCSamples;
        private double[] BHCArray;
        /// <summary>
        /// Guard against overlapping Elapsed calls, because System.Timers.Timer raises them on pool
        /// threads.
        /// </summary>
        private bool insideTickEvent;
        private string offsetCalTitle;
        private int totalTimeInSeconds;

        /// <summary>
        /// Only configures the timer. It starts in performBHC or PerformOffsetCalibration.
        /// </summary>
        public EmissCal(ref frmMain ownerForm)
        {
            calTimer = new System.Timers.Timer();
            calTimer.Interval = 1000 / TIMER_INTERVAL_HZ;
            calTimer.Elapsed += eCalTicker;
            BHC_CAL_TICKS = TIMER_INTERVAL_HZ * 10;
            mainForm = ownerForm;
        }

        ~EmissCal()
        {
            calTimer.Stop();
            frmMain.CalibrationSequence = false;
        }

        /// <summary>
        /// Returns -999 when nothing is saved. Even calType values give index 0 and odd values give
        /// index 1; values below 2 run BHC and the rest run a match. For example, calType 3 runs a
        /// match with channel number 2.
        /// </summary>
        public double PerformEmissivityCalSequence(byte calType, ref bool cancelFlag, string targetVal, string oldScaler)
        {
            double newValue = -999;

            // Returns before AUTOSAVE OFF is sent, so the device state is left untouched.
            if (!frmMain.PyroDetails.ERate)
            {
                XtraMessageBox.Show("Please turn on active emissivity in the 'Emissometer Settings' group before initiating calibration sequence.", "Emissometer OFF", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return (newValue);
            }

            eIndex = calType % 2;
            frmMain.MainCOM.transmit("AUTOSAVE OFF\r");

            if (calType < 2)
            {
                newValue = performBHC(ref cancelFlag);
            }
            else
            {
                newValue = performEMATCH(targetVal, oldScaler);
            }

            // Runs after either branch returns, so autosave is restored even when a result is
            // discarded or cancelled.
            frmMain.MainCOM.transmit("AUTOSAVE ON\r");
            return (newValue);
        }

        /// <summary>
        /// Returns the average, or -999 if the run was cancelled, collected fewer than 4 samples,
        /// read too low, or was declined.
        /// </summary>
        private double performBHC(ref bool cancelFlag)
        {
            double newValue = -999;
            double percentUncert;
            double avgValue;

            outputUnits tempStateUnits = outputUnits.unitsDEGC;

            clockTicks = 0;
            BHCSamples = 0;
            insideTickEvent = false;
            BHCArray = new double[BHC_READING_CAP];

            // For the OR4000E model force current output units
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
            {
                // Remembers the current units so they can be restored after sampling.
                tempStateUnits = frmMain.PyroDetails.unitsMode;
                frmMain.PyroDetails.unitsMode = outputUnits.unitsCURRENT;
                frmMain.MainCOM.transmit("CURRENT\r");
            }

            // Set before the timer starts so the tick handler samples readings instead of showing
            // an offset countdown.
            frmMain.CalibrationSequence = true;

            mainForm.ShowWaitScreen(true);
            mainForm.StartStreaming();
            System.Threading.Thread.Sleep(10);

            // 100 / 10 gives a 10-second countdown.
            totalTimeInSeconds = BHC_CAL_TICKS / TIMER_INTERVAL_HZ;
            calTimer.Start();

            readingsCollected = frmMain.MainCOM.readingsCollected;
            // Pumps the message loop so the UI stays live and the caller's cancel flag, read
            // through the ref, can change mid-run.
            while (clockTicks < BHC_CAL_TICKS && !cancelFlag)
            {
                Application.DoEvents();
            }

            // Revert output units for the OR4000E model
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
            {
                frmMain.PyroDetails.unitsMode = tempStateUnits;
                // Restores the units by sending the stored units mode followed by a carriage
                // return.
                frmMain.MainCOM.transmit(frmMain.InstFormState.unitsMode + "\r");
            }

            calTimer.Stop();
            // Streaming stays on while the gauge form is open.
            if (!frmMain.GaugeFormState.formOpen)
            {
                mainForm.StopStreaming();
            }
            frmMain.CalibrationSequence = false;

            if (!cancelFlag && BHCSamples > 3)
            {
                avgValue = CalculateAverage(ref BHCArray, BHCSamples);
                // Relative spread. A deviation of 2e-12 on an average of 1e-10 gives 0.02, which
                // is shown as 2.00%.
                percentUncert = CalculateStdDev(ref BHCArray, BHCSamples) / avgValue;
                string message = "BHC Average: " + avgValue.ToString("0.0000e+00") + ", Variation: " + percentUncert.ToString("P2");

                // Readings under 1e-13 are reported and never offered for saving.
                if (avgValue < (1e-13))
                {
                    message += "\r\nBHC reading is too low.  Please check that optical sensor is correctly attached and aligned and retry measurement.";
                    XtraMessageBox.Show(message, "BHC Complete", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    
                }
                else
                {
                    message += "\r\nClick 'Yes' to save the new BHC value or 'No' to discard.";
                    DialogResult result = XtraMessageBox.Show(message, "BHC Complete", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.Yes)
                    {                
                        newValue = avgValue;
                        // For example, eIndex 1 and an average of 1.2345e-10 send "BHC 2
                        // 1.2345e-10".
                        frmMain.MainCOM.transmit("BHC " + (eIndex + 1) + " " + avgValue.ToString("0.0000e+00") + "\r");
                        frmMain.MainCOM.transmit("BURN SETTINGS\r");

                        mainForm.SetWaitFormTitle("Storing BHC value ... ");
                        // Gives the device time to persist settings: 300 ms for the MXE model and
                        // 2 s for the others.
                        if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                            System.Threading.Thread.Sleep(300);
                        else
                            System.Threading.Thread.Sleep(2000);
                    }
                }
            }
            mainForm.ShowWaitScreen(false);
            return (newValue);
        }

        /// <summary>
        /// Sends the match command with the target value, shows the new scaler from the reply, and
        /// on Yes persists it.
        /// </summary>
        private double performEMATCH(string targetVal, string oldScaler)
        {
            double newValue = -999;
            string matchCmdPrefix = "RMATCH ";
            string scalerPrefix = "AP_RSCALE ";
            string result = string.Empty;

            // The OR4000E uses the EMATCH and AP_ESCALE commands instead of RMATCH and AP_RSCALE.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
            {
                matchCmdPrefix = "EMATCH ";
                scalerPrefix = "AP_ESCALE ";
            }

            mainForm.StopStreaming();
            mainForm.ShowWaitScreen(true);
            mainForm.SetWaitFormTitle("Performing emissivity calibration ...");
            // Streaming is stopped first so the reply captured in result is not mixed with
            // streamed readings.
            bool success = frmMain.MainCOM.transmit(matchCmdPrefix + (eIndex + 1) + " " + targetVal + "\r", ref result, 2);

            System.Threading.Thread.Sleep(400);
            mainForm.StartStreaming();

            if (!success)
            {
                XtraMessageBox.Show("No response from pyrometer!", "Calibration Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (result.Contains("error"))
            {
                // Only the first carriage-return-delimited line of the reply is shown.
                string[] parseResult = result.Split(new char[1] { '\r' });
                XtraMessageBox.Show("Calibration failed: " + parseResult[0], "Calibration Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                string[] parseResult = result.Split(new char[1] { '\r' });
                // A first line such as "X=1.0234" splits into "X" and "1.0234", and the second
                // part becomes the scaler. With no '=', the text " Unknown" is used.
                parseResult = parseResult[0].Split(new char[1] { '=' });
                if (parseResult.Count() > 1)
                    result = parseResult[1].Replace("\n", "");
                else
                    result = " Unknown";

                DialogResult resultYesNo = XtraMessageBox.Show("Match succeeded, new scaler ="+ result +"\r\nClick 'Yes' to save the new scaler value or 'No' to discard.", "Match Complete", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                if (resultYesNo == DialogResult.Yes)
                {
                    // If parsing fails, for example on " Unknown", TryParse sets newValue to 0,
                    // not -999.
                    double.TryParse(result, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out newValue);
                    frmMain.MainCOM.transmit("BURN SETTINGS\r");

                    mainForm.SetWaitFormTitle("Storing scaler value ... ");
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                        System.Threading.Thread.Sleep(300);
                    else
                        System.Threading.Thread.Sleep(2000);
                }
                else
                {
                    // return scaler to old one if NO
                    success = frmMain.MainCOM.transmit(scalerPrefix + (eIndex + 1) + " " + oldScaler + "\r");
                }
            }
            mainForm.ShowWaitScreen(false);
            return (newValue);
        }

        /// <summary>
        /// Runs the command on this thread while timer ticks update the banner. It relies on
        /// CalibrationSequence being false so the handler takes the countdown branch.
        /// </summary>
        public string PerformOffsetCalibration(string offsetCmd, string bannerText, int waitSeconds)
        {
            clockTicks = 0;
            insideTickEvent = false;
            string result = string.Empty;

            mainForm.StopStreaming();
            mainForm.ShowWaitScreen(true);
            
            offsetCalTitle = bannerText;
            totalTimeInSeconds = waitSeconds;
            calTimer.Start();
            frmMain.MainCOM.transmitFixedWait(offsetCmd + "\r", ref result, waitSeconds);

            calTimer.Stop();
            mainForm.ShowWaitScreen(false);
            mainForm.StartStreaming();

            return (result);
        }

        private void eCalTicker(object source, EventArgs e)
        {
            if (insideTickEvent)
                return;

            insideTickEvent = true;
            double avgBhc;
            PyroReading pr;

            // For example, a total of 10 seconds at tick 35 gives 10 - 35 / 10 = 7.
            int seconds = totalTimeInSeconds - clockTicks / TIMER_INTERVAL_HZ;

            if (frmMain.CalibrationSequence)
            {
                // At most one sample is stored per tick, even if several readings arrived, and
                // storage stops once the array is full.
                if ((frmMain.MainCOM.readingsCollected > readingsCollected) && BHCSamples < BHCArray.Count())
                {
                    pr = new PyroReading();
                    // Takes the reading at the queue position that PeekQPtr(false) reports.
                    pr = frmMain.MainCOM.ReadingQ[(int)frmMain.MainCOM.PeekQPtr(false)];
                    BHCArray[BHCSamples] = (eIndex == 0 ) ? pr.curr2 : pr.curr4;
                    BHCSamples++;
                    readingsCollected = frmMain.MainCOM.readingsCollected;
                }

                // Runs once per second, at ticks 0, 10, 20 and so on.
                if (clockTicks % TIMER_INTERVAL_HZ == 0)
                {
                    avgBhc = CalculateAverage(ref BHCArray, BHCSamples);
                    mainForm.SetWaitFormTitle(seconds.ToString() + " seconds remaining ... BHC Average (" + avgBhc.ToString("0.0000e+00") + ")\r\n (Press ESC to cancel)");
                }
            }
            else
            {
                if (clockTicks % TIMER_INTERVAL_HZ == 0)
                {
                    mainForm.SetWaitFormTitle(offsetCalTitle + " " + seconds.ToString() + " seconds remaining ... ");
                }
            }

            clockTicks++;
            insideTickEvent = false;
        }

        /// <summary>
        /// Sample standard deviation with an n - 1 divisor. performBHC calls it only with more than
        /// 3 items.
        /// </summary>
        private double CalculateStdDev(ref double[] vals, int items)
        {
            double devFromMean;
            double total = 0;
            double stdDev = 0.0;

            if (items > 0)
            {
                int index;
                double mean = CalculateAverage(ref vals, items);

                // calculate total square of deviation from mean
                for (index = 0; index < items; index++)
                {
                    devFromMean = vals[index] - mean;
                    total += devFromMean * devFromMean;
                }
                stdDev = Math.Sqrt(total / (items - 1));
            }
            return (stdDev);
        }

        private double CalculateAverage(ref double[] vals, int items)
        {
            // With no items it returns 1e-12 instead of 0, so the countdown shows 1.0000e-12
            // before the first sample arrives.
            double getAvg = 0.000000000001;

            if (items > 0)
            {
                int index;

                getAvg = 0.0;

                // calculate total
                for (index = 0; index < items; index++)
                {
                    getAvg += vals[index];
                }
                getAvg /= items;
            }
            return (getAvg);
        }
    }
}
