namespace PyroConnect
{
    partial class frmInstrument
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstrument));
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblWorking = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkingHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblCalDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCalDateHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblTCALChan = new DevExpress.XtraEditors.LabelControl();
            this.spinTCal = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtTcalMCE = new DevExpress.XtraEditors.TextEdit();
            this.btnTCalMCE = new DevExpress.XtraEditors.SimpleButton();
            this.lblMCETargetTemp = new DevExpress.XtraEditors.LabelControl();
            this.btnZeroCal = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnBurbleMCE = new DevExpress.XtraEditors.SimpleButton();
            this.lblTempRange4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTempRange3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTempRange2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTempRange1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.toggleEmissFilter = new DevExpress.XtraEditors.ToggleSwitch();
            this.settingsStyle = new DevExpress.XtraEditors.StyleController(this.components);
            this.lblEmissFilter = new DevExpress.XtraEditors.LabelControl();
            this.toggleEHold = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblMCEHold = new DevExpress.XtraEditors.LabelControl();
            this.toggleDigitalMC = new DevExpress.XtraEditors.ToggleSwitch();
            this.cboMCAnalogOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMXEReflectPrecision = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblMXEBaud = new DevExpress.XtraEditors.LabelControl();
            this.cboBaudRS232 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toggleStreamAmbient = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblStreamAmbient = new DevExpress.XtraEditors.LabelControl();
            this.toggleBinaryRS232Data = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleAutoStream = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblECATVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblECatVersionHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblECATStation = new DevExpress.XtraEditors.LabelControl();
            this.lblEnableECAT = new DevExpress.XtraEditors.LabelControl();
            this.toggleEtherCATEnable = new DevExpress.XtraEditors.ToggleSwitch();
            this.cboTempPrecision = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toggleMCEthernetEnable = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.toggleMCDHCPSetting = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtMCIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.btnBurble = new DevExpress.XtraEditors.SimpleButton();
            this.txtTempMatch = new DevExpress.XtraEditors.TextEdit();
            this.btnTempMatch = new DevExpress.XtraEditors.SimpleButton();
            this.lblOnyxTargetTemp = new DevExpress.XtraEditors.LabelControl();
            this.netAdapterCommsGroup = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.netAdapterCommStatus = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtHMSIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.toggleNetAdapterEnable = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.netAdapterLEDGroup = new DevExpress.XtraGauges.Win.GaugeControl();
            this.indicatorNetLink = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.netAdapterLinkLED = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.comboNetBaud = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblHMSProtocol = new DevExpress.XtraEditors.LabelControl();
            this.rrMCSpin = new DevExpress.XtraEditors.SpinEdit();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.unitsGaugeMC = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent5 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.readRateDisplayMC = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent6 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.rrSpin = new DevExpress.XtraEditors.SpinEdit();
            this.rrGauges = new DevExpress.XtraGauges.Win.GaugeControl();
            this.readRateDisplay = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.lblRatio = new DevExpress.XtraEditors.LabelControl();
            this.txtESlope = new DevExpress.XtraEditors.TextEdit();
            this.lblESlope = new DevExpress.XtraEditors.LabelControl();
            this.comboChannelSel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toggleFilter = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleStreamAmbientOnyx = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleBinaryOnyx = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarm = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmHigh = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmLow = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmHigh = new DevExpress.XtraEditors.LabelControl();
            this.comboRelayOnyx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toggleRS485Onyx = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleRS485TermOnyx = new DevExpress.XtraEditors.ToggleSwitch();
            this.comboBaud = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialLock = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManagerBurble = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitFormLoad), true, true);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.tabControlPyroSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageOnyxMeasurement = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTrans = new DevExpress.XtraEditors.TextEdit();
            this.txtSensor1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmiss2 = new DevExpress.XtraEditors.TextEdit();
            this.txtEmiss1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.iSetGauges = new DevExpress.XtraGauges.Win.GaugeControl();
            this.unitsGauge = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.radioUnits = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageOnyxAnalogSerial = new DevExpress.XtraTab.XtraTabPage();
            this.toggleAutostreamOnyx = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblAlarmLow = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new System.Windows.Forms.Label();
            this.lblOnyxBaud = new DevExpress.XtraEditors.LabelControl();
            this.lblOnyxRS485Term = new DevExpress.XtraEditors.LabelControl();
            this.lblOnyxSerialType = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAnalogLow = new DevExpress.XtraEditors.LabelControl();
            this.txtAnalogHigh = new DevExpress.XtraEditors.TextEdit();
            this.txtAnalogLow = new DevExpress.XtraEditors.TextEdit();
            this.lblAnalogHigh = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalogType = new DevExpress.XtraEditors.LabelControl();
            this.comboAnalogMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageOnyxNetwork = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new System.Windows.Forms.Label();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPageMeasurement = new DevExpress.XtraTab.XtraTabPage();
            this.radioUnitSelect = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDigitalFilterDetail = new DevExpress.XtraEditors.LabelControl();
            this.lblDigitalFilterHdr = new System.Windows.Forms.Label();
            this.navOR4000Inputs = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navPageMCCh1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCAlarmHigh1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAlarmLow1 = new DevExpress.XtraEditors.TextEdit();
            this.lblMCRelayHigh1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMCRelayMin1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustFact1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCCust1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.toggleMCEnableCh1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtMCAnalogHigh1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCEmiss1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCSensor1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAnalogLow1 = new DevExpress.XtraEditors.TextEdit();
            this.navPageMCCh2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCAlarmHigh2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAlarmLow2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustFact2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCCust2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.toggleMCEnableCh2 = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtMCAnalogHigh2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCEmiss2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCSensor2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAnalogLow2 = new DevExpress.XtraEditors.TextEdit();
            this.navPageMCCh3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCAlarmHigh3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAlarmLow3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustFact3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCCust3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.lblSensFact3 = new DevExpress.XtraEditors.LabelControl();
            this.toggleMCEnableCh3 = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtMCAnalogHigh3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCEmiss3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCSensor3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAnalogLow3 = new DevExpress.XtraEditors.TextEdit();
            this.navPageMCCh4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCAlarmHigh4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAlarmLow4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustFact4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCCust4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.toggleMCEnableCh4 = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtMCAnalogHigh4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCEmiss4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCSensor4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMCAnalogLow4 = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPageEmissomter = new DevExpress.XtraTab.XtraTabPage();
            this.lblETargetHdr = new DevExpress.XtraEditors.LabelControl();
            this.btnEMATCH = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMATCH = new DevExpress.XtraEditors.TextEdit();
            this.lblScalerHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblExistingEScale = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new System.Windows.Forms.Label();
            this.lblExistingBHC = new DevExpress.XtraEditors.LabelControl();
            this.btnMeasureBHC = new DevExpress.XtraEditors.SimpleButton();
            this.lblECalChannels = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.spinECal = new DevExpress.XtraEditors.SpinEdit();
            this.toggleEComp = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblMCEComp = new DevExpress.XtraEditors.LabelControl();
            this.lblMCEmissEnable = new DevExpress.XtraEditors.LabelControl();
            this.lblMCEFormat = new DevExpress.XtraEditors.LabelControl();
            this.toggleEFormat = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleEnableEmiss = new DevExpress.XtraEditors.ToggleSwitch();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPageSerialPort = new DevExpress.XtraTab.XtraTabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.lblRS485TermHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialTypeHdr = new DevExpress.XtraEditors.LabelControl();
            this.toggleRS485Termination = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleRS485Mode = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblMXEReflectPrec = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.lblBinaryRS232Data = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPageEthernet = new DevExpress.XtraTab.XtraTabPage();
            this.txtECATStation = new System.Windows.Forms.TextBox();
            this.txtDefGateway = new DevExpress.XtraEditors.TextEdit();
            this.txtSubnetMask = new DevExpress.XtraEditors.TextEdit();
            this.lblECATSettingsHdr = new System.Windows.Forms.Label();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPageCalibration = new DevExpress.XtraTab.XtraTabPage();
            this.lblZeroCalInstructions = new DevExpress.XtraEditors.LabelControl();
            this.lblHdrZeroCal = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPageAboutPyro = new DevExpress.XtraTab.XtraTabPage();
            this.btnCopyAboutInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblAboutChCount = new DevExpress.XtraEditors.LabelControl();
            this.lblAboutChannelsHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.lblRange4Hdr = new DevExpress.XtraEditors.LabelControl();
            this.lblRange3Hdr = new DevExpress.XtraEditors.LabelControl();
            this.lblRange2Hdr = new DevExpress.XtraEditors.LabelControl();
            this.lblRange1Hdr = new DevExpress.XtraEditors.LabelControl();
            this.lblVersionHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblModelHdr = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new System.Windows.Forms.Label();
            this.btnReloadSettings = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTCal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTcalMCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEmissFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEHold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleDigitalMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMCAnalogOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMXEReflectPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRS232.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleStreamAmbient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleBinaryRS232Data.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleAutoStream.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEtherCATEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTempPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMCEthernetEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMCDHCPSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempMatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAdapterCommStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHMSIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleNetAdapterEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorNetLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAdapterLinkLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNetBaud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rrMCSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGaugeMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRateDisplayMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rrSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readRateDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtESlope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboChannelSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleStreamAmbientOnyx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleBinaryOnyx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRelayOnyx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRS485Onyx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRS485TermOnyx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPyroSettings)).BeginInit();
            this.tabControlPyroSettings.SuspendLayout();
            this.tabPageOnyxMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmiss2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmiss1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioUnits.Properties)).BeginInit();
            this.tabPageOnyxAnalogSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleAutostreamOnyx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalogHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalogLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAnalogMode.Properties)).BeginInit();
            this.tabPageOnyxNetwork.SuspendLayout();
            this.tabPageMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioUnitSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navOR4000Inputs)).BeginInit();
            this.navOR4000Inputs.SuspendLayout();
            this.navPageMCCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmHigh1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmLow1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCCust1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMCEnableCh1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogHigh1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCEmiss1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCSensor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogLow1.Properties)).BeginInit();
            this.navPageMCCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmHigh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmLow2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCCust2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMCEnableCh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogHigh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCEmiss2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCSensor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogLow2.Properties)).BeginInit();
            this.navPageMCCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmHigh3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmLow3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCCust3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMCEnableCh3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogHigh3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCEmiss3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCSensor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogLow3.Properties)).BeginInit();
            this.navPageMCCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmHigh4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAlarmLow4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCCust4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMCEnableCh4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogHigh4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCEmiss4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCSensor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCAnalogLow4.Properties)).BeginInit();
            this.tabPageEmissomter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMATCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinECal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleEnableEmiss.Properties)).BeginInit();
            this.tabPageSerialPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRS485Termination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRS485Mode.Properties)).BeginInit();
            this.tabPageEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubnetMask.Properties)).BeginInit();
            this.tabPageCalibration.SuspendLayout();
            this.tabPageAboutPyro.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Appearance.BackColor = System.Drawing.Color.White;
            this.btnApply.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnApply.Appearance.Options.UseBackColor = true;
            this.btnApply.Appearance.Options.UseFont = true;
            this.btnApply.Enabled = false;
            this.btnApply.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.ImageOptions.Image")));
            this.btnApply.Location = new System.Drawing.Point(569, 701);
            this.btnApply.LookAndFeel.SkinName = "The Bezier";
            this.btnApply.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnApply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(132, 28);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "Apply";
            this.btnApply.ToolTip = "Click to write settings to pyrometer";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent1.Name = "bg1";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // digitalGauge1
            // 
            this.digitalGauge1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#0FFF5000");
            this.digitalGauge1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#FF5000");
            this.digitalGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent3});
            this.digitalGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 92, 37);
            this.digitalGauge1.DigitCount = 5;
            this.digitalGauge1.Name = "digitalGauge1";
            this.digitalGauge1.Text = "00,000";
            // 
            // digitalBackgroundLayerComponent3
            // 
            this.digitalBackgroundLayerComponent3.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent3.Name = "bg1";
            this.digitalBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent3.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(708, 701);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(132, 28);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Done";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblStatus.Location = new System.Drawing.Point(164, 270);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(128, 17);
            this.lblStatus.TabIndex = 36;
            // 
            // lblStatusHdr
            // 
            this.lblStatusHdr.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatusHdr.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblStatusHdr.Appearance.Options.UseFont = true;
            this.lblStatusHdr.Appearance.Options.UseForeColor = true;
            this.lblStatusHdr.Location = new System.Drawing.Point(28, 270);
            this.lblStatusHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStatusHdr.Name = "lblStatusHdr";
            this.lblStatusHdr.Size = new System.Drawing.Size(38, 17);
            this.lblStatusHdr.TabIndex = 35;
            this.lblStatusHdr.Text = "Status";
            // 
            // lblWorking
            // 
            this.lblWorking.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblWorking.Appearance.Options.UseFont = true;
            this.lblWorking.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWorking.Location = new System.Drawing.Point(164, 248);
            this.lblWorking.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblWorking.Name = "lblWorking";
            this.lblWorking.Size = new System.Drawing.Size(128, 18);
            this.lblWorking.TabIndex = 34;
            // 
            // lblWorkingHdr
            // 
            this.lblWorkingHdr.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWorkingHdr.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblWorkingHdr.Appearance.Options.UseFont = true;
            this.lblWorkingHdr.Appearance.Options.UseForeColor = true;
            this.lblWorkingHdr.Location = new System.Drawing.Point(28, 248);
            this.lblWorkingHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblWorkingHdr.Name = "lblWorkingHdr";
            this.lblWorkingHdr.Size = new System.Drawing.Size(107, 17);
            this.lblWorkingHdr.TabIndex = 33;
            this.lblWorkingHdr.Text = "Working Distance";
            // 
            // lblCalDate
            // 
            this.lblCalDate.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblCalDate.Appearance.Options.UseFont = true;
            this.lblCalDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCalDate.Location = new System.Drawing.Point(164, 223);
            this.lblCalDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCalDate.Name = "lblCalDate";
            this.lblCalDate.Size = new System.Drawing.Size(128, 21);
            this.lblCalDate.TabIndex = 32;
            // 
            // lblCalDateHdr
            // 
            this.lblCalDateHdr.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCalDateHdr.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblCalDateHdr.Appearance.Options.UseFont = true;
            this.lblCalDateHdr.Appearance.Options.UseForeColor = true;
            this.lblCalDateHdr.Location = new System.Drawing.Point(28, 227);
            this.lblCalDateHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCalDateHdr.Name = "lblCalDateHdr";
            this.lblCalDateHdr.Size = new System.Drawing.Size(50, 17);
            this.lblCalDateHdr.TabIndex = 31;
            this.lblCalDateHdr.Text = "Cal Date";
            // 
            // lblTCALChan
            // 
            this.lblTCALChan.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblTCALChan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTCALChan.Appearance.Options.UseFont = true;
            this.lblTCALChan.Appearance.Options.UseForeColor = true;
            this.lblTCALChan.Location = new System.Drawing.Point(28, 105);
            this.lblTCALChan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTCALChan.Name = "lblTCALChan";
            this.lblTCALChan.Size = new System.Drawing.Size(57, 17);
            this.lblTCALChan.TabIndex = 92;
            this.lblTCALChan.Text = "Channel 1";
            // 
            // spinTCal
            // 
            this.spinTCal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTCal.Location = new System.Drawing.Point(28, 128);
            this.spinTCal.Name = "spinTCal";
            this.spinTCal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spinTCal.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.spinTCal.Properties.Appearance.Options.UseBackColor = true;
            this.spinTCal.Properties.Appearance.Options.UseFont = true;
            this.spinTCal.Properties.AutoHeight = false;
            this.spinTCal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTCal.Properties.IsFloatValue = false;
            this.spinTCal.Properties.LookAndFeel.SkinName = "VS2010";
            this.spinTCal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spinTCal.Properties.Mask.EditMask = "N00";
            this.spinTCal.Properties.MaxLength = 1;
            this.spinTCal.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinTCal.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinTCal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinTCal.Size = new System.Drawing.Size(54, 24);
            this.spinTCal.TabIndex = 91;
            this.spinTCal.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinTCal_Spin);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Segoe UI Semilight", 9.75F);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl25.Location = new System.Drawing.Point(28, 52);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(538, 49);
            this.labelControl25.TabIndex = 62;
            this.labelControl25.Text = "Ensure the pyrometer is focused  on a stabilized light source or blackbody furnac" +
    "e prior to \r\ninitiating a calibration.\r\n\r\n";
            // 
            // txtTcalMCE
            // 
            this.txtTcalMCE.EditValue = "1000";
            this.txtTcalMCE.EnterMoveNextControl = true;
            this.txtTcalMCE.Location = new System.Drawing.Point(28, 193);
            this.txtTcalMCE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTcalMCE.Name = "txtTcalMCE";
            this.txtTcalMCE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtTcalMCE.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtTcalMCE.Properties.Appearance.Options.UseBackColor = true;
            this.txtTcalMCE.Properties.Appearance.Options.UseFont = true;
            this.txtTcalMCE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTcalMCE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTcalMCE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTcalMCE.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTcalMCE.Properties.MaskSettings.Set("mask", "d");
            this.txtTcalMCE.Size = new System.Drawing.Size(82, 24);
            this.txtTcalMCE.TabIndex = 63;
            this.txtTcalMCE.ToolTip = "Set the target temperature.  The pyrometer will calibrate to this temperature.";
            this.txtTcalMCE.Validated += new System.EventHandler(this.txtTcalMCE_Validated);
            // 
            // btnTCalMCE
            // 
            this.btnTCalMCE.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnTCalMCE.Appearance.Options.UseFont = true;
            this.btnTCalMCE.Location = new System.Drawing.Point(27, 242);
            this.btnTCalMCE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTCalMCE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTCalMCE.Name = "btnTCalMCE";
            this.btnTCalMCE.Size = new System.Drawing.Size(120, 26);
            this.btnTCalMCE.TabIndex = 65;
            this.btnTCalMCE.Text = "Temperature Cal";
            this.btnTCalMCE.ToolTip = "Click to calibrate the pyrometer to the target temperature.";
            this.btnTCalMCE.Click += new System.EventHandler(this.btnTempMatch_Click);
            // 
            // lblMCETargetTemp
            // 
            this.lblMCETargetTemp.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblMCETargetTemp.Appearance.Options.UseFont = true;
            this.lblMCETargetTemp.Location = new System.Drawing.Point(28, 171);
            this.lblMCETargetTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblMCETargetTemp.Name = "lblMCETargetTemp";
            this.lblMCETargetTemp.Size = new System.Drawing.Size(64, 17);
            this.lblMCETargetTemp.TabIndex = 64;
            this.lblMCETargetTemp.Text = "Target (ºC)";
            // 
            // btnZeroCal
            // 
            this.btnZeroCal.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnZeroCal.Appearance.Options.UseFont = true;
            this.btnZeroCal.Location = new System.Drawing.Point(28, 560);
            this.btnZeroCal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZeroCal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnZeroCal.Name = "btnZeroCal";
            this.btnZeroCal.Size = new System.Drawing.Size(120, 26);
            this.btnZeroCal.TabIndex = 66;
            this.btnZeroCal.Text = "Zero Cal";
            this.btnZeroCal.ToolTip = "Click to remove electrical offset.  Does NOT require optical shutter.";
            this.btnZeroCal.Click += new System.EventHandler(this.btnZeroCal_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Semilight", 9.75F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.Location = new System.Drawing.Point(28, 334);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(579, 50);
            this.labelControl14.TabIndex = 62;
            this.labelControl14.Text = "Ensure the pyrometer is shuttered  or capped so that no light can be sensed.  The" +
    " dark offset\r\ncalibration will measure  a baseline reading used to optimize lo" +
    "w temperature performance.\r\n\r\n";
            // 
            // btnBurbleMCE
            // 
            this.btnBurbleMCE.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnBurbleMCE.Appearance.Options.UseFont = true;
            this.btnBurbleMCE.Location = new System.Drawing.Point(27, 399);
            this.btnBurbleMCE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBurbleMCE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBurbleMCE.Name = "btnBurbleMCE";
            this.btnBurbleMCE.Size = new System.Drawing.Size(120, 26);
            this.btnBurbleMCE.TabIndex = 65;
            this.btnBurbleMCE.Text = "Dark Offset Cal";
            this.btnBurbleMCE.ToolTip = "Click to perform dark offset calibration";
            this.btnBurbleMCE.Click += new System.EventHandler(this.btnBurbleMCE_Click);
            // 
            // lblTempRange4
            // 
            this.lblTempRange4.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblTempRange4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTempRange4.Appearance.Options.UseFont = true;
            this.lblTempRange4.Appearance.Options.UseForeColor = true;
            this.lblTempRange4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTempRange4.LineColor = System.Drawing.Color.Transparent;
            this.lblTempRange4.Location = new System.Drawing.Point(164, 202);
            this.lblTempRange4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTempRange4.Name = "lblTempRange4";
            this.lblTempRange4.Size = new System.Drawing.Size(209, 17);
            this.lblTempRange4.TabIndex = 34;
            // 
            // lblTempRange3
            // 
            this.lblTempRange3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblTempRange3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTempRange3.Appearance.Options.UseFont = true;
            this.lblTempRange3.Appearance.Options.UseForeColor = true;
            this.lblTempRange3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTempRange3.LineColor = System.Drawing.Color.Transparent;
            this.lblTempRange3.Location = new System.Drawing.Point(164, 181);
            this.lblTempRange3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTempRange3.Name = "lblTempRange3";
            this.lblTempRange3.Size = new System.Drawing.Size(209, 17);
            this.lblTempRange3.TabIndex = 33;
            // 
            // lblTempRange2
            // 
            this.lblTempRange2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblTempRange2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTempRange2.Appearance.Options.UseFont = true;
            this.lblTempRange2.Appearance.Options.UseForeColor = true;
            this.lblTempRange2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTempRange2.LineColor = System.Drawing.Color.Transparent;
            this.lblTempRange2.Location = new System.Drawing.Point(164, 160);
            this.lblTempRange2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTempRange2.Name = "lblTempRange2";
            this.lblTempRange2.Size = new System.Drawing.Size(209, 17);
            this.lblTempRange2.TabIndex = 30;
            // 
            // lblTempRange1
            // 
            this.lblTempRange1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblTempRange1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTempRange1.Appearance.Options.UseFont = true;
            this.lblTempRange1.Appearance.Options.UseForeColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
