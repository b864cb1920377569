/*
 * Shows live pyrometer readings on virtual gauges: an analog dial with digital readouts for one
 * model code, and a channel-select panel with four linear strip gauges for five other model codes.
 * The constructor starts a 50 ms timer that calls updateGauges and marks the form open in
 * frmMain's shared state. It then either disables the controls and returns, when there is no
 * active connection, or goes on to set up the gauges. On the connected path it creates the brushes
 * and the peak array, and builds per-channel arrays indexed 0 to 3 that match the device's module
 * slots. It then asks the owner to start streaming, picks the first active channel, shows the tab
 * for the model, and rescales the dial for that channel.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PyroConnect
{
    public partial class frmGauges : XtraForm
    {
        /// <summary>
        /// Created and started in the constructor before the connection check, so updateGauges is
        /// called every 50 ms even when the form opened disconnected.
        /// </summary>
        Timer guiTimer;
        public bool ScaleDlgOpen = false;
        frmGaugeScale scaleDlg;
        private ulong readingsCollected = 0;
        string digitalGauge1Memory = "";
        string digitalGauge2Memory = "";
        string ambientGaugeMemory = "";
        /// <summary>
        /// Allocated with four entries only when the model code is one of the five multi-channel
        /// codes; for other models and when disconnected it stays null.
        /// </summary>
        string[] mceGaugeMemory;
        private bool configuringGauges = false;

        /// <summary>
        /// These brushes and the peak shader are created only on the connected path of the
        /// constructor; after a disconnected start they remain null.
        /// </summary>
        private SolidBrushObject blueBrush;
        private SolidBrushObject greenBrush;
        private SolidBrushObject orangeBrush;
        private SolidBrushObject redBrush;
        private SolidBrushObject blackBrush;
        private SolidBrushObject skyBlueBrush;
        private SolidBrushObject dimGrayBrush;
        private SolidBrushObject alarmBrush;
        private StyleShader peakShader;

        //default dial scale to alarm points and redefine as last peak occurs
        private double alarmLowMin = 400,
                alarmLowMax = 450,
                alarmHiMin = 1300,
                alarmHiMax = 1400;
        /// <summary>
        /// Seeded with four entries of -9999, one per channel, in the constructor; left null if the
        /// form opened disconnected.
        /// </summary>
        private double[] lastPeak;//use reading for peak indicator
        /// <summary>
        /// These defaults equal the alarm low minimum (400) and alarm high maximum (1400), so the
        /// dial's outer scale starts out spanning the full default alarm range.
        /// </summary>
        private double dialOuterMin = 400,
                dialOuterMax = 1400;
        //MCE stuff
        private double channelMin = 400;
        /// <summary>
        /// Paired with channelMin above, giving a default channel span of 400 to 1600.
        /// </summary>
        private double channelMax = 1600;
        /// <summary>
        /// Both label arrays are indexed by channel slot 0 to 3, in the same order as lblCh1Select
        /// to lblCh4Select and lblMCEDigital1 to lblMCEDigital4.
        /// </summary>
        private LabelControl[] mceChLabel;
        private LabelControl[] mceDigitalGauge;
        /// <summary>
        /// True only for slots whose module type is not moduleNone; because it is created at
        /// declaration, it stays all false for models that skip the channel setup.
        /// </summary>
        private bool[] mceChVisible = new bool[4];
        /// <summary>
        /// Stays 0 when no slot has both a module and chON set, so channel 1 is selected by
        /// default.
        /// </summary>
        private int selectedCH = 0;
        /// <summary>
        /// The three strip arrays run in parallel, so index i always refers to the control, scale
        /// and level bar of the same channel.
        /// </summary>
        DevExpress.XtraGauges.Win.GaugeControl[] stripGauges;
        LinearScaleComponent[] stripGaugeScale;
        LinearScaleLevelComponent[] stripGaugeBar;

        private System.ComponentModel.IContainer components;
        private CircularGauge circularGauge1;
        private ArcScaleComponent arcScaleComponent3;
        private ArcScaleComponent arcScaleComponent4;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private ArcScaleNeedleComponent arcScaleNeedleComponent2;
        private ArcScaleSpindleCapComponent arcScaleSpindleCapComponent1;
        private ArcScaleComponent arcScaleComponent6;
        private DevExpress.XtraGauges.Win.GaugeControl analogGaugeControl1;
        private DevExpress.XtraGauges.Win.GaugeControl digitalTemp1;
        private DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DigitalGauge digitalGauge1;
        private LabelControl lblSecondToggle;
        private ToggleSwitch toggleSecondChannel;
        private LabelComponent labelComponent1;
        private ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private ArcScaleComponent arcScaleComponent5;
        private LabelComponent labelComponent2;
        private ArcScaleComponent arcScaleComponent7;
        private ArcScaleRangeBarComponent arcScaleRangeBarComponent2;
        private DevExpress.XtraGauges.Win.GaugeControl ambientGaugeSet;
        private CircularGauge circularGauge3;
        private LabelComponent ambientGaugeLbl;
        private ArcScaleRangeBarComponent ambientArc;
        private ArcScaleComponent ambientGauge;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeSecondChannel;
        private DigitalGauge digitalGauge2;
        private DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private CircularGauge circularGauge2;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
        private ArcScaleComponent primaryAnalogArc;
        private ArcScaleNeedleComponent OnyxSAnalogNeedle;
        private ArcScaleSpindleCapComponent arcScaleSpindleCapComponent2;
        private ArcScaleMarkerComponent peakMarkerNeedleOnyx;
        private ToggleSwitch togglePeakMarker;
        private LabelControl labelControl1;
        private StyleController thumbStyle;
        private TabPane tabPaneVirtualGauges;
        private TabNavigationPage tabOnyxSGauges;
        private TabNavigationPage tabOnyxMCEGauges;
        private DevExpress.XtraGauges.Win.GaugeControl mceAnalogGauge;
        private CircularGauge circularGauge4;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private ArcScaleComponent mceAnalogDial;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent2;
        private ArcScaleNeedleComponent MCEAnalogNeedle;
        private LabelControl lblAmbientUnits;
        private LabelControl lblCh3Select;
        private LabelControl lblCh2Select;
        private LabelControl lblCh1Select;
        private LabelControl lblCh4Select;
        private DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DigitalGauge digitalGaugeCHDisplay;
        private DigitalBackgroundLayerComponent mceAlarmIndicatorFace;
        private DigitalEffectLayerComponent digitalEffectLayerComponent1;
        private ArcScaleMarkerComponent peakMarkerNeedleMCE;
        private LabelControl lblMCEDigital1;
        private LabelControl lblMCEDigital4;
        private LabelControl lblMCEDigital3;
        private LabelControl lblMCEDigital2;
        private ContextMenuStrip contextMenuVirtualGauge;
        private ToolStripMenuItem logLinearToggle;
        private ToolStripMenuItem extraDigitsCurrent;
        private TabNavigationPage tabStripGauges;
        private DevExpress.XtraGauges.Win.GaugeControl stripGaugeCh1;
        private LinearGauge linearGauge3;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent1;
        private LinearScaleComponent linearScaleComponent1;
        private LinearScaleLevelComponent linearScaleLevelComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl stripGaugeCh4;
        private LinearGauge linearGauge4;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent4;
        private LinearScaleComponent linearScaleComponent4;
        private LinearScaleLevelComponent linearScaleLevelComponent4;
        private DevExpress.XtraGauges.Win.GaugeControl stripGaugeCh2;
        private LinearGauge linearGauge1;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent2;
        private LinearScaleComponent linearScaleComponent2;
        private LinearScaleLevelComponent linearScaleLevelComponent2;
        private DevExpress.XtraGauges.Win.GaugeControl stripGaugeCh3;
        private LinearGauge linearGauge2;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent3;
        private LinearScaleComponent linearScaleComponent3;
        private LinearScaleLevelComponent linearScaleLevelComponent3;
        private LabelControl stripLabel4;
        private LabelControl stripLabel2;
        private LabelControl stripLabel3;
        private LabelControl stripLabel1;
        private Label lblS1Text;
        private Label lblS4Text;
        private Label lblS2Text;
        private Label lblS3Text;


        /// <summary>
        /// The owner passed in is later cast to frmMain to start streaming, so on the connected
        /// path it must be that form; any other type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        public frmGauges(RibbonForm mommy)
        {
            // Must run first, because every later step reads designer-created controls.
            InitializeComponent();
            // Set before the possible early return, so the shared state reports the form as open
            // even when it opened disconnected.
            frmMain.GaugeFormState.formOpen = true;
            Owner = mommy;
            guiTimer = new Timer();
            // 50 ms gives 20 gauge refreshes per second.
            guiTimer.Interval = 50;
            guiTimer.Tick += new EventHandler(updateGauges);
            guiTimer.Start();
            if (frmMain.ComFormState.ActiveConnection == false)
            {
                Text = "Virtual Gauge Panel (Disconnected)";
                // The return skips brush creation, the peak array, the channel arrays, streaming,
                // tab selection and rescaling; nothing after this point runs.
                DisableControls(this);
                return;
            }
            else if (frmMain.ComFormState.ActiveConnection == true)
            {
                // The title shows the connected device's model text followed by its serial text.
                Text = "Virtual Gauge Panel (" + frmMain.PyroDetails.modelText + " " + frmMain.PyroDetails.serialText + ")";
                // The form's context menu is enabled only when a connection is active.
                ContextMenuStrip.Enabled = true;
            }
            blueBrush = new SolidBrushObject(Color.DeepSkyBlue);
            greenBrush = new SolidBrushObject(Color.ForestGreen);
            orangeBrush = new SolidBrushObject(Color.DarkOrange);
            redBrush = new SolidBrushObject(Color.DarkRed);
            blackBrush = new SolidBrushObject(Color.Black);
            skyBlueBrush = new SolidBrushObject(Color.SkyBlue);
            // Dark gray built from RGB 64, 64, 64 with full opacity.
            dimGrayBrush = new SolidBrushObject(Color.FromArgb(64, 64, 64));
            alarmBrush = new SolidBrushObject(Color.OrangeRed);
            peakShader = new StyleShader();
            // -9999 marks each of the four channels as having no recorded peak yet.
            lastPeak = new double[4] { -9999, -9999, -9999, -9999 };

            //set custom label names from config
            lblS1Text.Text = PyroConnect.Properties.Settings.Default.Series1UserLabel;
            // Each of the four strip labels takes its own user-configured series label.
            lblS2Text.Text = PyroConnect.Properties.Settings.Default.Series2UserLabel;
            lblS3Text.Text = PyroConnect.Properties.Settings.Default.Series3UserLabel;
            lblS4Text.Text = PyroConnect.Properties.Settings.Default.Series4UserLabel;

            //MCE
            if ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T))
            {
                // Channel controls are listed in slot order so that index i matches Modules[i],
                // tempMin[i], alarmMin[i] and chON[i].
                mceChLabel = new LabelControl[4] { lblCh1Select, lblCh2Select, lblCh3Select, lblCh4Select };
                mceDigitalGauge = new LabelControl[4] { lblMCEDigital1, lblMCEDigital2, lblMCEDigital3, lblMCEDigital4 };
                mceGaugeMemory = new string[4];

                stripGauges = new DevExpress.XtraGauges.Win.GaugeControl[4]
                    { stripGaugeCh1, stripGaugeCh2, stripGaugeCh3, stripGaugeCh4 };
                stripGaugeScale = new LinearScaleComponent[4] {
                    linearScaleComponent1, linearScaleComponent2,
                    linearScaleComponent3, linearScaleComponent4
                };
                stripGaugeBar = new LinearScaleLevelComponent[4] {
                    linearScaleLevelComponent1, linearScaleLevelComponent2,
                    linearScaleLevelComponent3, linearScaleLevelComponent4
                };

                // Assumes the device arrays Modules, tempMin, tempMax, alarmMin, alarmMax and chON
                // each hold at least four entries.
                for (int i = 0; i < 4; i++)
                {
                    // Matches the strip gauge background to the form so the gauge control blends
                    // in.
                    stripGauges[i].BackColor = this.BackColor;
                    //use MCE module type assignments to determine enabled gauges
                    //only enable gauges for assigned modules that are connected          
                    if (frmMain.PyroDetails.Modules[i] != MCEModuleTypes.moduleNone)
                    {
                        mceChLabel[i].Visible = true;
                        mceDigitalGauge[i].Visible = true;
                        mceChVisible[i] = true;
                        stripGauges[i].Visible = true;

                        // The strip scale spans the sensor's own temperature limits for that slot,
                        // converted from double to float.
                        stripGaugeScale[i].MinValue = (float)frmMain.PyroDetails.tempMin[i];
                        stripGaugeScale[i].MaxValue = (float)frmMain.PyroDetails.tempMax[i];
                        // Ranges[2] is the low alarm band, running from the sensor minimum up to
                        // the low alarm point, clamped so it never starts below the scale. For
                        // example, tempMin 600 with alarmMin 500 gives a band from 600 to 600,
                        // which has zero width; tempMin 600 with alarmMin 700 gives 600 to 700.
                        stripGaugeScale[i].Ranges[2].StartValue = (float)frmMain.PyroDetails.tempMin[i];
                        //limit range display when alarm point is less than sensor asssembly scale limit
                        //set lower alarm scale point and bar limit
                        if ((float)frmMain.PyroDetails.alarmMin[i] < (float)frmMain.PyroDetails.tempMin[i])
                        {
                            stripGaugeScale[i].Ranges[2].EndValue = (float)frmMain.PyroDetails.tempMin[i];
                        }
                        else
                        {
                            stripGaugeScale[i].Ranges[2].EndValue = (float)frmMain.PyroDetails.alarmMin[i];
                        }
                        //set upper alarmpoint and bar limit
                        stripGaugeScale[i].Ranges[0].EndValue = (float)frmMain.PyroDetails.tempMax[i];
                        // Ranges[0] is the high alarm band, running from the high alarm point to
                        // the sensor maximum. For example, tempMax 1600 with alarmMax 1800 starts
                        // the band at 1600, giving zero width; alarmMax 1500 gives 1500 to 1600.
                        if ((float)frmMain.PyroDetails.alarmMax[i] > (float)frmMain.PyroDetails.tempMax[i])
                        {
                            stripGaugeScale[i].Ranges[0].StartValue = (float)frmMain.PyroDetails.tempMax[i];
                        }
                        else
                        {
                            stripGaugeScale[i].Ranges[0].StartValue = (float)frmMain.PyroDetails.alarmMax[i];
                        }

                    }
                    else
                    {
                        // Slots with no module are hidden entirely, along with their strip gauge.
                        mceChLabel[i].Visible = false;
                        mceDigitalGauge[i].Visible = false;
                        mceChVisible[i] = false;
                        stripGauges[i].Visible = false;
                    }
                    //animate the gauges of any modules plugged in and active
                    if (frmMain.PyroDetails.chON[i] || frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED)
                    {
                        mceChLabel[i].Enabled = true;
                        mceDigitalGauge[i].Enabled = true;
                        mceChLabel[i].ForeColor = Color.Black;
                    }
                    else
                    {
                        mceChLabel[i].Enabled = false;
                        mceChLabel[i].ForeColor = Color.Gray;
                        mceDigitalGauge[i].Enabled = false;
                    }
                }
            }

            //when the form is loaded start streaming if not already
            ((frmMain)this.Owner).StartStreaming();

            //select the first enabled channel gauge
            for (int i = 0; i < 4; i++)
            {
                // Picks the lowest slot that has both a module and chON set. For example, with
                // slot 0 empty, slot 1 fitted but off, and slot 2 fitted and on, selectedCH
                // becomes 2.
                if (frmMain.PyroDetails.Modules[i] != MCEModuleTypes.moduleNone)
                {
                    if (frmMain.PyroDetails.chON[i] == true)
                    {
                        selectedCH = i;
                        break;
                    }
                }
            }


            //load the gauges according to the current PyroModel
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
            {
                // For this model only the first page is shown, and the pane is forced to page 0.
                tabOnyxSGauges.PageVisible = true;
                tabOnyxMCEGauges.PageVisible = false;
                tabStripGauges.PageVisible = false;
                tabPaneVirtualGauges.SelectedPageIndex = 0;
            }
            else if ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T))
            {
                // For the multi-channel models the pane reopens on lastTab; the strip-gauge page
                // keeps whatever visibility it already has, since this branch does not change it.
                tabOnyxSGauges.PageVisible = false;
                tabOnyxMCEGauges.PageVisible = true;
                tabPaneVirtualGauges.SelectedPageIndex = lastTab;
                // Applies the channel chosen by the loop above.
                selectMCEGauge(selectedCH);//selects the 1st active channel                
            }
            // Runs for every connected model, including model codes that match neither branch
            // above, using the selected channel index.
            rescaleGauges(true, selectedCH);
        }

        /// <summary>
        /// Gives other code a way to rescale the dial for whichever channel is currently selected;
        /// formInit is passed through unchanged.
        /// </summary>
        public void RescaleVirtualGaugeDial(bool formInit)
        {
            rescaleGauges(formInit, selectedCH);
        }

    }
}
