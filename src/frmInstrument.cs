/*
 * Holds the instrument settings window, which depends on shared static state in frmMain and on the
 * main form instance passed to its constructor. On opening it marks the instrument form as open.
 * If capture is running or there is no active connection, it disables itself and stops there.
 * Otherwise it may reload settings while streaming is paused, then draws them and attaches a dirty
 * tracker that controls the Apply button. The event handlers keep the units gauge, the read-rate
 * display and the ratio-dependent controls in step with the user's choices. Closing clears the
 * open flag again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using IOPort;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace PyroConnect
{
    public partial class frmInstrument : XtraForm
    {
        /// <summary>
        /// Created only at the end of the connected path in the constructor. When the constructor
        /// leaves early through disableForm, this stays null.
        /// </summary>
        private SimpleDirtyTracker _dirtyTracker;

        #region index vars to track user selections of settings
        /// <summary>
        /// Index into rrOpts, moved by readRateSpin_Spin and kept within 0 to rrOpts.Length - 1, so
        /// 0 to 11 here. It is not initialised explicitly, so it starts at 0, which is the "10000"
        /// label.
        /// </summary>
        public int rrIndex;
        public int tCalIndex = 0;
        public int eCalIndex = 0;
        /// <summary>
        /// Four unit labels in a fixed order, so a position here means the same unit wherever it is
        /// used.
        /// </summary>
        public string[] unitsOpts = { "DEG C", "DEG F", "DEG K", "AMPS" };
        /// <summary>
        /// Pairs with rrVals by index: each label equals 1000 divided by the value at the same
        /// position. For example, index 0 is "10000" with 0.1, index 3 is "1000" with 1.0, and
        /// index 11 is "1" with 1000.0. The labels descend while the values ascend, so adding or
        /// removing an entry needs the same change in both arrays.
        /// </summary>
        public string[] rrOpts = { "10000", "5000", "2000", "1000", "500", "200", "100", "50",
            "10", "5", "2", "1" };
        /// <summary>
        /// Twelve values, one for each of the twelve rrOpts labels, in ascending order.
        /// </summary>
        public double[] rrVals = { 0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 100.0, 200.0, 500.0, 1000.0 };
        /// <summary>
        /// Thirteen labels whose text matches the value at the same index in rrValsMC, running from
        /// 0.1 to 2000 with no 50 step. Keep both arrays the same length and order.
        /// </summary>
        public string[] rrOptsMC = { "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "100", "200",
            "500", "1000", "2000" };
        public double[] rrValsMC = { 0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 100.0, 200.0, 500.0,
            1000.0, 2000.0 };
        /// <summary>
        /// Sixteen labels paired by index with rrVals4100T, which add the 25, 50, 250 and 333 steps
        /// that the other lists lack. Any change must be made to both arrays together.
        /// </summary>
        public string[] rrOpts4100T = { "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "25", "50",
            "100", "200", "250", "333", "500", "1000" };
        public double[] rrVals4100T = { 0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 25.0, 50.0, 100.0,
            200.0, 250.0, 333.0, 500.0, 1000.0 };
        /// <summary>
        /// Fifteen labels paired by index with rrValsMXE, extending up to 10000. The string list
        /// and the value list must stay the same length and order.
        /// </summary>
        public string[] rrOptsMXE = { "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "100", "200", "500", "1000",
            "2000", "5000", "10000" };
        public double[] rrValsMXE = { 0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 100.0, 200.0, 500.0, 1000.0,
            2000.0, 5000.0, 10000.0 };
        /// <summary>
        /// Four channel names, listed in channel order.
        /// </summary>
        public string[] tCalChannels = {"Channel 1",
             "Channel 2",
             "Channel 3",
             "Channel 4"};
        /// <summary>
        /// Two names, each covering a pair of channels.
        /// </summary>
        public string[] eCalChannels = {"Pair 1/2","Pair 3/4"};
        #endregion
        /// <summary>
        /// The main form passed into the constructor. It is used to pause and resume streaming
        /// around a settings reload, and it is handed by reference to the EmissCal constructor.
        /// </summary>
        private frmMain myMom;
        private bool cancelBHC;
        private bool calSequenceActive;
        /// <summary>
        /// Created only when the form opens in the connected state. On the disabled path it is left
        /// null.
        /// </summary>
        private EmissCal EMATCHMethods;
        /// <summary>
        /// The decimal separator captured once in the constructor, so a culture change made after
        /// the form opens is not picked up.
        /// </summary>
        private string localSeparator;

        #region Form controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled in the constructor before anything else can change it, then passed by reference
        /// to the dirty tracker on the connected path. On the disabled path it stays off.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ToggleSwitch toggleFilter;
        /// <summary>
        /// Enabled and disabled in the opposite sense to lblESlope and txtESlope by
        /// ratioSwitch_Toggled.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboChannelSel;
        private DevExpress.XtraEditors.LabelControl lblESlope;
        private DevExpress.XtraEditors.TextEdit txtESlope;
        private DevExpress.XtraEditors.LabelControl lblRatio;
        private DevExpress.XtraGauges.Win.GaugeControl rrGauges;
        /// <summary>
        /// Shows rrOpts[rrIndex] as text, and is rewritten on every spin event.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge readRateDisplay;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private DevExpress.XtraEditors.LabelControl lblSerialLock;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ToggleSwitch toggleBinaryOnyx;
        private DevExpress.XtraEditors.ComboBoxEdit comboRelayOnyx;
        private DevExpress.XtraEditors.LabelControl lblAlarm;
        private DevExpress.XtraEditors.LabelControl lblAlarmHigh;
        private DevExpress.XtraEditors.TextEdit txtAlarmLow;
        private DevExpress.XtraEditors.TextEdit txtAlarmHigh;
        private DevExpress.XtraEditors.ComboBoxEdit comboBaud;
        private DevExpress.XtraEditors.ToggleSwitch toggleRS485TermOnyx;
        private DevExpress.XtraEditors.ToggleSwitch toggleRS485Onyx;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SimpleButton btnTempMatch;
        private DevExpress.XtraEditors.LabelControl lblOnyxTargetTemp;
        private DevExpress.XtraEditors.TextEdit txtTempMatch;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblHMSProtocol;
        private DevExpress.XtraEditors.ComboBoxEdit comboNetBaud;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraGauges.Win.GaugeControl netAdapterLEDGroup;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge indicatorNetLink;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent netAdapterLinkLED;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lblWorking;
        private DevExpress.XtraEditors.LabelControl lblWorkingHdr;
        private DevExpress.XtraEditors.LabelControl lblCalDate;
        private DevExpress.XtraEditors.LabelControl lblCalDateHdr;
        private DevExpress.XtraEditors.StyleController settingsStyle;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblStatusHdr;
        private DevExpress.XtraEditors.SpinEdit rrMCSpin;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge readRateDisplayMC;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge unitsGaugeMC;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent5;
        private DevExpress.XtraEditors.LabelControl lblTempRange4;
        private DevExpress.XtraEditors.LabelControl lblTempRange3;
        private DevExpress.XtraEditors.LabelControl lblTempRange2;
        private DevExpress.XtraEditors.LabelControl lblTempRange1;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.TextEdit txtMCIPAddress;
        private DevExpress.XtraEditors.ToggleSwitch toggleMCDHCPSetting;
        private DevExpress.XtraEditors.ToggleSwitch toggleMCEthernetEnable;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.ToggleSwitch toggleEHold;
        private DevExpress.XtraEditors.LabelControl lblMCEHold;
        private DevExpress.XtraEditors.ToggleSwitch toggleStreamAmbientOnyx;
        private DevExpress.XtraEditors.ComboBoxEdit cboMCAnalogOut;
        private DevExpress.XtraEditors.ToggleSwitch toggleEmissFilter;
        private DevExpress.XtraEditors.LabelControl lblEmissFilter;
        private DevExpress.XtraEditors.SpinEdit rrSpin;
        private DevExpress.XtraEditors.ToggleSwitch toggleDigitalMC;
        private DevExpress.XtraEditors.ComboBoxEdit cboTempPrecision;
        private DevExpress.XtraEditors.SimpleButton btnBurble;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManagerBurble;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btnBurbleMCE;
        private DevExpress.XtraEditors.SimpleButton btnZeroCal;
        private DevExpress.XtraEditors.SpinEdit spinTCal;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtTcalMCE;
        private DevExpress.XtraEditors.SimpleButton btnTCalMCE;
        private DevExpress.XtraEditors.LabelControl lblMCETargetTemp;
        private DevExpress.XtraEditors.LabelControl lblTCALChan;
        private DevExpress.XtraEditors.LabelControl lblEnableECAT;
        private DevExpress.XtraEditors.ToggleSwitch toggleEtherCATEnable;
        private DevExpress.XtraEditors.LabelControl lblECATVersion;
        private DevExpress.XtraEditors.LabelControl lblECatVersionHdr;
        private DevExpress.XtraEditors.LabelControl lblECATStation;
        private DevExpress.XtraEditors.LabelControl lblMXEBaud;
        private DevExpress.XtraEditors.ComboBoxEdit cboBaudRS232;
        private DevExpress.XtraEditors.ToggleSwitch toggleStreamAmbient;
        private DevExpress.XtraEditors.LabelControl lblStreamAmbient;
        private DevExpress.XtraEditors.ToggleSwitch toggleBinaryRS232Data;
        private DevExpress.XtraEditors.ToggleSwitch toggleAutoStream;
        private DevExpress.XtraEditors.ComboBoxEdit cboMXEReflectPrecision;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ToggleSwitch toggleNetAdapterEnable;
        private DevExpress.XtraEditors.TextEdit txtHMSIPAddress;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGauges.Win.GaugeControl netAdapterCommsGroup;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent netAdapterCommStatus;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraTab.XtraTabControl tabControlPyroSettings;
        private DevExpress.XtraTab.XtraTabPage tabPageOnyxMeasurement;
        private DevExpress.XtraTab.XtraTabPage tabPageOnyxAnalogSerial;
        private DevExpress.XtraTab.XtraTabPage tabPageOnyxNetwork;
        private DevExpress.XtraTab.XtraTabPage tabPageAboutPyro;
        private DevExpress.XtraTab.XtraTabPage tabPageMeasurement;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGauges.Win.GaugeControl iSetGauges;
        /// <summary>
        /// Its text is set from the selected item's Value in radioGroup1_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge unitsGauge;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraEditors.RadioGroup radioUnits;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTrans;
        private DevExpress.XtraEditors.TextEdit txtSensor1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtEmiss2;
        private DevExpress.XtraEditors.TextEdit txtEmiss1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LabelControl lblAlarmLow;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LabelControl lblOnyxBaud;
        private DevExpress.XtraEditors.LabelControl lblOnyxRS485Term;
        private DevExpress.XtraEditors.LabelControl lblOnyxSerialType;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LabelControl lblAnalogLow;
        private DevExpress.XtraEditors.TextEdit txtAnalogHigh;
        private DevExpress.XtraEditors.TextEdit txtAnalogLow;
        private DevExpress.XtraEditors.LabelControl lblAnalogHigh;
        private DevExpress.XtraEditors.LabelControl lblAnalogType;
        private DevExpress.XtraEditors.ComboBoxEdit comboAnalogMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.LabelControl lblDigitalFilterDetail;
        private System.Windows.Forms.Label lblDigitalFilterHdr;
        private DevExpress.XtraBars.Navigation.NavigationPane navOR4000Inputs;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageMCCh1;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmHigh1;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmLow1;
        private DevExpress.XtraEditors.LabelControl lblMCRelayHigh1;
        private DevExpress.XtraEditors.LabelControl lblMCRelayMin1;
        private DevExpress.XtraEditors.LabelControl lblCustFact1;
        private DevExpress.XtraEditors.TextEdit txtMCCust1;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ToggleSwitch toggleMCEnableCh1;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogHigh1;
        private DevExpress.XtraEditors.TextEdit txtMCEmiss1;
        private DevExpress.XtraEditors.TextEdit txtMCSensor1;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogLow1;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageMCCh2;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmHigh2;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmLow2;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl lblCustFact2;
        private DevExpress.XtraEditors.TextEdit txtMCCust2;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.ToggleSwitch toggleMCEnableCh2;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogHigh2;
        private DevExpress.XtraEditors.TextEdit txtMCEmiss2;
        private DevExpress.XtraEditors.TextEdit txtMCSensor2;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogLow2;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageMCCh3;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmHigh3;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmLow3;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl lblCustFact3;
        private DevExpress.XtraEditors.TextEdit txtMCCust3;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl lblSensFact3;
        private DevExpress.XtraEditors.ToggleSwitch toggleMCEnableCh3;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogHigh3;
        private DevExpress.XtraEditors.TextEdit txtMCEmiss3;
        private DevExpress.XtraEditors.TextEdit txtMCSensor3;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogLow3;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageMCCh4;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmHigh4;
        private DevExpress.XtraEditors.TextEdit txtMCAlarmLow4;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl lblCustFact4;
        private DevExpress.XtraEditors.TextEdit txtMCCust4;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ToggleSwitch toggleMCEnableCh4;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogHigh4;
        private DevExpress.XtraEditors.TextEdit txtMCEmiss4;
        private DevExpress.XtraEditors.TextEdit txtMCSensor4;
        private DevExpress.XtraEditors.TextEdit txtMCAnalogLow4;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraTab.XtraTabPage tabPageEmissomter;
        private DevExpress.XtraEditors.ToggleSwitch toggleEComp;
        private DevExpress.XtraEditors.LabelControl lblMCEComp;
        private DevExpress.XtraEditors.LabelControl lblMCEmissEnable;
        private DevExpress.XtraEditors.LabelControl lblMCEFormat;
        private DevExpress.XtraEditors.ToggleSwitch toggleEFormat;
        private DevExpress.XtraEditors.ToggleSwitch toggleEnableEmiss;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraTab.XtraTabPage tabPageSerialPort;
        private DevExpress.XtraTab.XtraTabPage tabPageEthernet;
        private DevExpress.XtraEditors.LabelControl lblMXEReflectPrec;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl lblBinaryRS232Data;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblECATSettingsHdr;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraTab.XtraTabPage tabPageCalibration;
        private DevExpress.XtraEditors.LabelControl lblZeroCalInstructions;
        private System.Windows.Forms.Label lblHdrZeroCal;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.LabelControl lblAboutChCount;
        private DevExpress.XtraEditors.LabelControl lblAboutChannelsHdr;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.LabelControl lblRange4Hdr;
        private DevExpress.XtraEditors.LabelControl lblRange3Hdr;
        private DevExpress.XtraEditors.LabelControl lblRange2Hdr;
        private DevExpress.XtraEditors.LabelControl lblRange1Hdr;
        private DevExpress.XtraEditors.LabelControl lblVersionHdr;
        private DevExpress.XtraEditors.LabelControl lblSerialHdr;
        private DevExpress.XtraEditors.LabelControl lblModelHdr;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.SimpleButton btnCopyAboutInfo;
        private DevExpress.XtraEditors.LabelControl lblETargetHdr;
        private DevExpress.XtraEditors.SimpleButton btnEMATCH;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit txtEMATCH;
        private DevExpress.XtraEditors.LabelControl lblScalerHdr;
        private DevExpress.XtraEditors.LabelControl lblExistingEScale;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.LabelControl lblExistingBHC;
        private DevExpress.XtraEditors.SimpleButton btnMeasureBHC;
        private DevExpress.XtraEditors.LabelControl lblECalChannels;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.SpinEdit spinECal;
        private DevExpress.XtraEditors.ToggleSwitch toggleAutostreamOnyx;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LabelControl lblRS485TermHdr;
        private DevExpress.XtraEditors.LabelControl lblSerialTypeHdr;
        private DevExpress.XtraEditors.ToggleSwitch toggleRS485Termination;
        private DevExpress.XtraEditors.ToggleSwitch toggleRS485Mode;
        private DevExpress.XtraEditors.RadioGroup radioUnitSelect;
        private DevExpress.XtraEditors.TextEdit txtSubnetMask;
        private DevExpress.XtraEditors.TextEdit txtDefGateway;
        private System.Windows.Forms.TextBox txtECATStation;
        private DevExpress.XtraEditors.SimpleButton btnReloadSettings;
        #endregion

        public frmInstrument(frmMain mommy)
        {
            // Must run first, because every control touched below, starting with btnApply, is
            // created here.
            InitializeComponent();

            // get the current computer's local decimal separator for parsing to strings from double
            var cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Uses the currency decimal separator of the culture on the constructing thread.
            localSeparator = cultureInfo.NumberFormat.CurrencyDecimalSeparator;
            myMom = mommy;
            // Set before the early return below, so the shared flag is true even when the form
            // opens disabled. frmInstrument_FormClosing resets it.
            frmMain.InstFormState.formOpen = true;
            btnApply.Enabled = false;
            // Either condition alone is enough: an active capture, or no active connection. In
            // that case disableForm runs and the constructor returns without creating EmissCal,
            // reloading, drawing settings or creating the dirty tracker.
            if (frmMain.CaptureOn || !frmMain.ComFormState.ActiveConnection)
            {
                disableForm();
                return;
            } else
            {
                //populate the emissometer calibration class
                EMATCHMethods = new EmissCal(ref myMom);
            }
            // The reload happens only when the shared flag asks for it. Streaming on the main form
            // is stopped before loadPyrometerSettings and started again after it, and the flag is
            // then cleared so the next opening skips the reload unless the flag is set again.
            if (frmMain.InstFormState.reloadSettings)
            {
                myMom.StopStreaming();
                loadPyrometerSettings();
                myMom.StartStreaming();
                frmMain.InstFormState.reloadSettings = false;
            }
            // Runs whether or not a reload took place, so it draws from whatever settings are
            // currently held.
            drawPyrometerSettings();

            // Built only after drawPyrometerSettings has filled the controls, and marked clean
            // straight away. The drawn values are the state the tracker starts from, with Apply
            // still disabled.
            _dirtyTracker = new SimpleDirtyTracker(this, ref btnApply);
            _dirtyTracker.SetAsClean();
        }

        #region Inst Form Management
        /// <summary>
        /// Clears the shared open flag whatever the reason for closing, including the Cancel
        /// button, which only calls Close.
        /// </summary>
        private void frmInstrument_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.InstFormState.formOpen = false;
        }

        /// <summary>
        /// Casts the sender to RadioGroup, uses SelectedIndex to pick an item, and casts that
        /// item's Value to string. It therefore expects a real selection whose value is a string.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup _sender = sender as RadioGroup;
            unitsGauge.Text = (string)_sender.Properties.Items[_sender.SelectedIndex].Value;
            // Sets the first four entries of the shared userStep array to -100 after each units
            // change. The loop bound of 4 is fixed, not taken from the array length.
            for (int i = 0; i < 4; i++)
            {
                frmMain.GaugeFormState.userStep[i] = -100;
            }
        }

        /// <summary>
        /// Moves rrIndex by one and stops at both ends. For example, spinning up at index 11 leaves
        /// it at 11 and shows "1", and spinning down at index 0 leaves it at 0 and shows "10000".
        /// Spinning up moves toward smaller labels in rrOpts, which are larger rrVals values. Only
        /// rrOpts is used here, not the MC, 4100T or MXE lists.
        /// </summary>
        private void readRateSpin_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            if (e.IsSpinUp)
            {
                // rrOpts.Count() - 1 is 11, the last valid index.
                if (rrIndex < rrOpts.Count() - 1)
                {
                    rrIndex++;
                }
            }
            else
            {
                if (rrIndex > 0)
                {
                    rrIndex--;
                }
            }
            // Runs even when the index did not move at a limit, so the display always matches
            // rrOpts[rrIndex].
            readRateDisplay.Text = rrOpts[rrIndex];
        }
        /// <summary>
        /// The cast throws if the sender is not a ToggleSwitch. When the switch is on, the slope
        /// label and text box are enabled and the channel combo is disabled; when it is off, the
        /// reverse applies.
        /// </summary>
        private void ratioSwitch_Toggled(object sender, EventArgs e)
        {
            ToggleSwitch _sender = (ToggleSwitch)sender;
            lblESlope.Enabled = _sender.IsOn;
            txtESlope.Enabled = _sender.IsOn;
            comboChannelSel.Enabled = !_sender.IsOn;
        }

        /// <summary>
        /// Closes without applying anything, so edits the dirty tracker has flagged are dropped.
        /// The closing handler then clears the open flag.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
