/*
 * Hosts a three-tab settings dialog for a live chart: chart appearance, data-table columns and
 * file logging. The constructor keeps the chart and the owning frmChart. InitializeControlSettings
 * loads every control from Properties.Settings.Default and from the chart's current series colors,
 * then adapts the lists and visible options to the connected pyrometer model. After that, each
 * control's event handler writes its value straight back to the settings and saves at once. Many
 * handlers also push the change to the chart or call back into frmChart. The buffer-size controls
 * (hours, minutes and reading count) are kept in step with each other through the device output
 * rate, with a flag that stops their handlers from re-triggering one another.
 */
namespace PyroConnect
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class frmLiveChartSettings : XtraForm
    {
        /// <summary>
        /// Chart passed in by the owner; every series index from 0 to 4 is read and written here,
        /// so the chart must have at least five series.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl parentChart;
        private System.Windows.Forms.DataGridView dgrid;
        /// <summary>
        /// Lowest allowed reading count, equal to ten seconds of output at the device rate;
        /// computed in InitializeControlSettings.
        /// </summary>
        private int minSamples;
        /// <summary>
        /// Upper limit for the hours spinner, derived from the output rate; it is at least 1.
        /// </summary>
        private int maxHours;
        /// <summary>
        /// Guard flag: true only while validateReadingCount writes the hour and minute spinners, so
        /// their EditValueChanged handlers do not call updateReadingCount again and loop.
        /// </summary>
        private bool readingCountSet;
        /// <summary>
        /// Owning chart form; it receives the log path, the secondary-axis choice, data-table
        /// column updates and the dialog-open flag.
        /// </summary>
        private PyroConnect.frmChart mother;
        private IContainer components;
        private TabPane tabPaneLoggerSettings;
        private TabNavigationPage tabNavigationPage1;
        private LabelControl lblTimeFormat;
        private ToggleSwitch toggleTimeFormat;
        private LabelControl lblColor1;
        private TabNavigationPage tabNavigationPage2;
        private TextEdit txtReadingCount;
        private LabelControl lblLogFileName;
        private SimpleButton btnCancel;
        private StyleController settingsStyle;
        private ColorPickEdit colorPickEdit1;
        private ToggleSwitch toggleCrosshair;
        private LabelControl labelControl8;
        private LabelControl lblColor2;
        private ColorPickEdit colorPickEdit2;
        private ColorPickEdit colorPickEdit4;
        private ColorPickEdit colorPickEdit3;
        private LabelControl lblColor4;
        private LabelControl lblColor3;
        private ComboBoxEdit comboSecondaryY;
        private LabelControl labelControl12;
        private SimpleButton btnRestoreColors;
        private CheckButton checkButtonImageOn;
        private CheckButton checkButtonImageOff;
        private SimpleButton btnChooseLog;
        private SaveFileDialog captureFileDlg;
        private LabelControl lblLogEnable;
        private ToggleSwitch toggleLogEnable;
        private RadioGroup radioBuffer;
        private LabelControl lblConnectWarning;
        private LabelControl lblMins;
        private LabelControl lblHrs;
        private SpinEdit spinMins;
        private SpinEdit spinHours;
        private CheckButton checkLogCurrent;
        private CheckButton checkLogTemperature;
        private CheckButton checkLogAmbient;
        private CheckButton checkLogAlarms;
        private ColorPickEdit colorPickEdit5;
        private LabelControl lblColor5;
        private ComboBoxEdit mceYAxisOptions;
        private ComboBoxEdit onyxYAxisOptions;
        private LabelControl lblContinuous;
        private ToggleSwitch toggleContinuousCapture;
        private LabelControl lblCycleCount;
        private SpinEdit spinCaptureCount;
        private CheckButton checkLogStatusWord;
        private ComboBoxEdit onyxM_Y2_Axis;
        private TabNavigationPage tabNavigationPage3;
        private CheckButton checkDTShowEHOLD;
        private CheckButton checkDTShowValidFlag;
        private CheckButton checkDTShowUserComment;
        private CheckButton checkDTShowAlarm;
        private CheckButton checkDTShowAmbient;
        private CheckButton checkDTShowCurrent;
        private CheckButton checkDTShowTemperature;
        private CheckButton checkDTShowTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblLogParameters;
        private System.Windows.Forms.TextBox txtSerLabel4;
        private LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtSerLabel3;
        private LabelControl labelControl3;
        private System.Windows.Forms.TextBox txtSerLabel2;
        private LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtSerLabel1;
        private LabelControl labelControl1;
        private ComboBoxEdit basicYOptions;

        /// <summary>
        /// InitializeComponent must run first, because InitializeControlSettings reads the
        /// designer-created controls and the chart stored here.
        /// </summary>
        public frmLiveChartSettings(frmChart parentForm, ref DevExpress.XtraCharts.ChartControl oc, ref System.Windows.Forms.DataGridView dg)
        {
            this.InitializeComponent();
            this.mother = parentForm;
            this.parentChart = oc;
            this.dgrid = dg;
            this.InitializeControlSettings();
        }

        /// <summary>
        /// Loads the saved state into the controls, then applies rules that depend on the model.
        /// Assigning a value that differs from the designer default raises that control's change
        /// handler, so several handlers below also run during this setup and save the same value
        /// again.
        /// </summary>
        private void InitializeControlSettings()
        {
            this.lblConnectWarning.Visible = false;
            // Pages are added in the order Chart, Data Table, Logger, so index 1 is the data-table
            // tab and index 2 is the logger tab.
            this.tabPaneLoggerSettings.SelectedPageIndex = Properties.Settings.Default.SelectedTabChartSettingsLive;
            this.colorPickEdit1.Color = this.parentChart.Series[0].View.Color;
            this.colorPickEdit2.Color = this.parentChart.Series[1].View.Color;
            this.colorPickEdit3.Color = this.parentChart.Series[2].View.Color;
            this.colorPickEdit4.Color = this.parentChart.Series[3].View.Color;
            this.colorPickEdit5.Color = this.parentChart.Series[4].View.Color;
            this.txtSerLabel1.Text = Properties.Settings.Default.Series1UserLabel;
            this.txtSerLabel2.Text = Properties.Settings.Default.Series2UserLabel;
            this.txtSerLabel3.Text = Properties.Settings.Default.Series3UserLabel;
            this.txtSerLabel4.Text = Properties.Settings.Default.Series4UserLabel;
            this.toggleCrosshair.IsOn = Properties.Settings.Default.XAxisCrosshair;
            this.toggleTimeFormat.IsOn = Properties.Settings.Default.XAxisFormat;
            this.toggleLogEnable.IsOn = Properties.Settings.Default.EnableLog;
            this.toggleContinuousCapture.IsOn = Properties.Settings.Default.LogContinuous;
            // Applies the log-enable state to the file controls right away, since the Toggled
            // handler only fires when the value actually changes.
            this.setLogControls();
            this.checkDTShowTime.Checked = Properties.Settings.Default.DTShowTime;
            this.checkDTShowTemperature.Checked = Properties.Settings.Default.DTShowTemperature;
            this.checkDTShowAmbient.Checked = Properties.Settings.Default.DTShowAmbient;
            this.checkDTShowCurrent.Checked = Properties.Settings.Default.DTShowCurrent;
            this.checkDTShowAlarm.Checked = Properties.Settings.Default.DTShowAlarm;
            this.checkDTShowUserComment.Checked = Properties.Settings.Default.DTShowUserComment;
            this.checkLogTemperature.Checked = Properties.Settings.Default.LogSaveTemperature;
            this.checkLogCurrent.Checked = Properties.Settings.Default.LogSaveCurrent;
            this.checkLogAlarms.Checked = Properties.Settings.Default.LogSaveAlarms;
            this.checkLogAmbient.Checked = Properties.Settings.Default.LogSaveAmbient;
            this.checkLogStatusWord.Checked = Properties.Settings.Default.LogSaveEHOLD;
            this.lblLogFileName.Text = System.IO.Path.GetFileName(this.mother.LogFilePath);
            // Example: an output rate of 10 gives a minimum of 100 readings.
            this.minSamples = (int) (10.0 * frmMain.PyroDetails.outputRate);
            this.spinCaptureCount.Text = Properties.Settings.Default.CycleCount.ToString();
            // The result is truncated to whole hours. Example: at rate 10, 996460 / 10 / 3600 is
            // about 27.7, so the limit is 27 hours. A rate high enough to give 0 is lifted to 1 on
            // the next line.
            this.maxHours = (int) ((996460.0 / frmMain.PyroDetails.outputRate) / 3600.0);
            this.maxHours = (this.maxHours == 0) ? 1 : this.maxHours;
            this.spinHours.Properties.MaxValue = this.maxHours;
            this.radioBuffer.SelectedIndex = Properties.Settings.Default.LogTimeOrSamples;
            this.txtReadingCount.Text = Properties.Settings.Default.LogBufferSize.ToString();
            // Clamps the stored buffer size and fills the hour and minute spinners from it, so all
            // three controls agree when the dialog opens.
            this.validateReadingCount((long) Properties.Settings.Default.LogBufferSize);
            this.txtReadingCount.ToolTip = "Enter the sample count from " + this.minSamples.ToString() + " to 1000000";
            if (!frmMain.ComFormState.ActiveConnection)
            {
                // DisableControls only touches the logger page's direct children. That includes
                // lblConnectWarning, so the warning is re-enabled just below to keep it readable.
                this.DisableControls(this.tabNavigationPage2, false);
                this.lblConnectWarning.Text = "Connect to a pyrometer to enable logger settings.";
                this.lblConnectWarning.Visible = true;
                this.lblConnectWarning.Enabled = true;
            }
            else if (frmMain.CaptureOn)
            {
                this.DisableControls(this.tabNavigationPage2, false);
                this.lblConnectWarning.Text = "Stop capture to enable logger settings.";
                this.lblConnectWarning.Visible = true;
                this.lblConnectWarning.Enabled = true;
            }
            // The secondary-axis list is rebuilt for each model from one of the hidden template
            // combos; the designer's default items are discarded.
            this.comboSecondaryY.Properties.Items.Clear();
            this.checkDTShowValidFlag.Visible = false;
            if (((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T) || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)) || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T))
            {
                this.checkDTShowEHOLD.Visible = false;
                this.checkLogStatusWord.Visible = false;
            }
            else
            {
                this.checkDTShowEHOLD.Visible = true;
                this.checkLogStatusWord.Visible = true;
            }
            this.checkLogStatusWord.Text = "Log Status Word";
            this.checkDTShowEHOLD.Text = "Show Status Word";
            if ((frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) || (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE))
            {
                // OnyxL and OnyxM sub-models use the voltage-based list; other Onyx and MXE units
                // use the current-based list.
                if ((frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL) || (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM))
                {
                    this.comboSecondaryY.Properties.Items.Assign(this.onyxM_Y2_Axis.Properties.Items);
                }
                else
                {
                    this.comboSecondaryY.Properties.Items.Assign(this.onyxYAxisOptions.Properties.Items);
                }
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    this.checkDTShowValidFlag.Visible = true;
                    this.lblColor5.Visible = false;
                    this.colorPickEdit5.Visible = false;
                }
                else
                {
                    // MXE adds Emissivity as a sixth entry after the copied template items. Series
                    // 5 color stays available for it, while plain ONYX hides that picker.
                    this.comboSecondaryY.Properties.Items.Add("Emissivity");
                    this.lblColor5.Visible = true;
                    this.colorPickEdit5.Visible = true;
                }
            }
            else
            {
                this.lblColor5.Visible = true;
                this.colorPickEdit5.Visible = true;
                // Every non-Onyx, non-MXE model keeps the fifth color picker. Only OR4000E gets
                // the Emissivity list and the emissivity-hold captions; the rest get the two-item
                // basic list.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                {
                    this.checkLogStatusWord.Text = "Log Emissivity HOLD";
                    this.checkDTShowEHOLD.Text = "Show Emissivity HOLD";
                    this.comboSecondaryY.Properties.Items.Assign(this.mceYAxisOptions.Properties.Items);
                }
                else
                {
                    this.comboSecondaryY.Properties.Items.Assign(this.basicYOptions.Properties.Items);
                }
            }
            // This must follow the item assignment above. The stored index refers to positions in
            // the model-specific list, and it raises comboSecondaryY_SelectedIndexChanged, which
            // applies the axis to the chart.
            this.comboSecondaryY.SelectedIndex = Properties.Settings.Default.Y2AxisIndex;
        }

        /// <summary>
        /// Stores the X-axis format flag (Time when on, Count when off), then asks the chart to
        /// reload its data.
        /// </summary>
        private void toggleTimeFormat_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.XAxisFormat = this.toggleTimeFormat.IsOn;
            Properties.Settings.Default.Save();
            this.parentChart.RefreshData();
        }

        /// <summary>
        /// Applies the crosshair switch to every series in the chart, not just the five that have
        /// color pickers.
        /// </summary>
        private void toggleCrosshair_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.XAxisCrosshair = this.toggleCrosshair.IsOn;
            Properties.Settings.Default.Save();
            int seriesCount = this.parentChart.Series.Count;
            DevExpress.Utils.DefaultBoolean crosshairState = this.toggleCrosshair.IsOn ? DefaultBoolean.True : DefaultBoolean.False;
            for (seriesCount = 0; seriesCount < this.parentChart.Series.Count; seriesCount++)
            {
                this.parentChart.Series[seriesCount].CrosshairEnabled = (DevExpress.Utils.DefaultBoolean) crosshairState;
            }
            Properties.Settings.Default.XAxisCrosshair = this.toggleCrosshair.IsOn;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// An empty color is ignored, so the chart is never given Color.Empty. The stored color is
        /// read back from the chart series after it has been assigned.
        /// </summary>
        private void colorPickEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.colorPickEdit1.Color.IsEmpty)
            {
                this.parentChart.Series[0].View.Color = this.colorPickEdit1.Color;
                Properties.Settings.Default.Series1Color = this.parentChart.Series[0].View.Color;
                Properties.Settings.Default.Save();
            }
        }

        private void colorPickEdit2_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.colorPickEdit2.Color.IsEmpty)
            {
                this.parentChart.Series[1].View.Color = this.colorPickEdit2.Color;
                Properties.Settings.Default.Series2Color = this.parentChart.Series[1].View.Color;
                Properties.Settings.Default.Save();
            }
        }

        private void colorPickEdit3_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.colorPickEdit3.Color.IsEmpty)
            {
                this.parentChart.Series[2].View.Color = this.colorPickEdit3.Color;
                Properties.Settings.Default.Series3Color = this.parentChart.Series[2].View.Color;
                Properties.Settings.Default.Save();
            }
        }

        private void colorPickEdit4_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.colorPickEdit4.Color.IsEmpty)
            {
                this.parentChart.Series[3].View.Color = this.colorPickEdit4.Color;
                Properties.Settings.Default.Series4Color = this.parentChart.Series[3].View.Color;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// colorPickEdit5 starts as Color.Empty in the designer, so the empty check matters most
        /// here until a real color is loaded.
        /// </summary>
        private void colorPickEdit5_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.colorPickEdit5.Color.IsEmpty)
            {
                this.parentChart.Series[4].View.Color = this.colorPickEdit5.Color;
                Properties.Settings.Default.Series5Color = this.parentChart.Series[4].View.Color;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Series user labels are saved only from here, when the dialog is closed with Done; unlike
        /// the other settings, they are not saved on every edit.
        /// </summary>
        private void saveUserSeriesLabels()
        {
            Properties.Settings.Default.Series1UserLabel = this.txtSerLabel1.Text;
            Properties.Settings.Default.Series2UserLabel = this.txtSerLabel2.Text;
            Properties.Settings.Default.Series3UserLabel = this.txtSerLabel3.Text;
            Properties.Settings.Default.Series4UserLabel = this.txtSerLabel4.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Handler for the button captioned Done. It saves the labels and lets the owner refresh
        /// its digital readout before the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.saveUserSeriesLabels();
            this.mother.SetDigitalReadoutVisibility();
            base.Close();
        }

        /// <summary>
        /// Index 2 is the third entry of whichever list the model loaded. It is rejected for
        /// OR4000T, and for OR4000E while the units mode is current. The reset to index 0 changes
        /// the selection, which raises this handler again; that second run stores and applies index
        /// 0.
        /// </summary>
        private void comboSecondaryY_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = ((ComboBoxEdit) sender).SelectedIndex;
            if ((selectedIndex == 2) && ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T) || ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E) && (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT))))
            {
                XtraMessageBox.Show("Emissivity axis not available in this mode.", "Axis Setting", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.comboSecondaryY.SelectedIndex = 0;
            }
            else
            {
                Properties.Settings.Default.Y2AxisIndex = selectedIndex;
                this.mother.SetSecondaryYAxis(Properties.Settings.Default.Y2AxisIndex);
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Remembers the last open tab, so InitializeControlSettings can reopen it next time.
        /// </summary>
        private void tabPaneLoggerSettings_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            Properties.Settings.Default.SelectedTabChartSettingsLive = ((TabPane) sender).SelectedPageIndex;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Resets all five series to fixed defaults. Setting each picker also raises its
        /// EditValueChanged handler, which writes the same color again, and the single Save at the
        /// end stores all five.
        /// </summary>
        private void btnRestoreColors_Click(object sender, EventArgs e)
        {
            this.parentChart.Series[0].View.Color = Color.SteelBlue;
            this.colorPickEdit1.Color = Color.SteelBlue;
            Properties.Settings.Default.Series1Color = Color.SteelBlue;
            this.parentChart.Series[1].View.Color = Color.OrangeRed;
            this.colorPickEdit2.Color = Color.OrangeRed;
            Properties.Settings.Default.Series2Color = Color.OrangeRed;
            this.parentChart.Series[2].View.Color = Color.ForestGreen;
            this.colorPickEdit3.Color = Color.ForestGreen;
            Properties.Settings.Default.Series3Color = Color.ForestGreen;
            this.parentChart.Series[3].View.Color = Color.MediumPurple;
            this.colorPickEdit4.Color = Color.MediumPurple;
            Properties.Settings.Default.Series4Color = Color.MediumPurple;
            this.parentChart.Series[4].View.Color = Color.SaddleBrown;
            this.colorPickEdit5.Color = Color.SaddleBrown;
            Properties.Settings.Default.Series5Color = Color.SaddleBrown;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Each data-table checkbox stores its flag and then has the owner rebuild its table
        /// columns from the saved settings.
        /// </summary>
        private void checkDTShowTime_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowTime = this.checkDTShowTime.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        private void checkDTShowTemperature_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowTemperature = this.checkDTShowTemperature.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        private void checkDTShowCurrent_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowCurrent = this.checkDTShowCurrent.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
            // The hidden checkButtonImageOn and checkButtonImageOff buttons exist only to hold the
            // on and off images swapped onto this button.
            this.checkDTShowCurrent.Image = this.checkDTShowCurrent.Checked ? this.checkButtonImageOn.Image : this.checkButtonImageOff.Image;
        }

        private void checkDTShowAmbient_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowAmbient = this.checkDTShowAmbient.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        private void checkDTShowAlarm_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowAlarm = this.checkDTShowAlarm.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        private void checkDTShowUserComment_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.DTShowUserComment = this.checkDTShowUserComment.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        /// <summary>
        /// The dialog's OverwritePrompt is off in the designer, so overwriting is confirmed here
        /// instead. Cancelling either dialog leaves the current log path unchanged.
        /// </summary>
        private void btnChooseLog_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.FileSavePath.Length > 0)
            {
                this.captureFileDlg.InitialDirectory = Properties.Settings.Default.FileSavePath;
            }
            this.captureFileDlg.FileName = this.lblLogFileName.Text;
            if (this.captureFileDlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (this.captureFileDlg.FileName != "")
            {
                if (System.IO.File.Exists(this.captureFileDlg.FileName) && (XtraMessageBox.Show("Overwrite existing file?", "File Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                {
                    return;
                }
                // The chosen folder becomes the starting directory for the next pick; the full
                // path goes to the owner, and the label shows only the file name.
                Properties.Settings.Default.FileSavePath = System.IO.Path.GetDirectoryName(this.captureFileDlg.FileName);
                Properties.Settings.Default.Save();
                this.mother.SetFullLogPath(this.captureFileDlg.FileName);
                this.lblLogFileName.Text = System.IO.Path.GetFileName(this.captureFileDlg.FileName);
                this.lblLogFileName.ToolTip = this.lblLogFileName.Text;
            }
        }

        /// <summary>
        /// Builds a free .txt name in fPath from the serial. A trailing "_&lt;integer&gt;" is
        /// stripped and used as the starting suffix. Example: for "XY12_3", if XY12.txt exists, the
        /// suffix goes to 4 and XY12_4.txt is tried next. For "XY12_x" the parse fails, the seed
        /// stays "XY12_x" and the suffix starts at 0. An empty serial returns the DefaultLogFile
        /// setting without checking the disk.
        /// </summary>
        public static string SuggestFileName(string modelSerial, string fPath)
        {
            string file = string.Empty;
            string seed = string.Empty;
            int suffix = 0;
            if (modelSerial.Length > 0)
            {
                seed = modelSerial;
                int suffixPos = modelSerial.LastIndexOf("_");
                // A position greater than 0 is required, so a name that starts with "_" keeps its
                // whole text as the seed.
                if (suffixPos > 0)
                {
                    string suffixString = modelSerial.Substring(suffixPos + 1);
                    if (int.TryParse(suffixString, out suffix))
                    {
                        seed = modelSerial.Substring(0, suffixPos);
                    }
                }
                // The path is joined with a backslash, so fPath is expected without a trailing
                // separator.
                for (file = seed + ".txt"; System.IO.File.Exists(fPath + @"\" + file); file = seed + "_" + suffix.ToString() + ".txt")
                {
                    suffix++;
                }
            }
            else
            {
                file = PyroConnect.Properties.Settings.Default.DefaultLogFile;
            }
            return file;
        }

        /// <summary>
        /// Index 0 is "Set as time" (hours and minutes are editable) and index 1 is "Set as
        /// readings" (the count box is editable); the inactive side is disabled.
        /// </summary>
        private void radioBuffer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioBuffer.SelectedIndex == 0)
            {
                this.txtReadingCount.Enabled = false;
                this.lblHrs.Enabled = true;
                this.lblMins.Enabled = true;
                this.spinHours.Enabled = true;
                this.spinMins.Enabled = true;
            }
            else
            {
                this.txtReadingCount.Enabled = true;
                this.lblHrs.Enabled = false;
                this.lblMins.Enabled = false;
                this.spinHours.Enabled = false;
                this.spinMins.Enabled = false;
            }
            Properties.Settings.Default.LogTimeOrSamples = this.radioBuffer.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sets Enabled on the direct children of con only; controls nested deeper inherit the
        /// state through their parent.
        /// </summary>
        private void DisableControls(System.Windows.Forms.Control con, bool state)
        {
            foreach (System.Windows.Forms.Control control in con.Controls)
            {
                control.Enabled = state;
            }
        }

        private void spinHours_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.readingCountSet)
            {
                this.updateReadingCount();
            }
        }

        private void spinMins_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.readingCountSet)
            {
                this.updateReadingCount();
            }
        }

        /// <summary>
        /// Converts hours and minutes to seconds and multiplies by the output rate. Example: 0 h 10
        /// min at rate 10 gives 600 s × 10 = 6000 readings. The spinners' "d" mask and no-null
        /// setting keep their text parseable as integers.
        /// </summary>
        private void updateReadingCount()
        {
            int reads = (Convert.ToInt32(this.spinHours.Text) * 3600) + (Convert.ToInt32(this.spinMins.Text) * 60);
            reads = (int) (reads * frmMain.PyroDetails.outputRate);
            this.txtReadingCount.Text = reads.ToString();
            this.validateReadingCount((long) reads);
            Properties.Settings.Default.LogBufferSize = reads;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Prevents a zero-length buffer: 0 h 0 min becomes 1 minute, and that edit then goes
        /// through the minutes change handler.
        /// </summary>
        private void spinMins_Validated(object sender, EventArgs e)
        {
            if ((this.spinMins.Text == "0") && (this.spinHours.Text == "0"))
            {
                this.spinMins.Text = "1";
            }
        }

        private void txtReadingCount_Validated(object sender, EventArgs e)
        {
            // The numeric "d" mask limits the text to digits; an empty box reads as 0. The value is
            // then clamped by validateReadingCount.
            long value;
            long.TryParse(((TextEdit) sender).Text, out value);
            this.validateReadingCount(value);
        }

        /// <summary>
        /// Clamps the count between minSamples and 1,000,000 and warns when the upper limit is hit.
        /// It then converts the count back to a duration to fill the spinners.
        /// </summary>
        private void validateReadingCount(long value)
        {
            int seconds = 1;
            if (value < ((long) this.minSamples))
            {
                value = this.minSamples;
            }
            if (value > 1000000L)
            {
                value = 1000000L;
                XtraMessageBox.Show("Read rate is too high for the buffer size setting.  The buffer size will be lowered.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.txtReadingCount.Text = value.ToString("0");
            if (frmMain.PyroDetails.outputRate != 0.0)
            {
                // Both sides are scaled by 10 before the integer division, so a fractional rate
                // such as 2.5 keeps one decimal. Example: 1000 readings at rate 10 gives 10000 /
                // 100 = 100 s, shown as 0 h 1 min, since leftover seconds are dropped. With a rate
                // of 0 the duration stays at 1 second.
                seconds = ((int) (value * 10L)) / ((int) (frmMain.PyroDetails.outputRate * 10.0));
            }
            TimeSpan time = new TimeSpan(0, 0, seconds);
            // The flag is held around both spinner writes so their change handlers skip
            // updateReadingCount while the values are filled.
            this.readingCountSet = true;
            this.spinHours.Text = ((int) time.TotalHours).ToString();
            this.spinMins.Text = time.Minutes.ToString();
            this.readingCountSet = false;
            Properties.Settings.Default.LogBufferSize = value;
            Properties.Settings.Default.Save();
        }

        private void toggleLogEnable_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnableLog = this.toggleLogEnable.IsOn;
            Properties.Settings.Default.Save();
            this.setLogControls();
        }

        /// <summary>
        /// Setting lblLogParameters.Enabled raises its EnabledChanged event, which also enables or
        /// disables the five log-field buttons.
        /// </summary>
        private void setLogControls()
        {
            this.btnChooseLog.Enabled = this.toggleLogEnable.IsOn;
            this.lblLogFileName.Enabled = this.toggleLogEnable.IsOn;
            this.lblLogParameters.Enabled = this.toggleLogEnable.IsOn;
        }

        private void checkLogTemperature_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.LogSaveTemperature = this.checkLogTemperature.Checked;
            Properties.Settings.Default.Save();
        }

        private void checkLogCurrent_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.LogSaveCurrent = this.checkLogCurrent.Checked;
            Properties.Settings.Default.Save();
        }

        private void checkLogAmbient_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.LogSaveAmbient = this.checkLogAmbient.Checked;
            Properties.Settings.Default.Save();
        }

        private void checkLogAlarms_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.LogSaveAlarms = this.checkLogAlarms.Checked;
            Properties.Settings.Default.Save();
        }

        private void checkDTShowValidFlag_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowLimitFlag = this.checkDTShowValidFlag.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        private void checkLogStatusWord_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.LogSaveEHOLD = this.checkLogStatusWord.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The cycle count only matters when continuous capture is off, so its controls are enabled
        /// only in that state.
        /// </summary>
        private void toggleContinuousCapture_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.LogContinuous = this.toggleContinuousCapture.IsOn;
            Properties.Settings.Default.Save();
            this.lblCycleCount.Enabled = !this.toggleContinuousCapture.IsOn;
            this.spinCaptureCount.Enabled = !this.toggleContinuousCapture.IsOn;
        }

        private void spinCaptureCount_EditValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CycleCount = (int) this.spinCaptureCount.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Keeps the log-field buttons enabled in step with the "Data log parameters" heading,
        /// whose state follows the log-enable toggle.
        /// </summary>
        private void lblLogParameters_EnabledChanged(object sender, EventArgs e)
        {
            this.checkLogAlarms.Enabled = this.lblLogParameters.Enabled;
            this.checkLogAmbient.Enabled = this.lblLogParameters.Enabled;
            this.checkLogCurrent.Enabled = this.lblLogParameters.Enabled;
            this.checkLogStatusWord.Enabled = this.lblLogParameters.Enabled;
            this.checkLogTemperature.Enabled = this.lblLogParameters.Enabled;
        }

        /// <summary>
        /// The designer wires this handler to checkLogStatusWord. It reads the state from sender
        /// and stores it in the LogSaveEHOLD setting, which also covers the emissivity-hold caption
        /// used on OR4000E.
        /// </summary>
        private void checkLogStatusWord_CheckedChanged_1(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.LogSaveEHOLD = button.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Stores the status-word or emissivity-hold column flag (the caption depends on the model)
        /// and rebuilds the owner's table columns.
        /// </summary>
        private void checkDTShowEHOLD_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton button = (CheckButton) sender;
            Properties.Settings.Default.DTShowEHOLD = button.Checked;
            Properties.Settings.Default.Save();
            this.mother.UpdateDataTableColumns();
        }

        /// <summary>
        /// Clears the owner's open flag on every close path, whether Done or the window's close
        /// box.
        /// </summary>
        private void frmLiveChartSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.mother.SettingsDlgOpen = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the three tabs and their controls. The four combos set to Visible =
        /// false serve only as item lists that InitializeControlSettings copies into the
        /// secondary-axis combo. spinHours' MaxValue of 48 is replaced at runtime by maxHours.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EditorButtonImageOptions imageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions imageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions imageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveChartSettings));
            this.tabPaneLoggerSettings = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.basicYOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSerLabel4 = new System.Windows.Forms.TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSerLabel3 = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSerLabel2 = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSerLabel1 = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.onyxM_Y2_Axis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.onyxYAxisOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mceYAxisOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColor5 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEdit5 = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkButtonImageOff = new DevExpress.XtraEditors.CheckButton();
            this.checkButtonImageOn = new DevExpress.XtraEditors.CheckButton();
            this.btnRestoreColors = new DevExpress.XtraEditors.SimpleButton();
            this.comboSecondaryY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEdit4 = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEdit3 = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblColor4 = new DevExpress.XtraEditors.LabelControl();
            this.lblColor3 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEdit2 = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblColor2 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.toggleCrosshair = new DevExpress.XtraEditors.ToggleSwitch();
            this.settingsStyle = new DevExpress.XtraEditors.StyleController(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeFormat = new DevExpress.XtraEditors.LabelControl();
            this.toggleTimeFormat = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblColor1 = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lblMins = new DevExpress.XtraEditors.LabelControl();
            this.lblHrs = new DevExpress.XtraEditors.LabelControl();
            this.spinMins = new DevExpress.XtraEditors.SpinEdit();
            this.spinHours = new DevExpress.XtraEditors.SpinEdit();
            this.txtReadingCount = new DevExpress.XtraEditors.TextEdit();
            this.lblLogParameters = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkLogStatusWord = new DevExpress.XtraEditors.CheckButton();
            this.lblCycleCount = new DevExpress.XtraEditors.LabelControl();
            this.spinCaptureCount = new DevExpress.XtraEditors.SpinEdit();
            this.lblContinuous = new DevExpress.XtraEditors.LabelControl();
            this.toggleContinuousCapture = new DevExpress.XtraEditors.ToggleSwitch();
            this.checkLogTemperature = new DevExpress.XtraEditors.CheckButton();
            this.checkLogCurrent = new DevExpress.XtraEditors.CheckButton();
            this.checkLogAlarms = new DevExpress.XtraEditors.CheckButton();
            this.checkLogAmbient = new DevExpress.XtraEditors.CheckButton();
            this.lblConnectWarning = new DevExpress.XtraEditors.LabelControl();
            this.radioBuffer = new DevExpress.XtraEditors.RadioGroup();
            this.lblLogEnable = new DevExpress.XtraEditors.LabelControl();
            this.toggleLogEnable = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnChooseLog = new DevExpress.XtraEditors.SimpleButton();
            this.lblLogFileName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.label5 = new System.Windows.Forms.Label();
            this.checkDTShowEHOLD = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowValidFlag = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowUserComment = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowAlarm = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowAmbient = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowCurrent = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowTemperature = new DevExpress.XtraEditors.CheckButton();
            this.checkDTShowTime = new DevExpress.XtraEditors.CheckButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.captureFileDlg = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneLoggerSettings)).BeginInit();
            this.tabPaneLoggerSettings.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicYOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxM_Y2_Axis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxYAxisOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceYAxisOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecondaryY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleCrosshair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTimeFormat.Properties)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadingCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCaptureCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleContinuousCapture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleLogEnable.Properties)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPaneLoggerSettings
            // 
            this.tabPaneLoggerSettings.AppearanceButton.Hovered.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPaneLoggerSettings.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPaneLoggerSettings.AppearanceButton.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPaneLoggerSettings.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPaneLoggerSettings.AppearanceButton.Pressed.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPaneLoggerSettings.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPaneLoggerSettings.Controls.Add(this.tabNavigationPage1);
            this.tabPaneLoggerSettings.Controls.Add(this.tabNavigationPage2);
            this.tabPaneLoggerSettings.Controls.Add(this.tabNavigationPage3);
            this.tabPaneLoggerSettings.Location = new System.Drawing.Point(10, 10);
            this.tabPaneLoggerSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPaneLoggerSettings.Name = "tabPaneLoggerSettings";
            this.tabPaneLoggerSettings.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage3,
            this.tabNavigationPage2});
            this.tabPaneLoggerSettings.RegularSize = new System.Drawing.Size(537, 689);
            this.tabPaneLoggerSettings.SelectedPage = this.tabNavigationPage1;
            this.tabPaneLoggerSettings.Size = new System.Drawing.Size(537, 689);
            this.tabPaneLoggerSettings.TabIndex = 23;
            this.tabPaneLoggerSettings.Text = "tabPaneLogSettings";
            this.tabPaneLoggerSettings.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPaneLoggerSettings_SelectedPageChanged);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Chart Settings";
            this.tabNavigationPage1.Controls.Add(this.basicYOptions);
            this.tabNavigationPage1.Controls.Add(this.txtSerLabel4);
            this.tabNavigationPage1.Controls.Add(this.labelControl4);
            this.tabNavigationPage1.Controls.Add(this.txtSerLabel3);
            this.tabNavigationPage1.Controls.Add(this.labelControl3);
            this.tabNavigationPage1.Controls.Add(this.txtSerLabel2);
            this.tabNavigationPage1.Controls.Add(this.labelControl2);
            this.tabNavigationPage1.Controls.Add(this.txtSerLabel1);
            this.tabNavigationPage1.Controls.Add(this.labelControl1);
            this.tabNavigationPage1.Controls.Add(this.label3);
            this.tabNavigationPage1.Controls.Add(this.label2);
            this.tabNavigationPage1.Controls.Add(this.label1);
            this.tabNavigationPage1.Controls.Add(this.onyxM_Y2_Axis);
            this.tabNavigationPage1.Controls.Add(this.onyxYAxisOptions);
            this.tabNavigationPage1.Controls.Add(this.mceYAxisOptions);
            this.tabNavigationPage1.Controls.Add(this.lblColor5);
            this.tabNavigationPage1.Controls.Add(this.colorPickEdit5);
            this.tabNavigationPage1.Controls.Add(this.checkButtonImageOff);
            this.tabNavigationPage1.Controls.Add(this.checkButtonImageOn);
            this.tabNavigationPage1.Controls.Add(this.btnRestoreColors);
            this.tabNavigationPage1.Controls.Add(this.comboSecondaryY);
            this.tabNavigationPage1.Controls.Add(this.labelControl12);
            this.tabNavigationPage1.Controls.Add(this.colorPickEdit4);
            this.tabNavigationPage1.Controls.Add(this.colorPickEdit3);
            this.tabNavigationPage1.Controls.Add(this.lblColor4);
            this.tabNavigationPage1.Controls.Add(this.lblColor3);
            this.tabNavigationPage1.Controls.Add(this.colorPickEdit2);
            this.tabNavigationPage1.Controls.Add(this.lblColor2);
            this.tabNavigationPage1.Controls.Add(this.colorPickEdit1);
            this.tabNavigationPage1.Controls.Add(this.toggleCrosshair);
            this.tabNavigationPage1.Controls.Add(this.labelControl8);
            this.tabNavigationPage1.Controls.Add(this.lblTimeFormat);
            this.tabNavigationPage1.Controls.Add(this.toggleTimeFormat);
            this.tabNavigationPage1.Controls.Add(this.lblColor1);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(537, 660);
            // 
            // basicYOptions
            // 
            this.basicYOptions.Location = new System.Drawing.Point(253, 597);
            this.basicYOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.basicYOptions.Name = "basicYOptions";
            this.basicYOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.basicYOptions.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicYOptions.Properties.Appearance.Options.UseBackColor = true;
            this.basicYOptions.Properties.Appearance.Options.UseFont = true;
            this.basicYOptions.Properties.Appearance.Options.UseTextOptions = true;
            this.basicYOptions.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basicYOptions.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicYOptions.Properties.AppearanceDropDown.Options.UseFont = true;
            this.basicYOptions.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.basicYOptions.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basicYOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.basicYOptions.Properties.DropDownRows = 5;
            this.basicYOptions.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Ambient"});
            this.basicYOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.basicYOptions.Size = new System.Drawing.Size(124, 22);
            this.basicYOptions.TabIndex = 124;
            this.basicYOptions.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.basicYOptions.Visible = false;
            // 
            // txtSerLabel4
            // 
            this.txtSerLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerLabel4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerLabel4.Location = new System.Drawing.Point(253, 360);
            this.txtSerLabel4.MaxLength = 32;
            this.txtSerLabel4.Name = "txtSerLabel4";
            this.txtSerLabel4.Size = new System.Drawing.Size(211, 25);
            this.txtSerLabel4.TabIndex = 121;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(253, 342);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(107, 17);
            this.labelControl4.TabIndex = 120;
            this.labelControl4.Text = "Series 4 user label";
            // 
            // txtSerLabel3
            // 
            this.txtSerLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerLabel3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerLabel3.Location = new System.Drawing.Point(253, 315);
            this.txtSerLabel3.MaxLength = 32;
            this.txtSerLabel3.Name = "txtSerLabel3";
            this.txtSerLabel3.Size = new System.Drawing.Size(211, 25);
            this.txtSerLabel3.TabIndex = 119;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(253, 297);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(107, 17);
            this.labelControl3.TabIndex = 118;
            this.labelControl3.Text = "Series 3 user label";
            // 
            // txtSerLabel2
            // 
            this.txtSerLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerLabel2.Location = new System.Drawing.Point(253, 270);
            this.txtSerLabel2.MaxLength = 32;
            this.txtSerLabel2.Name = "txtSerLabel2";
            this.txtSerLabel2.Size = new System.Drawing.Size(211, 25);
            this.txtSerLabel2.TabIndex = 117;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(253, 252);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 17);
            this.labelControl2.TabIndex = 116;
            this.labelControl2.Text = "Series 2 user label";
            // 
            // txtSerLabel1
            // 
            this.txtSerLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerLabel1.Location = new System.Drawing.Point(253, 225);
            this.txtSerLabel1.MaxLength = 32;
            this.txtSerLabel1.Name = "txtSerLabel1";
            this.txtSerLabel1.Size = new System.Drawing.Size(211, 25);
            this.txtSerLabel1.TabIndex = 115;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(253, 207);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(107, 17);
            this.labelControl1.TabIndex = 114;
            this.labelControl1.Text = "Series 1 user label";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 487);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 21);
            this.label3.TabIndex = 112;
            this.label3.Text = "Secondary Y axis";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 21);
            this.label2.TabIndex = 111;
            this.label2.Text = "Chart series options";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 21);
            this.label1.TabIndex = 110;
            this.label1.Text = "X axis settings";
            // 
            // onyxM_Y2_Axis
            // 
            this.onyxM_Y2_Axis.Location = new System.Drawing.Point(391, 597);
            this.onyxM_Y2_Axis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.onyxM_Y2_Axis.Name = "onyxM_Y2_Axis";
            this.onyxM_Y2_Axis.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.onyxM_Y2_Axis.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onyxM_Y2_Axis.Properties.Appearance.Options.UseBackColor = true;
            this.onyxM_Y2_Axis.Properties.Appearance.Options.UseFont = true;
            this.onyxM_Y2_Axis.Properties.Appearance.Options.UseTextOptions = true;
            this.onyxM_Y2_Axis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.onyxM_Y2_Axis.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onyxM_Y2_Axis.Properties.AppearanceDropDown.Options.UseFont = true;
            this.onyxM_Y2_Axis.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.onyxM_Y2_Axis.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.onyxM_Y2_Axis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.onyxM_Y2_Axis.Properties.DropDownRows = 6;
            this.onyxM_Y2_Axis.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Internal Ambient",
            "Ch 1 Voltage",
            "Ch 2 Voltage",
            "All Voltages",
            "All Voltages + Ambient on Y Axis"});
            this.onyxM_Y2_Axis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.onyxM_Y2_Axis.Size = new System.Drawing.Size(124, 22);
            this.onyxM_Y2_Axis.TabIndex = 109;
            this.onyxM_Y2_Axis.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.onyxM_Y2_Axis.Visible = false;
            // 
            // onyxYAxisOptions
            // 
            this.onyxYAxisOptions.Location = new System.Drawing.Point(391, 542);
            this.onyxYAxisOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.onyxYAxisOptions.Name = "onyxYAxisOptions";
            this.onyxYAxisOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.onyxYAxisOptions.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onyxYAxisOptions.Properties.Appearance.Options.UseBackColor = true;
            this.onyxYAxisOptions.Properties.Appearance.Options.UseFont = true;
            this.onyxYAxisOptions.Properties.Appearance.Options.UseTextOptions = true;
            this.onyxYAxisOptions.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.onyxYAxisOptions.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onyxYAxisOptions.Properties.AppearanceDropDown.Options.UseFont = true;
            this.onyxYAxisOptions.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.onyxYAxisOptions.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.onyxYAxisOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.onyxYAxisOptions.Properties.DropDownRows = 6;
            this.onyxYAxisOptions.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Internal Ambient",
            "Ch 1 Current",
            "Ch 2 Current",
            "All Currents",
            "All Currents + Ambient On Y Axis"});
            this.onyxYAxisOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.onyxYAxisOptions.Size = new System.Drawing.Size(124, 22);
            this.onyxYAxisOptions.TabIndex = 108;
            this.onyxYAxisOptions.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.onyxYAxisOptions.Visible = false;
            // 
            // mceYAxisOptions
            // 
            this.mceYAxisOptions.Location = new System.Drawing.Point(391, 568);
            this.mceYAxisOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mceYAxisOptions.Name = "mceYAxisOptions";
            this.mceYAxisOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mceYAxisOptions.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mceYAxisOptions.Properties.Appearance.Options.UseBackColor = true;
            this.mceYAxisOptions.Properties.Appearance.Options.UseFont = true;
            this.mceYAxisOptions.Properties.Appearance.Options.UseTextOptions = true;
            this.mceYAxisOptions.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mceYAxisOptions.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mceYAxisOptions.Properties.AppearanceDropDown.Options.UseFont = true;
            this.mceYAxisOptions.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.mceYAxisOptions.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mceYAxisOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceYAxisOptions.Properties.DropDownRows = 5;
            this.mceYAxisOptions.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Ambient",
            "Emissivity"});
            this.mceYAxisOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mceYAxisOptions.Size = new System.Drawing.Size(124, 22);
            this.mceYAxisOptions.TabIndex = 107;
            this.mceYAxisOptions.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.mceYAxisOptions.Visible = false;
            // 
            // lblColor5
            // 
            this.lblColor5.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor5.Appearance.Options.UseFont = true;
            this.lblColor5.Location = new System.Drawing.Point(20, 387);
            this.lblColor5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor5.Name = "lblColor5";
            this.lblColor5.Size = new System.Drawing.Size(80, 17);
            this.lblColor5.TabIndex = 106;
            this.lblColor5.Text = "Series 5 color";
            // 
            // colorPickEdit5
            // 
            this.colorPickEdit5.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit5.Location = new System.Drawing.Point(20, 409);
            this.colorPickEdit5.Name = "colorPickEdit5";
            this.colorPickEdit5.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit5.Size = new System.Drawing.Size(63, 20);
            this.colorPickEdit5.TabIndex = 105;
            this.colorPickEdit5.EditValueChanged += new System.EventHandler(this.colorPickEdit5_EditValueChanged);
            // 
            // checkButtonImageOff
            // 
            this.checkButtonImageOff.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButtonImageOff.Appearance.Options.UseFont = true;
            this.checkButtonImageOff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkButtonImageOff.Location = new System.Drawing.Point(325, 515);
            this.checkButtonImageOff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkButtonImageOff.Name = "checkButtonImageOff";
            this.checkButtonImageOff.Size = new System.Drawing.Size(171, 24);
            this.checkButtonImageOff.TabIndex = 103;
            this.checkButtonImageOff.Text = "Invisible";
            this.checkButtonImageOff.ToolTip = "Click to show the time column in the data table";
            this.checkButtonImageOff.Visible = false;
            // 
            // checkButtonImageOn
            // 
            this.checkButtonImageOn.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButtonImageOn.Appearance.Options.UseFont = true;
            this.checkButtonImageOn.Appearance.Options.UseTextOptions = true;
            this.checkButtonImageOn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkButtonImageOn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkButtonImageOn.ImageOptions.ImageToTextIndent = 40;
            this.checkButtonImageOn.Location = new System.Drawing.Point(325, 487);
            this.checkButtonImageOn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkButtonImageOn.Name = "checkButtonImageOn";
            this.checkButtonImageOn.Size = new System.Drawing.Size(171, 24);
            this.checkButtonImageOn.TabIndex = 102;
            this.checkButtonImageOn.Text = "Invisible";
            this.checkButtonImageOn.ToolTip = "Click to show the time column in the data table";
            this.checkButtonImageOn.Visible = false;
            // 
            // btnRestoreColors
            // 
            this.btnRestoreColors.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreColors.Appearance.Options.UseFont = true;
            this.btnRestoreColors.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRestoreColors.Location = new System.Drawing.Point(20, 437);
            this.btnRestoreColors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRestoreColors.Name = "btnRestoreColors";
            this.btnRestoreColors.Size = new System.Drawing.Size(173, 24);
            this.btnRestoreColors.TabIndex = 96;
            this.btnRestoreColors.Text = "Restore Default Colors";
            this.btnRestoreColors.ToolTip = "Click to restore default colors";
            this.btnRestoreColors.Click += new System.EventHandler(this.btnRestoreColors_Click);
            // 
            // comboSecondaryY
            // 
            this.comboSecondaryY.Location = new System.Drawing.Point(16, 547);
            this.comboSecondaryY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboSecondaryY.Name = "comboSecondaryY";
            this.comboSecondaryY.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboSecondaryY.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSecondaryY.Properties.Appearance.Options.UseBackColor = true;
            this.comboSecondaryY.Properties.Appearance.Options.UseFont = true;
            this.comboSecondaryY.Properties.Appearance.Options.UseTextOptions = true;
            this.comboSecondaryY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.comboSecondaryY.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSecondaryY.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboSecondaryY.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.comboSecondaryY.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.comboSecondaryY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSecondaryY.Properties.DropDownRows = 6;
            this.comboSecondaryY.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Internal Ambient",
            "Color 1 Current",
            "Color 2 Current",
            "All Currents"});
            this.comboSecondaryY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSecondaryY.Size = new System.Drawing.Size(129, 22);
            this.comboSecondaryY.TabIndex = 92;
            this.comboSecondaryY.ToolTip = "Set the secondary Y axis options";
            this.comboSecondaryY.SelectedIndexChanged += new System.EventHandler(this.comboSecondaryY_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(16, 526);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(153, 17);
            this.labelControl12.TabIndex = 91;
            this.labelControl12.Text = "Secondary Y axis selection";
            // 
            // colorPickEdit4
            // 
            this.colorPickEdit4.EditValue = System.Drawing.Color.White;
            this.colorPickEdit4.Location = new System.Drawing.Point(20, 363);
            this.colorPickEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorPickEdit4.Name = "colorPickEdit4";
            this.colorPickEdit4.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit4.Size = new System.Drawing.Size(63, 20);
            this.colorPickEdit4.TabIndex = 89;
            this.colorPickEdit4.EditValueChanged += new System.EventHandler(this.colorPickEdit4_EditValueChanged);
            // 
            // colorPickEdit3
            // 
            this.colorPickEdit3.EditValue = System.Drawing.Color.White;
            this.colorPickEdit3.Location = new System.Drawing.Point(20, 318);
            this.colorPickEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorPickEdit3.Name = "colorPickEdit3";
            this.colorPickEdit3.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit3.Size = new System.Drawing.Size(63, 20);
            this.colorPickEdit3.TabIndex = 88;
            this.colorPickEdit3.EditValueChanged += new System.EventHandler(this.colorPickEdit3_EditValueChanged);
            // 
            // lblColor4
            // 
            this.lblColor4.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor4.Appearance.Options.UseFont = true;
            this.lblColor4.Location = new System.Drawing.Point(20, 342);
            this.lblColor4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor4.Name = "lblColor4";
            this.lblColor4.Size = new System.Drawing.Size(80, 17);
            this.lblColor4.TabIndex = 87;
            this.lblColor4.Text = "Series 4 color";
            // 
            // lblColor3
            // 
            this.lblColor3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor3.Appearance.Options.UseFont = true;
            this.lblColor3.Location = new System.Drawing.Point(20, 297);
            this.lblColor3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.Size = new System.Drawing.Size(80, 17);
            this.lblColor3.TabIndex = 86;
            this.lblColor3.Text = "Series 3 color";
            // 
            // colorPickEdit2
            // 
            this.colorPickEdit2.EditValue = System.Drawing.Color.White;
            this.colorPickEdit2.Location = new System.Drawing.Point(20, 273);
            this.colorPickEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorPickEdit2.Name = "colorPickEdit2";
            this.colorPickEdit2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit2.Size = new System.Drawing.Size(63, 20);
            this.colorPickEdit2.TabIndex = 85;
            this.colorPickEdit2.EditValueChanged += new System.EventHandler(this.colorPickEdit2_EditValueChanged);
            // 
            // lblColor2
            // 
            this.lblColor2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor2.Appearance.Options.UseFont = true;
            this.lblColor2.Location = new System.Drawing.Point(20, 252);
            this.lblColor2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Size = new System.Drawing.Size(80, 17);
            this.lblColor2.TabIndex = 84;
            this.lblColor2.Text = "Series 2 color";
            // 
            // colorPickEdit1
            // 
            this.colorPickEdit1.EditValue = System.Drawing.Color.White;
            this.colorPickEdit1.Location = new System.Drawing.Point(20, 228);
            this.colorPickEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorPickEdit1.Name = "colorPickEdit1";
            this.colorPickEdit1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit1.Size = new System.Drawing.Size(63, 20);
            this.colorPickEdit1.TabIndex = 83;
            this.colorPickEdit1.EditValueChanged += new System.EventHandler(this.colorPickEdit1_EditValueChanged);
            // 
            // toggleCrosshair
            // 
            this.toggleCrosshair.Location = new System.Drawing.Point(20, 125);
            this.toggleCrosshair.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleCrosshair.Name = "toggleCrosshair";
            this.toggleCrosshair.Properties.AllowThumbAnimation = false;
            this.toggleCrosshair.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleCrosshair.Properties.Appearance.Options.UseFont = true;
            this.toggleCrosshair.Properties.OffText = "Off";
            this.toggleCrosshair.Properties.OnText = "On";
            this.toggleCrosshair.Size = new System.Drawing.Size(124, 25);
            this.toggleCrosshair.StyleController = this.settingsStyle;
            this.toggleCrosshair.TabIndex = 82;
            this.toggleCrosshair.ToolTip = "Toggle to enable or disable the vertical crosshair";
            this.toggleCrosshair.Toggled += new System.EventHandler(this.toggleCrosshair_Toggled);
            // 
            // settingsStyle
            // 
            this.settingsStyle.LookAndFeel.SkinName = "Metropolis";
            this.settingsStyle.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(20, 104);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(143, 17);
            this.labelControl8.TabIndex = 81;
            this.labelControl8.Text = "Vertical crosshair enable";
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeFormat.Appearance.Options.UseFont = true;
            this.lblTimeFormat.Location = new System.Drawing.Point(20, 50);
            this.lblTimeFormat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(55, 17);
            this.lblTimeFormat.TabIndex = 52;
            this.lblTimeFormat.Text = "Scale unit";
            // 
            // toggleTimeFormat
            // 
            this.toggleTimeFormat.Location = new System.Drawing.Point(20, 71);
            this.toggleTimeFormat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleTimeFormat.Name = "toggleTimeFormat";
            this.toggleTimeFormat.Properties.AllowThumbAnimation = false;
            this.toggleTimeFormat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleTimeFormat.Properties.Appearance.Options.UseFont = true;
            this.toggleTimeFormat.Properties.OffText = "Count";
            this.toggleTimeFormat.Properties.OnText = "Time";
            this.toggleTimeFormat.Size = new System.Drawing.Size(124, 25);
            this.toggleTimeFormat.StyleController = this.settingsStyle;
            this.toggleTimeFormat.TabIndex = 51;
            this.toggleTimeFormat.ToolTip = "Toggle to set the X axis to elapsed time or reading count";
            this.toggleTimeFormat.Toggled += new System.EventHandler(this.toggleTimeFormat_Toggled);
            // 
            // lblColor1
            // 
            this.lblColor1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor1.Appearance.Options.UseFont = true;
            this.lblColor1.Location = new System.Drawing.Point(20, 207);
            this.lblColor1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor1.Name = "lblColor1";
            this.lblColor1.Size = new System.Drawing.Size(80, 17);
            this.lblColor1.TabIndex = 46;
            this.lblColor1.Text = "Series 1 color";
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "Logger Settings";
            this.tabNavigationPage2.Controls.Add(this.lblMins);
            this.tabNavigationPage2.Controls.Add(this.lblHrs);
            this.tabNavigationPage2.Controls.Add(this.spinMins);
            this.tabNavigationPage2.Controls.Add(this.spinHours);
            this.tabNavigationPage2.Controls.Add(this.txtReadingCount);
            this.tabNavigationPage2.Controls.Add(this.lblLogParameters);
            this.tabNavigationPage2.Controls.Add(this.label7);
            this.tabNavigationPage2.Controls.Add(this.label6);
            this.tabNavigationPage2.Controls.Add(this.checkLogStatusWord);
            this.tabNavigationPage2.Controls.Add(this.lblCycleCount);
            this.tabNavigationPage2.Controls.Add(this.spinCaptureCount);
            this.tabNavigationPage2.Controls.Add(this.lblContinuous);
            this.tabNavigationPage2.Controls.Add(this.toggleContinuousCapture);
            this.tabNavigationPage2.Controls.Add(this.checkLogTemperature);
            this.tabNavigationPage2.Controls.Add(this.checkLogCurrent);
            this.tabNavigationPage2.Controls.Add(this.checkLogAlarms);
            this.tabNavigationPage2.Controls.Add(this.checkLogAmbient);
            this.tabNavigationPage2.Controls.Add(this.lblConnectWarning);
            this.tabNavigationPage2.Controls.Add(this.radioBuffer);
            this.tabNavigationPage2.Controls.Add(this.lblLogEnable);
            this.tabNavigationPage2.Controls.Add(this.toggleLogEnable);
            this.tabNavigationPage2.Controls.Add(this.btnChooseLog);
            this.tabNavigationPage2.Controls.Add(this.lblLogFileName);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(537, 648);
            // 
            // lblMins
            // 
            this.lblMins.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMins.Appearance.Options.UseFont = true;
            this.lblMins.Location = new System.Drawing.Point(232, 337);
            this.lblMins.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblMins.Name = "lblMins";
            this.lblMins.Size = new System.Drawing.Size(29, 15);
            this.lblMins.TabIndex = 111;
            this.lblMins.Text = "Mins.";
            // 
            // lblHrs
            // 
            this.lblHrs.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHrs.Appearance.Options.UseFont = true;
            this.lblHrs.Location = new System.Drawing.Point(169, 337);
            this.lblHrs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHrs.Name = "lblHrs";
            this.lblHrs.Size = new System.Drawing.Size(32, 15);
            this.lblHrs.TabIndex = 110;
            this.lblHrs.Text = "Hours";
            // 
            // spinMins
            // 
            this.spinMins.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinMins.Location = new System.Drawing.Point(215, 354);
            this.spinMins.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinMins.Name = "spinMins";
            this.spinMins.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMins.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spinMins.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinMins.Properties.Appearance.Options.UseBackColor = true;
            this.spinMins.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject4.Options.UseFont = true;
            this.spinMins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 25, true, true, false, imageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinMins.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinMins.Properties.IsFloatValue = false;
            this.spinMins.Properties.MaskSettings.Set("mask", "d");
            this.spinMins.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.spinMins.Size = new System.Drawing.Size(51, 24);
            this.spinMins.StyleController = this.settingsStyle;
            this.spinMins.TabIndex = 109;
            this.spinMins.EditValueChanged += new System.EventHandler(this.spinMins_EditValueChanged);
            this.spinMins.Validated += new System.EventHandler(this.spinMins_Validated);
            // 
            // spinHours
            // 
            this.spinHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHours.Location = new System.Drawing.Point(158, 354);
            this.spinHours.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinHours.Name = "spinHours";
            this.spinHours.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinHours.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spinHours.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinHours.Properties.Appearance.Options.UseBackColor = true;
            this.spinHours.Properties.Appearance.Options.UseFont = true;
            this.spinHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 25, true, true, false, imageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinHours.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinHours.Properties.IsFloatValue = false;
            this.spinHours.Properties.MaskSettings.Set("mask", "d");
            this.spinHours.Properties.MaxValue = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.spinHours.Size = new System.Drawing.Size(51, 24);
            this.spinHours.StyleController = this.settingsStyle;
            this.spinHours.TabIndex = 108;
            this.spinHours.EditValueChanged += new System.EventHandler(this.spinHours_EditValueChanged);
            // 
            // txtReadingCount
            // 
            this.txtReadingCount.EditValue = "1000";
            this.txtReadingCount.EnterMoveNextControl = true;
            this.txtReadingCount.Location = new System.Drawing.Point(158, 398);
            this.txtReadingCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReadingCount.Name = "txtReadingCount";
            this.txtReadingCount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtReadingCount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReadingCount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReadingCount.Properties.Appearance.Options.UseFont = true;
            this.txtReadingCount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReadingCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtReadingCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReadingCount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtReadingCount.Properties.MaskSettings.Set("mask", "d");
            this.txtReadingCount.Size = new System.Drawing.Size(108, 24);
            this.txtReadingCount.TabIndex = 58;
            this.txtReadingCount.ToolTip = "Enter the reading count from 10 to 1,000,000";
            this.txtReadingCount.Validated += new System.EventHandler(this.txtReadingCount_Validated);
            // 
            // lblLogParameters
            // 
            this.lblLogParameters.AutoSize = true;
            this.lblLogParameters.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogParameters.Location = new System.Drawing.Point(16, 450);
            this.lblLogParameters.Name = "lblLogParameters";
            this.lblLogParameters.Size = new System.Drawing.Size(158, 21);
            this.lblLogParameters.TabIndex = 131;
            this.lblLogParameters.Text = "Data log parameters";
            this.lblLogParameters.EnabledChanged += new System.EventHandler(this.lblLogParameters_EnabledChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(16, 305);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 21);
            this.label7.TabIndex = 130;
            this.label7.Text = "Buffer settings";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(16, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 21);
            this.label6.TabIndex = 129;
            this.label6.Text = "Data logging options";
            // 
            // checkLogStatusWord
            // 
            this.checkLogStatusWord.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.checkLogStatusWord.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLogStatusWord.Appearance.Options.UseBackColor = true;
            this.checkLogStatusWord.Appearance.Options.UseFont = true;
            this.checkLogStatusWord.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.checkLogStatusWord.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.checkLogStatusWord.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkLogStatusWord.AppearanceHovered.Options.UseBackColor = true;
            this.checkLogStatusWord.AppearanceHovered.Options.UseBorderColor = true;
            this.checkLogStatusWord.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkLogStatusWord.AppearancePressed.Options.UseBorderColor = true;
            this.checkLogStatusWord.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkLogStatusWord.Location = new System.Drawing.Point(20, 594);
            this.checkLogStatusWord.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkLogStatusWord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkLogStatusWord.Name = "checkLogStatusWord";
            this.checkLogStatusWord.Size = new System.Drawing.Size(171, 24);
            this.checkLogStatusWord.TabIndex = 127;
            this.checkLogStatusWord.Text = "Log Status Word";
            this.checkLogStatusWord.ToolTip = "Click to save EHOLD or status word to log file";
            this.checkLogStatusWord.CheckedChanged += new System.EventHandler(this.checkLogStatusWord_CheckedChanged_1);
            // 
            // lblCycleCount
            // 
            this.lblCycleCount.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCycleCount.Appearance.Options.UseFont = true;
            this.lblCycleCount.Location = new System.Drawing.Point(20, 238);
            this.lblCycleCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCycleCount.Name = "lblCycleCount";
            this.lblCycleCount.Size = new System.Drawing.Size(150, 17);
            this.lblCycleCount.TabIndex = 126;
            this.lblCycleCount.Text = "Number of capture cycles";
            // 
            // spinCaptureCount
            // 
            this.spinCaptureCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCaptureCount.Location = new System.Drawing.Point(20, 259);
            this.spinCaptureCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinCaptureCount.Name = "spinCaptureCount";
            this.spinCaptureCount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spinCaptureCount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinCaptureCount.Properties.Appearance.Options.UseBackColor = true;
            this.spinCaptureCount.Properties.Appearance.Options.UseFont = true;
            this.spinCaptureCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 25, true, true, false, imageOptions3, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCaptureCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinCaptureCount.Properties.IsFloatValue = false;
            this.spinCaptureCount.Properties.MaskSettings.Set("mask", "d");
            this.spinCaptureCount.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinCaptureCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCaptureCount.Size = new System.Drawing.Size(73, 24);
            this.spinCaptureCount.StyleController = this.settingsStyle;
            this.spinCaptureCount.TabIndex = 125;
            this.spinCaptureCount.ToolTip = "Set the number of capture cycles when continuous capture turned OFF";
            this.spinCaptureCount.EditValueChanged += new System.EventHandler(this.spinCaptureCount_EditValueChanged);
            // 
            // lblContinuous
            // 
            this.lblContinuous.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContinuous.Appearance.Options.UseFont = true;
            this.lblContinuous.Location = new System.Drawing.Point(20, 173);
            this.lblContinuous.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblContinuous.Name = "lblContinuous";
            this.lblContinuous.Size = new System.Drawing.Size(122, 17);
            this.lblContinuous.TabIndex = 124;
            this.lblContinuous.Text = "Capture continuously";
            // 
            // toggleContinuousCapture
            // 
            this.toggleContinuousCapture.Location = new System.Drawing.Point(20, 194);
            this.toggleContinuousCapture.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleContinuousCapture.Name = "toggleContinuousCapture";
            this.toggleContinuousCapture.Properties.AllowThumbAnimation = false;
            this.toggleContinuousCapture.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleContinuousCapture.Properties.Appearance.Options.UseFont = true;
            this.toggleContinuousCapture.Properties.OffText = "Off";
            this.toggleContinuousCapture.Properties.OnText = "On";
            this.toggleContinuousCapture.Size = new System.Drawing.Size(98, 26);
            this.toggleContinuousCapture.StyleController = this.settingsStyle;
            this.toggleContinuousCapture.TabIndex = 123;
            this.toggleContinuousCapture.ToolTip = "Toggle on to capture continously or off to capture a specific number of cycles";
            this.toggleContinuousCapture.Toggled += new System.EventHandler(this.toggleContinuousCapture_Toggled);
            // 
            // checkLogTemperature
            // 
            this.checkLogTemperature.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.checkLogTemperature.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLogTemperature.Appearance.Options.UseBackColor = true;
            this.checkLogTemperature.Appearance.Options.UseFont = true;
            this.checkLogTemperature.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.checkLogTemperature.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.checkLogTemperature.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkLogTemperature.AppearanceHovered.Options.UseBackColor = true;
            this.checkLogTemperature.AppearanceHovered.Options.UseBorderColor = true;
            this.checkLogTemperature.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkLogTemperature.AppearancePressed.Options.UseBorderColor = true;
            this.checkLogTemperature.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkLogTemperature.Location = new System.Drawing.Point(20, 482);
            this.checkLogTemperature.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkLogTemperature.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkLogTemperature.Name = "checkLogTemperature";
            this.checkLogTemperature.Size = new System.Drawing.Size(171, 24);
            this.checkLogTemperature.TabIndex = 112;
            this.checkLogTemperature.Text = "Log Temperature";
            this.checkLogTemperature.ToolTip = "Click to save temperature readings to the log file";
            this.checkLogTemperature.CheckedChanged += new System.EventHandler(this.checkLogTemperature_CheckedChanged);
            // 
            // checkLogCurrent
            // 
            this.checkLogCurrent.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.checkLogCurrent.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLogCurrent.Appearance.Options.UseBackColor = true;
            this.checkLogCurrent.Appearance.Options.UseFont = true;
            this.checkLogCurrent.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.checkLogCurrent.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.checkLogCurrent.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkLogCurrent.AppearanceHovered.Options.UseBackColor = true;
            this.checkLogCurrent.AppearanceHovered.Options.UseBorderColor = true;
            this.checkLogCurrent.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkLogCurrent.AppearancePressed.Options.UseBorderColor = true;
            this.checkLogCurrent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkLogCurrent.Location = new System.Drawing.Point(19, 510);
            this.checkLogCurrent.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkLogCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkLogCurrent.Name = "checkLogCurrent";
            this.checkLogCurrent.Size = new System.Drawing.Size(171, 24);
            this.checkLogCurrent.TabIndex = 113;
            this.checkLogCurrent.Text = "Log Currents";
            this.checkLogCurrent.ToolTip = "Click to save current readings to the log file";
            this.checkLogCurrent.CheckedChanged += new System.EventHandler(this.checkLogCurrent_CheckedChanged);
            // 
            // checkLogAlarms
            // 
            this.checkLogAlarms.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.checkLogAlarms.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLogAlarms.Appearance.Options.UseBackColor = true;
            this.checkLogAlarms.Appearance.Options.UseFont = true;
            this.checkLogAlarms.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.checkLogAlarms.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.checkLogAlarms.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkLogAlarms.AppearanceHovered.Options.UseBackColor = true;
            this.checkLogAlarms.AppearanceHovered.Options.UseBorderColor = true;
            this.checkLogAlarms.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkLogAlarms.AppearancePressed.Options.UseBorderColor = true;
            this.checkLogAlarms.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkLogAlarms.Location = new System.Drawing.Point(19, 566);
            this.checkLogAlarms.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkLogAlarms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkLogAlarms.Name = "checkLogAlarms";
            this.checkLogAlarms.Size = new System.Drawing.Size(171, 24);
            this.checkLogAlarms.TabIndex = 117;
            this.checkLogAlarms.Text = "Log Alarms";
            this.checkLogAlarms.ToolTip = "Click to save alarm status to the log file";
            this.checkLogAlarms.CheckedChanged += new System.EventHandler(this.checkLogAlarms_CheckedChanged);
            // 
            // checkLogAmbient
            // 
            this.checkLogAmbient.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.checkLogAmbient.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLogAmbient.Appearance.Options.UseBackColor = true;
            this.checkLogAmbient.Appearance.Options.UseFont = true;
            this.checkLogAmbient.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.checkLogAmbient.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.checkLogAmbient.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkLogAmbient.AppearanceHovered.Options.UseBackColor = true;
            this.checkLogAmbient.AppearanceHovered.Options.UseBorderColor = true;
            this.checkLogAmbient.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkLogAmbient.AppearancePressed.Options.UseBorderColor = true;
            this.checkLogAmbient.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkLogAmbient.Location = new System.Drawing.Point(19, 538);
            this.checkLogAmbient.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkLogAmbient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkLogAmbient.Name = "checkLogAmbient";
            this.checkLogAmbient.Size = new System.Drawing.Size(171, 24);
            this.checkLogAmbient.TabIndex = 116;
            this.checkLogAmbient.Text = "Log Ambient";
            this.checkLogAmbient.ToolTip = "Click to save the ambient temperature to the log file";
            this.checkLogAmbient.CheckedChanged += new System.EventHandler(this.checkLogAmbient_CheckedChanged);
            // 
            // lblConnectWarning
            // 
            this.lblConnectWarning.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectWarning.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectWarning.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblConnectWarning.Appearance.Options.UseBackColor = true;
            this.lblConnectWarning.Appearance.Options.UseFont = true;
            this.lblConnectWarning.Appearance.Options.UseForeColor = true;
            this.lblConnectWarning.Appearance.Options.UseTextOptions = true;
            this.lblConnectWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblConnectWarning.AppearanceDisabled.Options.UseTextOptions = true;
            this.lblConnectWarning.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblConnectWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConnectWarning.Location = new System.Drawing.Point(113, 622);
            this.lblConnectWarning.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblConnectWarning.Name = "lblConnectWarning";
            this.lblConnectWarning.Size = new System.Drawing.Size(315, 20);
            this.lblConnectWarning.TabIndex = 107;
            this.lblConnectWarning.Text = "Connect to a pyrometer to enable logger settings.";
            this.lblConnectWarning.Visible = false;
            // 
            // radioBuffer
            // 
            this.radioBuffer.EditValue = ((object)(true));
            this.radioBuffer.Location = new System.Drawing.Point(20, 328);
            this.radioBuffer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioBuffer.Name = "radioBuffer";
            this.radioBuffer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioBuffer.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBuffer.Properties.Appearance.Options.UseBackColor = true;
            this.radioBuffer.Properties.Appearance.Options.UseFont = true;
            this.radioBuffer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.radioBuffer.Properties.Columns = 1;
            this.radioBuffer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Set as time"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Set as readings")});
            this.radioBuffer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radioBuffer.Size = new System.Drawing.Size(267, 111);
            this.radioBuffer.TabIndex = 101;
            this.radioBuffer.SelectedIndexChanged += new System.EventHandler(this.radioBuffer_SelectedIndexChanged);
            // 
            // lblLogEnable
            // 
            this.lblLogEnable.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogEnable.Appearance.Options.UseFont = true;
            this.lblLogEnable.Location = new System.Drawing.Point(20, 48);
            this.lblLogEnable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLogEnable.Name = "lblLogEnable";
            this.lblLogEnable.Size = new System.Drawing.Size(154, 17);
            this.lblLogEnable.TabIndex = 99;
            this.lblLogEnable.Text = "Enable data capture to file";
            // 
            // toggleLogEnable
            // 
            this.toggleLogEnable.Location = new System.Drawing.Point(20, 69);
            this.toggleLogEnable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleLogEnable.Name = "toggleLogEnable";
            this.toggleLogEnable.Properties.AllowThumbAnimation = false;
            this.toggleLogEnable.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleLogEnable.Properties.Appearance.Options.UseFont = true;
            this.toggleLogEnable.Properties.OffText = "Off";
            this.toggleLogEnable.Properties.OnText = "On";
            this.toggleLogEnable.Size = new System.Drawing.Size(124, 26);
            this.toggleLogEnable.StyleController = this.settingsStyle;
            this.toggleLogEnable.TabIndex = 98;
            this.toggleLogEnable.ToolTip = "Toggle to turn file logging on or off";
            this.toggleLogEnable.Toggled += new System.EventHandler(this.toggleLogEnable_Toggled);
            // 
            // btnChooseLog
            // 
            this.btnChooseLog.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChooseLog.Appearance.Options.UseFont = true;
            this.btnChooseLog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnChooseLog.Location = new System.Drawing.Point(20, 112);
            this.btnChooseLog.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnChooseLog.Name = "btnChooseLog";
            this.btnChooseLog.Size = new System.Drawing.Size(171, 22);
            this.btnChooseLog.TabIndex = 97;
            this.btnChooseLog.Text = "Select File";
            this.btnChooseLog.ToolTip = "Click to select log file";
            this.btnChooseLog.Click += new System.EventHandler(this.btnChooseLog_Click);
            // 
            // lblLogFileName
            // 
            this.lblLogFileName.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogFileName.Appearance.Options.UseFont = true;
            this.lblLogFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLogFileName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblLogFileName.Location = new System.Drawing.Point(20, 138);
            this.lblLogFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLogFileName.Name = "lblLogFileName";
            this.lblLogFileName.Size = new System.Drawing.Size(496, 20);
            this.lblLogFileName.TabIndex = 51;
            this.lblLogFileName.Text = "log.txt";
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "Data Table Settings";
            this.tabNavigationPage3.Controls.Add(this.label5);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowEHOLD);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowValidFlag);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowUserComment);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowAlarm);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowAmbient);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowCurrent);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowTemperature);
            this.tabNavigationPage3.Controls.Add(this.checkDTShowTime);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(537, 660);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 21);
            this.label5.TabIndex = 120;
            this.label5.Text = "Data table options";
            // 
            // checkDTShowEHOLD
            // 
            this.checkDTShowEHOLD.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowEHOLD.Appearance.Options.UseFont = true;
            this.checkDTShowEHOLD.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowEHOLD.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowEHOLD.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowEHOLD.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowEHOLD.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowEHOLD.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowEHOLD.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowEHOLD.Location = new System.Drawing.Point(20, 221);
            this.checkDTShowEHOLD.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowEHOLD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowEHOLD.Name = "checkDTShowEHOLD";
            this.checkDTShowEHOLD.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowEHOLD.TabIndex = 119;
            this.checkDTShowEHOLD.Text = "Show Emissivity HOLD";
            this.checkDTShowEHOLD.ToolTip = "Click to show the emissivity hold status in the data table";
            this.checkDTShowEHOLD.CheckedChanged += new System.EventHandler(this.checkDTShowEHOLD_CheckedChanged);
            // 
            // checkDTShowValidFlag
            // 
            this.checkDTShowValidFlag.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowValidFlag.Appearance.Options.UseFont = true;
            this.checkDTShowValidFlag.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowValidFlag.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowValidFlag.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowValidFlag.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowValidFlag.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowValidFlag.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowValidFlag.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowValidFlag.Location = new System.Drawing.Point(20, 249);
            this.checkDTShowValidFlag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowValidFlag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowValidFlag.Name = "checkDTShowValidFlag";
            this.checkDTShowValidFlag.Size = new System.Drawing.Size(171, 25);
            this.checkDTShowValidFlag.TabIndex = 118;
            this.checkDTShowValidFlag.Text = "Show Cutoff Status";
            this.checkDTShowValidFlag.ToolTip = "Click to show a flag which indicates temperature is out of bounds";
            this.checkDTShowValidFlag.CheckedChanged += new System.EventHandler(this.checkDTShowValidFlag_CheckedChanged);
            // 
            // checkDTShowUserComment
            // 
            this.checkDTShowUserComment.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowUserComment.Appearance.Options.UseFont = true;
            this.checkDTShowUserComment.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowUserComment.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowUserComment.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowUserComment.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowUserComment.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowUserComment.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowUserComment.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowUserComment.Location = new System.Drawing.Point(20, 193);
            this.checkDTShowUserComment.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowUserComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowUserComment.Name = "checkDTShowUserComment";
            this.checkDTShowUserComment.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowUserComment.TabIndex = 117;
            this.checkDTShowUserComment.Text = "Show User Comment";
            this.checkDTShowUserComment.ToolTip = "Click to show the alarm state column in the data table";
            this.checkDTShowUserComment.CheckedChanged += new System.EventHandler(this.checkDTShowUserComment_CheckedChanged);
            // 
            // checkDTShowAlarm
            // 
            this.checkDTShowAlarm.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowAlarm.Appearance.Options.UseFont = true;
            this.checkDTShowAlarm.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowAlarm.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowAlarm.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowAlarm.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowAlarm.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowAlarm.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowAlarm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowAlarm.Location = new System.Drawing.Point(20, 137);
            this.checkDTShowAlarm.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowAlarm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowAlarm.Name = "checkDTShowAlarm";
            this.checkDTShowAlarm.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowAlarm.TabIndex = 116;
            this.checkDTShowAlarm.Text = "Show Alarms";
            this.checkDTShowAlarm.ToolTip = "Click to show the alarm state column in the data table";
            this.checkDTShowAlarm.CheckedChanged += new System.EventHandler(this.checkDTShowAlarm_CheckedChanged);
            // 
            // checkDTShowAmbient
            // 
            this.checkDTShowAmbient.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowAmbient.Appearance.Options.UseFont = true;
            this.checkDTShowAmbient.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowAmbient.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowAmbient.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowAmbient.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowAmbient.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowAmbient.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowAmbient.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowAmbient.Location = new System.Drawing.Point(20, 108);
            this.checkDTShowAmbient.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowAmbient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowAmbient.Name = "checkDTShowAmbient";
            this.checkDTShowAmbient.Size = new System.Drawing.Size(171, 25);
            this.checkDTShowAmbient.TabIndex = 115;
            this.checkDTShowAmbient.Text = "Show Ambient";
            this.checkDTShowAmbient.ToolTip = "Click to show the ambient temperature column in the data table";
            this.checkDTShowAmbient.CheckedChanged += new System.EventHandler(this.checkDTShowAmbient_CheckedChanged);
            // 
            // checkDTShowCurrent
            // 
            this.checkDTShowCurrent.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowCurrent.Appearance.Options.UseFont = true;
            this.checkDTShowCurrent.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowCurrent.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowCurrent.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowCurrent.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowCurrent.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowCurrent.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowCurrent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowCurrent.Location = new System.Drawing.Point(20, 165);
            this.checkDTShowCurrent.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowCurrent.Name = "checkDTShowCurrent";
            this.checkDTShowCurrent.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowCurrent.TabIndex = 114;
            this.checkDTShowCurrent.Text = "Show Currents";
            this.checkDTShowCurrent.ToolTip = "Click to show the current columns in the data table";
            this.checkDTShowCurrent.CheckedChanged += new System.EventHandler(this.checkDTShowCurrent_CheckedChanged);
            // 
            // checkDTShowTemperature
            // 
            this.checkDTShowTemperature.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowTemperature.Appearance.Options.UseFont = true;
            this.checkDTShowTemperature.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowTemperature.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowTemperature.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowTemperature.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowTemperature.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowTemperature.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowTemperature.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowTemperature.Location = new System.Drawing.Point(20, 80);
            this.checkDTShowTemperature.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowTemperature.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowTemperature.Name = "checkDTShowTemperature";
            this.checkDTShowTemperature.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowTemperature.TabIndex = 113;
            this.checkDTShowTemperature.Text = "Show Temperatures";
            this.checkDTShowTemperature.ToolTip = "Click to show the temperature column in the data table";
            this.checkDTShowTemperature.CheckedChanged += new System.EventHandler(this.checkDTShowTemperature_CheckedChanged);
            // 
            // checkDTShowTime
            // 
            this.checkDTShowTime.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowTime.Appearance.Options.UseFont = true;
            this.checkDTShowTime.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowTime.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowTime.AppearancePressed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowTime.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowTime.AppearancePressed.Options.UseBackColor = true;
            this.checkDTShowTime.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowTime.Location = new System.Drawing.Point(20, 52);
            this.checkDTShowTime.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowTime.Name = "checkDTShowTime";
            this.checkDTShowTime.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowTime.TabIndex = 112;
            this.checkDTShowTime.Text = "Show time";
            this.checkDTShowTime.ToolTip = "Click to show the time column in the data table";
            this.checkDTShowTime.CheckedChanged += new System.EventHandler(this.checkDTShowTime_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(427, 704);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 24);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Done";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // captureFileDlg
            // 
            this.captureFileDlg.DefaultExt = "txt";
            this.captureFileDlg.Filter = "Text Files|*.txt|All Files|*.*";
            this.captureFileDlg.OverwritePrompt = false;
            this.captureFileDlg.RestoreDirectory = true;
            this.captureFileDlg.Title = "Choose log file";
            // 
            // frmLiveChartSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(559, 736);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabPaneLoggerSettings);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmLiveChartSettings.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmLiveChartSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chart color options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLiveChartSettings_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneLoggerSettings)).EndInit();
            this.tabPaneLoggerSettings.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicYOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxM_Y2_Axis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxYAxisOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceYAxisOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecondaryY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleCrosshair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTimeFormat.Properties)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadingCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCaptureCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleContinuousCapture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleLogEnable.Properties)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
