/*
 * Loads a saved log file into this form's grid and chart and keeps the display in step with user
 * settings. ValidateLogFile reads every line and treats the first as a title that names the model
 * and sample rate, and the second as the column header. From these it sets pyroType and the
 * channel flags, then parses each data row into grid rows and five full-length SeriesPoint arrays.
 * It finishes by calling renderSavedChart, which copies a down-sampled slice of those arrays,
 * covering the visible X range, into the chart series. UpdateDataTableColumns and FreeChartMemory
 * depend on the flags, pyroType and arrays that a load has already set, so they belong after a
 * load.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace PyroConnect
{
    public partial class frmSavedChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true only when the file has at least four lines and a positive logReadRate. On
        /// success it also fills many form fields: title, units, model, flags, series arrays, grid
        /// rows and chart titles. With fewer than four lines it returns false and changes none of
        /// them. The whole file is read into memory before any parsing starts.
        /// </summary>
        public bool ValidateLogFile(string path)
        {
            bool validfile = false;
            int numChars = 0;
            string[] travel;
            string val1 = string.Empty;
            string val2 = string.Empty;
            DateTime t1;
            DateTime t2;
            TimeSpan delta;
            int maxRows;
            int i;
            double percentloaded;

            // When the culture writes decimals with a comma, data rows are split on tabs so that
            // values such as "12,5" stay whole. The title and header lines are always split on
            // commas.
            char delim = ',';
            var ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            string cultureDecimalSeparator = ci.NumberFormat.CurrencyDecimalSeparator;
            if (cultureDecimalSeparator == ",")
            {
                delim = '\t';
            }

            // FileShare.ReadWrite lets the file open even while another handle still holds it for
            // writing.
            FileStream fs1 = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs1);
            List<string> data = new List<string>();

            while (!sr.EndOfStream)
            {
                data.Add(sr.ReadLine());
            }
            sr.Close();

            // Four lines are the minimum because the title, the header and two data rows may all
            // be needed: when the title gives no rate, it is taken from the timestamps of rows 2
            // and 3.
            if (data.Count() >= 4)
            {
                logFileTitle = data[0];
                logFileUnits = data[1];

                // These checks are independent ifs, so a later match overrides an earlier one. For
                // example, a title that contains both "ONYX " and "MXE" ends as modelMXE. If
                // nothing matches, pyroType keeps whatever value it already held.
                if (logFileTitle.IndexOf("ONYX ",0) >= 0 || logFileTitle.IndexOf("ONYX_S", 0) >=0 || logFileTitle.IndexOf("ONYX_S2C", 0) >= 0)
                {
                    pyroType = modelCodeList.modelONYX;
                }

                if (logFileTitle.IndexOf("OR4000T",0) >= 0 || logFileTitle.IndexOf("ONYX_MC ",0) >= 0)
                {
                    pyroType = modelCodeList.modelOR4000T;
                }

                if (logFileTitle.IndexOf("OR4000E",0) >= 0 || logFileTitle.IndexOf("ONYX_MCE", 0) >= 0)
                {
                    pyroType = modelCodeList.modelOR4000E;
                }

                if (logFileTitle.IndexOf("MXE",0) >= 0)
                {
                    pyroType = modelCodeList.modelMXE;
                }

                if (logFileTitle.IndexOf("OR400M",0) >= 0 || logFileTitle.IndexOf("OR400T",0) >= 0)
                {
                    pyroType = modelCodeList.modelOR400M;
                }

                if (logFileTitle.IndexOf("4100T",0) >= 0 || logFileTitle.IndexOf("OR4100T",0) >= 0)
                {
                    pyroType = modelCodeList.modelOR4100T;
                }

                // When the title contains "Hz", the second comma field, with "Hz" blanked out, is
                // parsed invariantly as the rate. For example, "Log, 10Hz" gives " 10  ", which
                // parses to 10 because NumberStyles.Any allows the surrounding spaces. A missing
                // or unparseable field leaves 0, and the rate is then forced to 1.
                numChars = logFileTitle.IndexOf("Hz",0);
                if (numChars >= 0)
                {
                    travel = logFileTitle.Split(',');
                    if (travel.Count() > 1)
                        val1 = travel[1];
                    val2 = val1.Replace("Hz", "  ");
                    double.TryParse(val2, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out logReadRate);
                    if (logReadRate <= 0)
                        logReadRate = 1;
                }
                else
                {
                    // Otherwise the rate is the inverse of the gap between the first two data
                    // timestamps. For example, 12:00:00.0 and 12:00:00.1 are 0.1 s apart, giving
                    // 10 Hz. A zero or negative gap gives 1. If either timestamp fails to parse,
                    // logReadRate keeps its prior value.
                    travel = data[2].Split(',');
                    if (travel.Count() > 0)
                        val1 = travel[0];
                    travel = data[3].Split(',');
                    if (travel.Count() > 0)
                        val2 = travel[0];

                    if (DateTime.TryParse(val1, out t1) && DateTime.TryParse(val2, out t2))
                    {
                        delta = t2.Subtract(t1);
                        if (delta.TotalSeconds > 0)
                            logReadRate = 1 / (double)delta.TotalSeconds;
                        else
                            logReadRate = 1;
                    }
                }

                if (logReadRate > 0)
                {
                    // These three flags are only ever set to true in this method, never cleared,
                    // so their final value depends on what they held before the call.
                    if (data[1].IndexOf("Ambient") >= 0)
                        hasAmbient = true;
                    if (data[1].IndexOf("Alarm") >= 0)
                        hasAlarm = true;
                    if (data[1].IndexOf("EHOLD") >= 0)
                        hasEHOLD = true;

                    // The number of sub-second digits is floor(log10(rate - 1)) + 1, appended to
                    // formatSubSeconds. A rate of 10 gives log10(9) = 0.95, so 1 digit and ".0". A
                    // rate of 100 gives 2 digits, ".00". A rate of 1.05 gives log10(0.05) = -1.3,
                    // which truncates to -1 and so to 0 digits. Rates of 1 or less add nothing.
                    if (logReadRate > 1)
                    {
                        int fmtLengthSubsecond = (int)(Math.Log10(logReadRate - 1)) + 1;
                        for (numChars = 0; numChars < fmtLengthSubsecond; numChars++)
                        {
                            if (numChars == 0)
                                formatSubSeconds += ".";
                            formatSubSeconds += "0";
                        }
                    }

                    // These seeds let the first parsed temperature replace both limits. If every
                    // temperature is negative, tempMax stays at 0.
                    tempMin = 6000;
                    tempMax = 0;

                    // Single-channel models use the flags as plain 0/1 markers. The multi-channel
                    // branch below uses them as per-channel bitmasks.
                    if (pyroType == modelCodeList.modelONYX || pyroType == modelCodeList.modelMXE)
                    {
                        if (data[1].IndexOf("Temp") >= 0)
                            hasTemp = 1;
                        if (data[1].IndexOf("Current") >= 0)
                            hasCurrent = 1;
                        if (data[1].IndexOf("Emissivity 1") >= 0)
                            hasEmiss = 1;
                        if (data[1].IndexOf("Reflectance 1") >= 0)
                            hasReflect = 1;
                    }
                    else if (pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR4000T || pyroType == modelCodeList.modelOR4100T || pyroType == modelCodeList.modelOR400M)
                    {
                        // Multi-channel flags are bitmasks with bit j for channel j+1. "Emissivity
                        // 1" and "Reflectance 1" land in bit 1 (value 2) and the "3" forms in bit
                        // 3 (value 8), so those fields are read in the second and fourth channel
                        // passes.
                        if (data[1].IndexOf("Emissivity 1") >= 0)
                            hasEmiss |= 2;
                        if (data[1].IndexOf("Reflectance 1") >= 0)
                            hasReflect |= 2;
                        if (data[1].IndexOf("Emissivity 3") >= 0)
                            hasEmiss |= 8;
                        if (data[1].IndexOf("Reflectance 3") >= 0)
                            hasReflect |= 8;

                        // The labels "Temp. 1" to "Temp. 4" and "Current 1" to "Current 4" map to
                        // bits 0 to 3. For example, a header with "Temp. 1" and "Temp. 3" gives
                        // hasTemp = 0b0101 = 5.
                        for (int j = 0; j < 4; j++)
                        {
                            if (data[1].IndexOf("Temp. " + (j + 1).ToString()) >= 0)
                                hasTemp |= (byte)(1 << j);
                            if (data[1].IndexOf("Current " + (j + 1).ToString()) >= 0)
                                hasCurrent |= (byte)(1 << j);
                        }
                    }

                    validfile = true;
                    // maxRows is the line count minus the title and header lines, capped at
                    // 1,000,000. A 500-line file gives 498 rows, and a file of 2,000,000 lines
                    // gives 1,000,000, with the remaining lines ignored.
                    maxRows = data.Count() < 1000002 ? data.Count() - 2 : 1000000;
                    series1Data = new SeriesPoint[maxRows];
                    series2Data = new SeriesPoint[maxRows];
                    series3Data = new SeriesPoint[maxRows];
                    series4Data = new SeriesPoint[maxRows];
                    series5Data = new SeriesPoint[maxRows];

                    StringSplitter ss = new StringSplitter(8);
                    List<DataGridViewRow> rows = new List<DataGridViewRow>();

                    i = 0;
                    while (i < maxRows)
                    {
                        // Every index gets a point whose X is the row index and whose single value
                        // defaults to 0. The arrays therefore hold no nulls once the loop ends,
                        // even when a row fails to parse.
                        series1Data[i] = new SeriesPoint(i, new double[1]);
                        series2Data[i] = new SeriesPoint(i, new double[1]);
                        series3Data[i] = new SeriesPoint(i, new double[1]);
                        series4Data[i] = new SeriesPoint(i, new double[1]);
                        series5Data[i] = new SeriesPoint(i, new double[1]);

                        // CreateCells gives each new row the grid's column layout. The rows are
                        // collected here and added in a single AddRange after the loop.
                        rows.Add(new DataGridViewRow());
                        rows[i].CreateCells(dataGridSavedChart);

                        // A row with one field or fewer, or with an unparseable timestamp, keeps
                        // empty grid cells and zero series values but still takes up its index.
                        travel = data[i + 2].Split(delim);
                        if (travel.Count() > 1)
                        {
                            if (DateTime.TryParse(travel[0], out t1))
                            {
                                rows[i].Cells[0].Value = i;
                                rows[i].Cells[1].Value = t1.ToString(frmMain.GlobalTimeFmt);
                                rows[i].Cells[14].Value = false;
                                rows[i].Cells[13].Value = false;
                                for (int j = 2; j < dataGridSavedChart.Columns.Count; j++)
                                {
                                    rows[i].Cells[j].Value = 0d;
                                }

                                double v1;
                                // f indexes the next unread field. Field 0 is the timestamp, so f
                                // starts at 1. Each channel the header declares takes its fields
                                // in a fixed order, so the order of the blocks below must match
                                // the order of columns in the file.
                                int f = 1;
                                if (pyroType == modelCodeList.modelONYX || pyroType == modelCodeList.modelMXE)
                                {
                                    // Single-channel field order is temperature, emissivity or
                                    // reflectance, two current values, ambient, then alarm. For
                                    // example, with Temp, Current and Ambient flagged, the row "t,
                                    // 850.2, 4.1, 3.9, 25.0" fills column 2 with 850.2, columns 8
                                    // and 9 with 4.1 and 3.9, and column 12 with 25.0.
                                    if (hasTemp != 0 && travel.Count() > 1)
                                    {
                                        // Replacing commas with periods lets values with a decimal
                                        // comma, as found in tab-delimited files, parse under the
                                        // invariant culture. A failed parse stores 0 and still
                                        // advances f.
                                        double.TryParse(travel[1].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                        rows[i].Cells[2].Value = v1;
                                        series1Data[i].Values[0] = v1;
                                        if (tempMin > v1)
                                            tempMin = v1;
                                        if (tempMax < v1)
                                            tempMax = v1;
                                        f++;
                                    }
                                    if ((hasEmiss != 0 || hasReflect != 0) && f < travel.Length)
                                    {
                                        double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                        rows[i].Cells[3].Value = v1;
                                        series5Data[i].Values[0] = v1;
                                        f++;
                                    }
                                    // Both current fields must be present. If only one remains,
                                    // neither is read and f does not advance.
                                    if (hasCurrent != 0 && f + 1 < travel.Length)
                                    {
                                        double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                        rows[i].Cells[8].Value = v1;
                                        series3Data[i].Values[0] = v1;
                                        double.TryParse(travel[f + 1].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                        rows[i].Cells[9].Value = v1;
                                        series4Data[i].Values[0] = v1;
                                        f += 2;
                                    }
                                    if (hasAmbient && f < travel.Length)
                                    {
                                        double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                        rows[i].Cells[12].Value = v1;
                                        series2Data[i].Values[0] = v1;
                                        f++;
                                    }
                                    if (hasAlarm && f < travel.Length)
                                    {
                                        // "h" or "H" marks a high alarm (column 14) and "l" or "L"
                                        // a low alarm (column 13). Any other value sets neither.
                                        // The space the writer puts after each comma is trimmed.
                                        travel[f] = travel[f].Trim();
                                        if (travel[f] == "h" || travel[f] == "H")
                                        {
                                            rows[i].Cells[14].Value = true;
                                        }
                                        else if (travel[f] == "l" || travel[f] == "L")
                                        {
                                            rows[i].Cells[13].Value = true;
                                        }
                                    }
                                }
                                else if (pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR4000T || pyroType == modelCodeList.modelOR4100T || pyroType == modelCodeList.modelOR400M)
                                {
                                    // Only j from 0 to 3 does any work, one pass per channel.
                                    // Within a channel the fields are read as current, then
                                    // emissivity or reflectance, then temperature. For example,
                                    // with hasCurrent = 1, hasTemp = 3 and hasEmiss = 2, fields 1
                                    // to 4 are channel 1 current, channel 1 temperature, channel 2
                                    // emissivity and channel 2 temperature.
                                    for (int j = 0; j < travel.Count(); j++)
                                    {
                                        if (j < 4)
                                        {
                                            if ((hasCurrent & (1 << j)) != 0)
                                            {
                                                if (f < travel.Length)
                                                {
                                                    double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                                    f++;
                                                    rows[i].Cells[8 + j].Value = v1;
                                                    // Current goes to series j+1. Emissivity and
                                                    // temperature for the same channel write to that
                                                    // same series point later in the pass, so when both
                                                    // exist the series ends up showing temperature.
                                                    if (j == 0) series1Data[i].Values[0] = v1;
                                                    if (j == 1) series2Data[i].Values[0] = v1;
                                                    if (j == 2) series3Data[i].Values[0] = v1;
                                                    if (j == 3) series4Data[i].Values[0] = v1;
                                                }
                                            }
                                            if ((hasReflect & (1 << j)) != 0 || (hasEmiss & (1 << j)) != 0)
                                            {
                                                if (f < travel.Length)
                                                {
                                                    double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                                    f++;
                                                    // An emissivity or reflectance value is stored only
                                                    // for the second and fourth channels, in columns 3
                                                    // and 6. These are the only bits the header parsing
                                                    // sets.
                                                    if (j == 1) { rows[i].Cells[3].Value = v1; series2Data[i].Values[0] = v1; }
                                                    if (j == 3) { rows[i].Cells[6].Value = v1; series4Data[i].Values[0] = v1; }
                                                }
                                            }

                                            if ((hasTemp & (1 << j)) != 0)
                                            {
                                                if (f < travel.Length)
                                                {
                                                    double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                                    f++;
                                                    // Temperatures go to columns 2, 4, 5 and 7, with the
                                                    // emissivity columns 3 and 6 placed between them.
                                                    // Each temperature also updates the shared tempMin
                                                    // and tempMax.
                                                    if (j == 0) { rows[i].Cells[2].Value = v1; series1Data[i].Values[0] = v1; }
                                                    if (j == 1) { rows[i].Cells[4].Value = v1; series2Data[i].Values[0] = v1; }
                                                    if (j == 2) { rows[i].Cells[5].Value = v1; series3Data[i].Values[0] = v1; }
                                                    if (j == 3) { rows[i].Cells[7].Value = v1; series4Data[i].Values[0] = v1; }
                                                    if (tempMin > v1)
                                                        tempMin = v1;
                                                    if (tempMax < v1)
                                                        tempMax = v1;
                                                }
                                            }
                                        }
                                    }
                                    // Multi-channel ambient goes to series 5, whereas
                                    // single-channel ambient uses series 2.
                                    if (hasAmbient)
                                    {
                                        if (f < travel.Length)
                                        {
                                            double.TryParse(travel[f].Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v1);
                                            rows[i].Cells[12].Value = v1;
                                            series5Data[i].Values[0] = v1;
                                            f++;
                                        }
                                    }
                                    if (hasAlarm)
                                    {
                                        if (f < travel.Length)
                                        {
                                            // Uses the same "h"/"l" mapping as the single-channel
                                            // branch, but here f then advances so that the EHOLD
                                            // field after it is read from the right position.
                                            int ff = f;
                                            travel[ff] = travel[ff].Trim();
                                            if (travel[ff] == "h" || travel[ff] == "H")
                                            {
                                                rows[i].Cells[14].Value = true;
                                            }
                                            else if (travel[ff] == "l" || travel[ff] == "L")
                                            {
                                                rows[i].Cells[13].Value = true;
                                            }
                                            f++;
                                        }
                                    }
                                    if (hasEHOLD)
                                    {
                                        if (f < travel.Length)
                                        {
                                            int ehold;
                                            // int.TryParse accepts the surrounding spaces by
                                            // default. An unparseable value is stored as 0 in
                                            // column 18.
                                            int.TryParse(travel[f], out ehold);
                                            rows[i].Cells[18].Value = ehold;
                                        }
                                    }
                                }
                            }
                        }
                        i++;
                        // Progress is pushed to the wait form every 100 rows. For example, at row
                        // 500 of 2000 it shows about 25%.
                        percentloaded = (i * 1.0) / (maxRows * 1.0);
                        if (i % 100 == 0)
                        {
                            ((frmMain)MdiParent).SetWaitFormTitle("Loading ... " + percentloaded.ToString("P0"));
                        }
                    }

                    ((frmMain)MdiParent).SetWaitFormTitle("Creating data table ...");
                    dataGridSavedChart.Rows.AddRange(rows.ToArray());
                    ((frmMain)MdiParent).SetWaitFormTitle("Rendering series 1 ...");
                    // The full arrays are loaded into the series here. renderSavedChart, called at
                    // the end, clears them and replaces them with the down-sampled points for the
                    // visible range.
                    onyxSavedChart.Series[0].Points.AddRange(series1Data);
                    ((frmMain)MdiParent).SetWaitFormTitle("Rendering series 2 ...");
                    onyxSavedChart.Series[1].Points.AddRange(series2Data);
                    ((frmMain)MdiParent).SetWaitFormTitle("Rendering series 3 ...");
                    onyxSavedChart.Series[2].Points.AddRange(series3Data);
                    ((frmMain)MdiParent).SetWaitFormTitle("Rendering series 4 ...");
                    onyxSavedChart.Series[3].Points.AddRange(series4Data);
                    if (pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR4000T || pyroType == modelCodeList.modelOR4100T || pyroType == modelCodeList.modelMXE)
                    {
                        ((frmMain)MdiParent).SetWaitFormTitle("Rendering series 5 ...");
                        onyxSavedChart.Series[4].Points.AddRange(series5Data);
                    }
                    ((Title)onyxSavedChart.Titles[0]).Text = logFileTitle + " (" + logReadRate.ToString("0.0") + " Hz)";
                    // The Y-axis title is the first comma field of the header line.
                    travel = data[1].Split(',');
                    if (travel.Count() > 0)
                        ((Title)((DevExpress.XtraCharts.XYDiagram)onyxSavedChart.Diagram).AxisY.Title).Text = travel[0];

                    if (Properties.Settings.Default.XAxisFormat == true)
                    {
                        ((Title)((DevExpress.XtraCharts.XYDiagram)onyxSavedChart.Diagram).AxisX.Title).Text = "Elapsed Time";
                    }
                    else
                    {
                        ((Title)((DevExpress.XtraCharts.XYDiagram)onyxSavedChart.Diagram).AxisX.Title).Text = "Count";
                    }
                    // The argument is the count of data lines without the 1,000,000 cap that
                    // maxRows applies.
                    assignSeriesAxesAndTitles(data.Count() - 2);
                    UpdateDataTableColumns();

                    Text = "Saved Log \"" + path + "\"";
                    // chartPopulated is set before rendering, while the full arrays are still in
                    // place for renderSavedChart to sample.
                    chartPopulated = true;
                    renderSavedChart();
                }
            }
            return validfile;
        }

        /// <summary>
        /// Applies marker visibility and size to every series, casting each view to LineSeriesView
        /// and its marker options to SimpleMarker. A view of another type makes the cast throw.
        /// Each marker takes its series colour lightened by 1.5 per channel, capped at 255, with
        /// alpha kept. For example, (100, 200, 40) becomes (150, 255, 60).
        /// </summary>
        public void SetSeriesMarkers(bool visible, int size)
        {
            int i;
            DevExpress.Utils.DefaultBoolean showMarkers;
            Color markerColor = new Color();

            showMarkers = (visible == true) ? showMarkers = DevExpress.Utils.DefaultBoolean.True : showMarkers = DevExpress.Utils.DefaultBoolean.False;
            for (i = 0; i < onyxSavedChart.Series.Count; i++)
            {
                ((LineSeriesView)onyxSavedChart.Series[i].View).MarkerVisibility = showMarkers;
                ((DevExpress.XtraCharts.SimpleMarker)((LineSeriesView)onyxSavedChart.Series[i].View).LineMarkerOptions).Size = size;
                markerColor = onyxSavedChart.Series[i].View.Color;
                double r = markerColor.R;
                double g = markerColor.G;
                double b = markerColor.B;
                r = ((r * 1.5) > 255) ? 255 : r = r * 1.5;
                g = ((g * 1.5) > 255) ? 255 : g = g * 1.5;
                b = ((b * 1.5) > 255) ? 255 : b = b * 1.5;
                markerColor = Color.FromArgb(markerColor.A, (int)r, (int)g, (int)b);
                ((LineSeriesView)onyxSavedChart.Series[i].View).LineMarkerOptions.Color = markerColor;
            }
        }

        private void frmSavedChart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the splitter position on closing so that it persists between sessions.
            Properties.Settings.Default.savedChartSplitLocation = splitContainerChart.SplitterPosition;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clears series 1 unconditionally, then clears any other series whose source array has a
        /// non-null entry. It then disposes every grid row before clearing the collection.
        /// series1Data to series5Data must already be allocated, which a successful load does, or
        /// the loop throws.
        /// </summary>
        private void FreeChartMemory()
        {
            onyxSavedChart.Series[0].Points.Clear();
            for (int i = 0; i < series1Data.Count(); i++)
            {
                if (series1Data[i] != null)
                    onyxSavedChart.Series[0].Points.Clear();
                if (series2Data[i] != null)
                    onyxSavedChart.Series[1].Points.Clear();
                if (series3Data[i] != null)
                    onyxSavedChart.Series[2].Points.Clear();
                if (series4Data[i] != null)
                    onyxSavedChart.Series[3].Points.Clear();
                if (series5Data[i] != null)
                    onyxSavedChart.Series[4].Points.Clear();
            }
            for (int i = 0; i < series1DataDrawn.Count(); i++)
            {
            }
            for (int i = 0; i < dataGridSavedChart.Rows.Count; i++)
            {
                if (dataGridSavedChart.Rows[i] != null)
                    dataGridSavedChart.Rows[i].Dispose();
            }
            dataGridSavedChart.Rows.Clear();
        }

        public void ToggleDataTable()
        {
            // Cycles the split panel: Both goes to Panel1 (chart only), Panel1 goes to Both, and
            // Panel2 goes to Panel1. Each change is saved so that the table's visibility persists.
            if (splitContainerChart.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                splitContainerChart.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                Properties.Settings.Default.savedChartDataTableVisible = false;
                Properties.Settings.Default.Save();
            }
            else if (splitContainerChart.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
            {
                splitContainerChart.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                Properties.Settings.Default.savedChartDataTableVisible = true;
                Properties.Settings.Default.Save();
            }
            else if (splitContainerChart.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel2)
            {
                splitContainerChart.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                Properties.Settings.Default.savedChartDataTableVisible = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Like the parameterless overload, this one saves to savedChartDataTableVisible.
        /// </summary>
        public void ToggleDataTable(bool ShowBoth)
        {
            // true shows both chart and table and false shows the chart alone. This overload never
            // produces the Panel2-only state.
            if (ShowBoth)
            {
                splitContainerChart.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
            else
            {
                splitContainerChart.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            Properties.Settings.Default.savedChartDataTableVisible = ShowBoth;
            Properties.Settings.Default.Save();
        }

        private void renderSavedChart()
        {
            int i, start, end;
            int stride = 1;
            int j;
            int maxpoints = 0;
            // The visible X range is truncated to whole row indices. Both ends must lie within the
            // series arrays, or the copy loop below indexes past them.
            end = (Int32)(double)((DevExpress.XtraCharts.Range)(onyxSavedChart.Diagram as XYDiagram).AxisX.VisualRange).MaxValue;
            start = (Int32)(double)((DevExpress.XtraCharts.Range)(onyxSavedChart.Diagram as XYDiagram).AxisX.VisualRange).MinValue;
            // Down-samples to about 4000 points. For example, with a range of 0 to 9999 the stride
            // is round(10000 / 4000) = 3 and the point count is round(10000 / 3) = 3333, so
            // indices 0, 3, ..., 9996 are drawn. A range of 0 to 4000 is not over the limit and
            // draws all 4001 points.
            if (end - start > 4000)
            {
                stride = (Int32)(((end - start + 1) / 4000d) + 0.5);
                maxpoints = (Int32)((((double)(end - start + 1) / stride)) + 0.5);
            }
            else
                maxpoints = end - start + 1;

            series1DataDrawn = new SeriesPoint[maxpoints];
            series2DataDrawn = new SeriesPoint[maxpoints];
            series3DataDrawn = new SeriesPoint[maxpoints];
            series4DataDrawn = new SeriesPoint[maxpoints];
            series5DataDrawn = new SeriesPoint[maxpoints];

            i = start;
            j = 0;
            // Each drawn point keeps its original row index as X, so the axis stays in row units
            // whatever the stride. Each value is copied into a new double array.
            while (j < maxpoints)
            {
                // A series counts as present when element 0 of its source array is set. A load
                // sets every element, so all five series are redrawn after any load.
                if (series1Data[0] != null)
                    series1DataDrawn[j] = new SeriesPoint(i, new double[] { series1Data[i].Values[0] });
                if (series2Data[0] != null)
                    series2DataDrawn[j] = new SeriesPoint(i, new double[] { series2Data[i].Values[0] });
                if (series3Data[0] != null)
                    series3DataDrawn[j] = new SeriesPoint(i, new double[] { series3Data[i].Values[0] });
                if (series4Data[0] != null)
                    series4DataDrawn[j] = new SeriesPoint(i, new double[] { series4Data[i].Values[0] });
                if (series5Data[0] != null)
                    series5DataDrawn[j] = new SeriesPoint(i, new double[] { series5Data[i].Values[0] });
                j++;
                i = i + stride;
            }

            if (series1Data[0] != null)
            {
                onyxSavedChart.Series[0].Points.Clear();
                onyxSavedChart.Series[0].Points.AddRange(series1DataDrawn);
            }
            if (series2Data[0] != null)
            {
                onyxSavedChart.Series[1].Points.Clear();
                onyxSavedChart.Series[1].Points.AddRange(series2DataDrawn);
            }
            if (series3Data[0] != null)
            {
                onyxSavedChart.Series[2].Points.Clear();
                onyxSavedChart.Series[2].Points.AddRange(series3DataDrawn);
            }
            if (series4Data[0] != null)
            {
                onyxSavedChart.Series[3].Points.Clear();
                onyxSavedChart.Series[3].Points.AddRange(series4DataDrawn);
            }
            if (series5Data[0] != null)
            {
                onyxSavedChart.Series[4].Points.Clear();
                onyxSavedChart.Series[4].Points.AddRange(series5DataDrawn);
            }
        }

        private void setAxesScales()
        {
            string axisSpacing = string.Empty;
        }

        public void UpdateDataTableColumns()
        {
            // The alarm, ambient and time columns follow the user settings for every model. The
            // columns after them depend on pyroType, and models outside these branches leave them
            // unchanged.
            dataGridSavedChart.Columns[13].Visible = Properties.Settings.Default.DTShowAlarm;
            dataGridSavedChart.Columns[14].Visible = Properties.Settings.Default.DTShowAlarm;
            dataGridSavedChart.Columns[12].Visible = Properties.Settings.Default.DTShowAmbient;
            dataGridSavedChart.Columns[1].Visible = Properties.Settings.Default.DTShowTime;
            if (pyroType == modelCodeList.modelONYX)
            {
                dataGridSavedChart.Columns[2].Visible = Properties.Settings.Default.DTShowTemperature;
                dataGridSavedChart.Columns[8].Visible = Properties.Settings.Default.DTShowCurrent;
                dataGridSavedChart.Columns[9].Visible = Properties.Settings.Default.DTShowCurrent;
                dataGridSavedChart.Columns[18].Visible = false;
            }
            else if (pyroType == modelCodeList.modelMXE)
            {
                dataGridSavedChart.Columns[2].Visible = Properties.Settings.Default.DTShowTemperature;
                dataGridSavedChart.Columns[3].Visible = Properties.Settings.Default.DTShowTemperature;
                // On this model column 3 serves as a single emissivity or reflectance column and
                // is titled after whichever one the header declared. Column 18 is relabelled and
                // shown according to DTShowEHOLD.
                dataGridSavedChart.Columns[3].HeaderText = (hasEmiss != 0) ? "Emissivity 1" : "Reflectance 1";
                dataGridSavedChart.Columns[8].Visible = Properties.Settings.Default.DTShowCurrent;
                dataGridSavedChart.Columns[9].Visible = Properties.Settings.Default.DTShowCurrent;
                dataGridSavedChart.Columns[15].Visible = false;
                dataGridSavedChart.Columns[16].Visible = false;
                dataGridSavedChart.Columns[18].HeaderText = "Show Status Word";
                dataGridSavedChart.Columns[18].Visible = Properties.Settings.Default.DTShowEHOLD;
            }
            else if (pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR4000T || pyroType == modelCodeList.modelOR4100T || pyroType == modelCodeList.modelOR400M)
            {
                dataGridSavedChart.Columns[0].Visible = true;
                // Multi-channel columns are shown from the channel bitmasks. For example, hasTemp
                // = 5 shows temperature columns 2 and 5. Adding the two masked values is nonzero
                // exactly when either flag has that bit set.
                dataGridSavedChart.Columns[2].Visible = ((hasTemp & 1) != 0);
                dataGridSavedChart.Columns[3].Visible = (((hasEmiss & 2) + (hasReflect & 2)) != 0);
                dataGridSavedChart.Columns[4].Visible = ((hasTemp & 2) != 0);
                dataGridSavedChart.Columns[5].Visible = ((hasTemp & 4) != 0);
                dataGridSavedChart.Columns[6].Visible = (((hasEmiss & 8) + (hasReflect & 8)) != 0);
                dataGridSavedChart.Columns[7].Visible = ((hasTemp & 8) != 0);
                dataGridSavedChart.Columns[8].Visible = ((hasCurrent & 1) != 0);
                dataGridSavedChart.Columns[9].Visible = ((hasCurrent & 2) != 0);
                dataGridSavedChart.Columns[10].Visible = ((hasCurrent & 4) != 0);
                dataGridSavedChart.Columns[11].Visible = ((hasCurrent & 8) != 0);
                dataGridSavedChart.Columns[15].Visible = false;
                dataGridSavedChart.Columns[16].Visible = false;
                // Column 18, the EHOLD value, can appear only for modelOR4000E. Every other
                // multi-channel model hides it.
                if (pyroType == modelCodeList.modelOR4000E)
                {
                    dataGridSavedChart.Columns[18].Visible = Properties.Settings.Default.DTShowEHOLD;
                }
                else
                    dataGridSavedChart.Columns[18].Visible = false;
            }
        }
    }
}
