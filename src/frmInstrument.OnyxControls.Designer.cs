using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;

namespace PyroConnect
{
    public partial class frmInstrument : DevExpress.XtraEditors.XtraForm

    {
        // These fields repeat frmInstrument.cs's control fields (the two repositoryItemImageComboBox fields are unused).
#if false
        /// <summary>
        /// Four lamp states are added in order, so StateIndex runs 0 to 3; it starts at 2, the
        /// third shape.
        /// </summary>
        private DevExpress.XtraGauges.Core.Model.StateIndicator netAdapterLinkLED;
        /// <summary>
        /// Typing is disabled, so only 115200 or 625000 can be chosen.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboNetBaud;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblHMSProtocol;
        /// <summary>
        /// The text is hidden, so the value changes only through the spin buttons, which raise
        /// rrMCSpin_Spin.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit rrMCSpin;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge unitsGaugeMC;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge readRateDisplayMC;
        private DevExpress.XtraEditors.SpinEdit rrSpin;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.GaugeControl rrGauges;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge readRateDisplay;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private DevExpress.XtraEditors.LabelControl lblRatio;
        /// <summary>
        /// Starts disabled at 1.0000 with a four-decimal numeric mask.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtESlope;
        private DevExpress.XtraEditors.LabelControl lblESlope;
        /// <summary>
        /// Items run Ratio, Single1, Single2, so anything reading SelectedIndex depends on this
        /// order.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboChannelSel;
        private DevExpress.XtraEditors.ToggleSwitch toggleFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxNetwork;
        private DevExpress.XtraEditors.ToggleSwitch toggleStreamAmbientOnyx;
        /// <summary>
        /// Starts On; the tooltip ties On to binary format with 8 data bits and no parity.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch toggleBinaryOnyx;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblAlarm;
        /// <summary>
        /// Integer-only mask; the high limit defaults to 1000 and the low to 100.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAlarmHigh;
        private DevExpress.XtraEditors.TextEdit txtAlarmLow;
        private DevExpress.XtraEditors.LabelControl lblAlarmHigh;
        private DevExpress.XtraEditors.ComboBoxEdit comboRelayOnyx;
        private DevExpress.XtraEditors.ToggleSwitch toggleRS485Onyx;
        private DevExpress.XtraEditors.ToggleSwitch toggleRS485TermOnyx;
        private DevExpress.XtraEditors.ComboBoxEdit comboBaud;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblSerialLock;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManagerBurble;
        /// <summary>
        /// Starts disabled, so no setting can be edited until something enables it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlPyroSettings;
        private DevExpress.XtraTab.XtraTabPage tabPageOnyxMeasurement;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTrans;
        private DevExpress.XtraEditors.TextEdit txtSensor1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtEmiss2;
#endif

        /// <summary>
        /// Only sets properties on controls it never creates, so every field used here must already
        /// be constructed or a NullReferenceException follows.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstrument));
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            // 
            // netAdapterLinkLED
            // 
            this.netAdapterLinkLED.Name = "stateIndicatorComponent1";
            this.netAdapterLinkLED.Size = new System.Drawing.SizeF(200F, 200F);
            this.netAdapterLinkLED.StateIndex = 2;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState3.Name = "State3";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState4.Name = "State4";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.netAdapterLinkLED.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});
            // 
            // comboNetBaud
            // 
            this.comboNetBaud.Location = new System.Drawing.Point(185, 449);
            this.comboNetBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboNetBaud.Name = "comboNetBaud";
            this.comboNetBaud.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboNetBaud.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboNetBaud.Properties.Appearance.Options.UseBackColor = true;
            this.comboNetBaud.Properties.Appearance.Options.UseFont = true;
            this.comboNetBaud.Properties.Appearance.Options.UseTextOptions = true;
            this.comboNetBaud.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboNetBaud.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboNetBaud.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboNetBaud.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.comboNetBaud.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboNetBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboNetBaud.Properties.DropDownRows = 4;
            this.comboNetBaud.Properties.Items.AddRange(new object[] {
            "115200",
            "625000"});
            this.comboNetBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboNetBaud.Size = new System.Drawing.Size(81, 24);
            this.comboNetBaud.TabIndex = 56;
            this.comboNetBaud.ToolTip = "Set the serial baud rate";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(28, 592);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(112, 17);
            this.labelControl23.TabIndex = 66;
            this.labelControl23.Text = "IP or node address";
            // 
            // lblHMSProtocol
            // 
            this.lblHMSProtocol.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHMSProtocol.Appearance.Options.UseFont = true;
            this.lblHMSProtocol.Location = new System.Drawing.Point(185, 560);
            this.lblHMSProtocol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHMSProtocol.Name = "lblHMSProtocol";
            this.lblHMSProtocol.Size = new System.Drawing.Size(68, 17);
            this.lblHMSProtocol.TabIndex = 60;
            this.lblHMSProtocol.Text = "No Module";
            // 
            // rrMCSpin
            // 
            this.rrMCSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rrMCSpin.Location = new System.Drawing.Point(103, 128);
            this.rrMCSpin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rrMCSpin.Name = "rrMCSpin";
            this.rrMCSpin.Properties.AutoHeight = false;
            this.rrMCSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rrMCSpin.Properties.LookAndFeel.SkinName = "Metropolis";
            this.rrMCSpin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rrMCSpin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rrMCSpin.Size = new System.Drawing.Size(22, 38);
            this.rrMCSpin.TabIndex = 149;
            this.rrMCSpin.ToolTip = "Click to adjust read rate";
            this.rrMCSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.rrMCSpin_Spin);
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Enabled = false;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.unitsGaugeMC});
            this.gaugeControl1.Location = new System.Drawing.Point(30, 50);
            this.gaugeControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(74, 28);
            this.gaugeControl1.TabIndex = 83;
            // 
            // unitsGaugeMC
            // 
            this.unitsGaugeMC.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.unitsGaugeMC.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:LightBlue");
            this.unitsGaugeMC.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent5});
            this.unitsGaugeMC.Bounds = new System.Drawing.Rectangle(6, 0, 64, 28);
            this.unitsGaugeMC.DigitCount = 5;
            this.unitsGaugeMC.Name = "unitsGaugeMC";
            this.unitsGaugeMC.Text = "-----";
            // 
            // digitalBackgroundLayerComponent5
            // 
            this.digitalBackgroundLayerComponent5.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent5.Name = "bg1";
            this.digitalBackgroundLayerComponent5.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style19;
            this.digitalBackgroundLayerComponent5.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent5.ZOrder = 1000;
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.AutoLayout = false;
            this.gaugeControl2.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl2.Enabled = false;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.readRateDisplayMC});
            this.gaugeControl2.Location = new System.Drawing.Point(23, 129);
            this.gaugeControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(80, 40);
            this.gaugeControl2.TabIndex = 85;
            // 
            // readRateDisplayMC
            // 
            this.readRateDisplayMC.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.readRateDisplayMC.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:LightBlue");
            this.readRateDisplayMC.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent6});
            this.readRateDisplayMC.Bounds = new System.Drawing.Rectangle(6, 6, 76, 23);
            this.readRateDisplayMC.DigitCount = 5;
            this.readRateDisplayMC.Name = "readRateDisplayMC";
            this.readRateDisplayMC.Text = "-----";
            // 
            // digitalBackgroundLayerComponent6
            // 
            this.digitalBackgroundLayerComponent6.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent6.Name = "bg1";
            this.digitalBackgroundLayerComponent6.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style19;
            this.digitalBackgroundLayerComponent6.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent6.ZOrder = 1000;
            // 
            // rrSpin
            // 
            this.rrSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rrSpin.Location = new System.Drawing.Point(112, 153);
            this.rrSpin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rrSpin.Name = "rrSpin";
            this.rrSpin.Properties.AutoHeight = false;
            this.rrSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rrSpin.Properties.LookAndFeel.SkinName = "Metropolis";
            this.rrSpin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rrSpin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rrSpin.Size = new System.Drawing.Size(22, 38);
            this.rrSpin.TabIndex = 87;
            this.rrSpin.ToolTip = "Click to adjust read rate.  Lower number means faster output.";
            this.rrSpin.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.rrSpin_Spin);
            // 
            // rrGauges
            // 
            this.rrGauges.AutoLayout = false;
            this.rrGauges.BackColor = System.Drawing.Color.Transparent;
            this.rrGauges.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rrGauges.Enabled = false;
            this.rrGauges.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.readRateDisplay});
            this.rrGauges.Location = new System.Drawing.Point(18, 151);
            this.rrGauges.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rrGauges.Name = "rrGauges";
            this.rrGauges.Size = new System.Drawing.Size(98, 47);
            this.rrGauges.TabIndex = 24;
            // 
            // readRateDisplay
            // 
            this.readRateDisplay.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.readRateDisplay.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:LightBlue");
            this.readRateDisplay.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent4});
            this.readRateDisplay.Bounds = new System.Drawing.Rectangle(6, 6, 89, 28);
            this.readRateDisplay.DigitCount = 5;
            this.readRateDisplay.Name = "readRateDisplay";
            this.readRateDisplay.Text = "-----";
            // 
            // digitalBackgroundLayerComponent4
            // 
            this.digitalBackgroundLayerComponent4.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent4.Name = "bg1";
            this.digitalBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style19;
            this.digitalBackgroundLayerComponent4.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // lblRatio
            // 
            this.lblRatio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRatio.Appearance.Options.UseFont = true;
            this.lblRatio.Location = new System.Drawing.Point(28, 254);
            this.lblRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(72, 17);
            this.lblRatio.TabIndex = 46;
            this.lblRatio.Text = "Mode select";
            // 
            // txtESlope
            // 
            this.txtESlope.EditValue = "1.0000";
            this.txtESlope.Enabled = false;
            this.txtESlope.EnterMoveNextControl = true;
            this.txtESlope.Location = new System.Drawing.Point(157, 288);
            this.txtESlope.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtESlope.Name = "txtESlope";
            this.txtESlope.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtESlope.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtESlope.Properties.Appearance.Options.UseBackColor = true;
            this.txtESlope.Properties.Appearance.Options.UseFont = true;
            this.txtESlope.Properties.Appearance.Options.UseTextOptions = true;
            this.txtESlope.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtESlope.Properties.Mask.EditMask = "n4";
            this.txtESlope.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtESlope.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtESlope.Size = new System.Drawing.Size(77, 24);
            this.txtESlope.TabIndex = 48;
            this.txtESlope.ToolTip = "Set the ratio factor scaler";
            this.txtESlope.Validated += new System.EventHandler(this.txtESlope_Validated);
            // 
            // lblESlope
            // 
            this.lblESlope.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblESlope.Appearance.Options.UseFont = true;
            this.lblESlope.Enabled = false;
            this.lblESlope.Location = new System.Drawing.Point(28, 291);
            this.lblESlope.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblESlope.Name = "lblESlope";
            this.lblESlope.Size = new System.Drawing.Size(45, 17);
            this.lblESlope.TabIndex = 47;
            this.lblESlope.Text = "E-Slope";
            // 
            // comboChannelSel
            // 
            this.comboChannelSel.Location = new System.Drawing.Point(157, 251);
            this.comboChannelSel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboChannelSel.Name = "comboChannelSel";
            this.comboChannelSel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboChannelSel.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboChannelSel.Properties.Appearance.Options.UseBackColor = true;
            this.comboChannelSel.Properties.Appearance.Options.UseFont = true;
            this.comboChannelSel.Properties.Appearance.Options.UseTextOptions = true;
            this.comboChannelSel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboChannelSel.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboChannelSel.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboChannelSel.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.comboChannelSel.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboChannelSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboChannelSel.Properties.DropDownRows = 3;
            this.comboChannelSel.Properties.Items.AddRange(new object[] {
            "Ratio",
            "Single1",
            "Single2"});
            this.comboChannelSel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboChannelSel.Size = new System.Drawing.Size(77, 24);
            this.comboChannelSel.TabIndex = 49;
            this.comboChannelSel.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.comboChannelSel.SelectedIndexChanged += new System.EventHandler(this.comboChannelSel_SelectedIndexChanged);
            // 
            // toggleFilter
            // 
            this.toggleFilter.Location = new System.Drawing.Point(28, 400);
            this.toggleFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleFilter.Name = "toggleFilter";
            this.toggleFilter.Properties.AllowThumbAnimation = false;
            this.toggleFilter.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleFilter.Properties.Appearance.Options.UseFont = true;
            this.toggleFilter.Properties.OffText = "Off";
            this.toggleFilter.Properties.OnText = "On";
            this.toggleFilter.Size = new System.Drawing.Size(100, 26);
            this.toggleFilter.StyleController = this.settingsStyle;
            this.toggleFilter.TabIndex = 51;
            this.toggleFilter.ToolTip = "Toggle to enable or disable digital filter.";
            // 
            // toggleStreamAmbientOnyx
            // 
            this.toggleStreamAmbientOnyx.Location = new System.Drawing.Point(27, 503);
            this.toggleStreamAmbientOnyx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleStreamAmbientOnyx.Name = "toggleStreamAmbientOnyx";
            this.toggleStreamAmbientOnyx.Properties.AllowThumbAnimation = false;
            this.toggleStreamAmbientOnyx.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleStreamAmbientOnyx.Properties.Appearance.Options.UseFont = true;
            this.toggleStreamAmbientOnyx.Properties.OffText = "Off";
            this.toggleStreamAmbientOnyx.Properties.OnText = "On";
            this.toggleStreamAmbientOnyx.Size = new System.Drawing.Size(99, 26);
            this.toggleStreamAmbientOnyx.StyleController = this.settingsStyle;
            this.toggleStreamAmbientOnyx.TabIndex = 72;
            this.toggleStreamAmbientOnyx.ToolTip = "Toggle to include the internal pyrometer temperature in the data stream";
            // 
            // toggleBinaryOnyx
            // 
            this.toggleBinaryOnyx.EditValue = true;
            this.toggleBinaryOnyx.Location = new System.Drawing.Point(28, 400);
            this.toggleBinaryOnyx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleBinaryOnyx.Name = "toggleBinaryOnyx";
            this.toggleBinaryOnyx.Properties.AllowThumbAnimation = false;
            this.toggleBinaryOnyx.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleBinaryOnyx.Properties.Appearance.Options.UseFont = true;
            this.toggleBinaryOnyx.Properties.OffText = "Off";
            this.toggleBinaryOnyx.Properties.OnText = "On";
            this.toggleBinaryOnyx.Size = new System.Drawing.Size(99, 26);
            this.toggleBinaryOnyx.StyleController = this.settingsStyle;
            this.toggleBinaryOnyx.TabIndex = 67;
            this.toggleBinaryOnyx.ToolTip = "Toggle to select binary data format with no parity and 8 data bits or ASCII format with even parity with 7 data bits";
            this.toggleBinaryOnyx.Toggled += new System.EventHandler(this.toggleBinary_Toggled);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(27, 432);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(161, 17);
            this.labelControl17.TabIndex = 70;
            this.labelControl17.Text = "Autostream data on startup";
            // 
            // lblAlarm
            // 
            this.lblAlarm.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarm.Appearance.Options.UseFont = true;
            this.lblAlarm.Location = new System.Drawing.Point(28, 574);
            this.lblAlarm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(92, 17);
            this.lblAlarm.TabIndex = 64;
            this.lblAlarm.Text = "Alarm condition";
            // 
            // txtAlarmHigh
            // 
            this.txtAlarmHigh.EditValue = "1000";
            this.txtAlarmHigh.EnterMoveNextControl = true;
            this.txtAlarmHigh.Location = new System.Drawing.Point(167, 599);
            this.txtAlarmHigh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAlarmHigh.Name = "txtAlarmHigh";
            this.txtAlarmHigh.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtAlarmHigh.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlarmHigh.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlarmHigh.Properties.Appearance.Options.UseFont = true;
            this.txtAlarmHigh.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlarmHigh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAlarmHigh.Properties.Mask.EditMask = "d";
            this.txtAlarmHigh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAlarmHigh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlarmHigh.Size = new System.Drawing.Size(75, 24);
            this.txtAlarmHigh.TabIndex = 58;
            this.txtAlarmHigh.ToolTip = "Set the limit for the over temperature alarm";
            // 
            // txtAlarmLow
            // 
            this.txtAlarmLow.EditValue = "100";
            this.txtAlarmLow.EnterMoveNextControl = true;
            this.txtAlarmLow.Location = new System.Drawing.Point(167, 627);
            this.txtAlarmLow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAlarmLow.Name = "txtAlarmLow";
            this.txtAlarmLow.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtAlarmLow.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlarmLow.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlarmLow.Properties.Appearance.Options.UseFont = true;
            this.txtAlarmLow.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlarmLow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAlarmLow.Properties.Mask.EditMask = "d";
            this.txtAlarmLow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAlarmLow.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlarmLow.Size = new System.Drawing.Size(75, 24);
            this.txtAlarmLow.TabIndex = 60;
            this.txtAlarmLow.ToolTip = "Set the limit for the under temperature alarm";
            // 
            // lblAlarmHigh
            // 
            this.lblAlarmHigh.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmHigh.Appearance.Options.UseFont = true;
            this.lblAlarmHigh.Location = new System.Drawing.Point(28, 602);
            this.lblAlarmHigh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAlarmHigh.Name = "lblAlarmHigh";
            this.lblAlarmHigh.Size = new System.Drawing.Size(133, 17);
            this.lblAlarmHigh.TabIndex = 62;
            this.lblAlarmHigh.Text = "Alarm high trigger (ºC)";
            // 
            // comboRelayOnyx
            // 
            this.comboRelayOnyx.Location = new System.Drawing.Point(166, 571);
            this.comboRelayOnyx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboRelayOnyx.Name = "comboRelayOnyx";
            this.comboRelayOnyx.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboRelayOnyx.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboRelayOnyx.Properties.Appearance.Options.UseBackColor = true;
            this.comboRelayOnyx.Properties.Appearance.Options.UseFont = true;
            this.comboRelayOnyx.Properties.Appearance.Options.UseTextOptions = true;
            this.comboRelayOnyx.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboRelayOnyx.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboRelayOnyx.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboRelayOnyx.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.comboRelayOnyx.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboRelayOnyx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRelayOnyx.Properties.DropDownRows = 4;
            this.comboRelayOnyx.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Over",
            "Under",
            "Both"});
            this.comboRelayOnyx.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboRelayOnyx.Size = new System.Drawing.Size(76, 24);
            this.comboRelayOnyx.TabIndex = 57;
            this.comboRelayOnyx.ToolTip = "Set the alarm trigger condition";
            // 
            // toggleRS485Onyx
            // 
            this.toggleRS485Onyx.Location = new System.Drawing.Point(28, 244);
            this.toggleRS485Onyx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleRS485Onyx.Name = "toggleRS485Onyx";
            this.toggleRS485Onyx.Properties.AllowThumbAnimation = false;
            this.toggleRS485Onyx.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleRS485Onyx.Properties.Appearance.Options.UseFont = true;
            this.toggleRS485Onyx.Properties.OffText = "RS232";
            this.toggleRS485Onyx.Properties.OnText = "RS485";
            this.toggleRS485Onyx.Size = new System.Drawing.Size(113, 26);
            this.toggleRS485Onyx.StyleController = this.settingsStyle;
            this.toggleRS485Onyx.TabIndex = 61;
            this.toggleRS485Onyx.ToolTip = "Toggle to set the serial port network type";
            this.toggleRS485Onyx.Toggled += new System.EventHandler(this.toggleRS485_Toggled_1);
            // 
            // toggleRS485TermOnyx
            // 
            this.toggleRS485TermOnyx.Location = new System.Drawing.Point(28, 300);
            this.toggleRS485TermOnyx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleRS485TermOnyx.Name = "toggleRS485TermOnyx";
            this.toggleRS485TermOnyx.Properties.AllowThumbAnimation = false;
            this.toggleRS485TermOnyx.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleRS485TermOnyx.Properties.Appearance.Options.UseFont = true;
            this.toggleRS485TermOnyx.Properties.OffText = "Off";
            this.toggleRS485TermOnyx.Properties.OnText = "On";
            this.toggleRS485TermOnyx.Size = new System.Drawing.Size(99, 26);
            this.toggleRS485TermOnyx.StyleController = this.settingsStyle;
            this.toggleRS485TermOnyx.TabIndex = 63;
            this.toggleRS485TermOnyx.ToolTip = "Toggle to enable or disable the internal termination resistor (For RS485 only)";
            // 
            // comboBaud
            // 
            this.comboBaud.Location = new System.Drawing.Point(166, 182);
            this.comboBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBaud.Name = "comboBaud";
            this.comboBaud.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboBaud.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBaud.Properties.Appearance.Options.UseBackColor = true;
            this.comboBaud.Properties.Appearance.Options.UseFont = true;
            this.comboBaud.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBaud.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBaud.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBaud.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBaud.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.comboBaud.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBaud.Properties.DropDownRows = 6;
            this.comboBaud.Properties.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBaud.Size = new System.Drawing.Size(72, 24);
            this.comboBaud.TabIndex = 65;
            this.comboBaud.ToolTip = "Set the serial baud rate";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(27, 50);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(531, 39);
            this.labelControl22.TabIndex = 62;
            this.labelControl22.Text = "Ensure the pyrometer is focused  on a stabilized light source or blackbody furnace prior\r\nto initiating a calibration\r\n";
            // 
            // lblSerialLock
            // 
            this.lblSerialLock.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialLock.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblSerialLock.Appearance.Options.UseFont = true;
            this.lblSerialLock.Appearance.Options.UseForeColor = true;
            this.lblSerialLock.Location = new System.Drawing.Point(149, 664);
            this.lblSerialLock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSerialLock.Name = "lblSerialLock";
            this.lblSerialLock.Size = new System.Drawing.Size(365, 17);
            this.lblSerialLock.TabIndex = 71;
            this.lblSerialLock.Text = "Some serial settings disabled when connected via serial port";
            this.lblSerialLock.Visible = false;
            // 
            // splashScreenManagerBurble
            // 
            this.splashScreenManagerBurble.ClosingDelay = 500;
            // 
            // tabControlPyroSettings
            // 
            this.tabControlPyroSettings.Enabled = false;
            this.tabControlPyroSettings.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControlPyroSettings.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlPyroSettings.Location = new System.Drawing.Point(8, 2);
            this.tabControlPyroSettings.Name = "tabControlPyroSettings";
            this.tabControlPyroSettings.SelectedTabPage = this.tabPageOnyxMeasurement;
            this.tabControlPyroSettings.Size = new System.Drawing.Size(832, 694);
            this.tabControlPyroSettings.TabIndex = 72;
            this.tabControlPyroSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageOnyxMeasurement,
            this.tabPageOnyxAnalogSerial,
            this.tabPageOnyxNetwork,
            this.tabPageMeasurement,
            this.tabPageEmissomter,
            this.tabPageSerialPort,
            this.tabPageEthernet,
            this.tabPageCalibration,
            this.tabPageAboutPyro});
            this.tabControlPyroSettings.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.tabControlPyroSettings_Selected);
            // 
            // tabPageOnyxMeasurement
            // 
            this.tabPageOnyxMeasurement.Appearance.Header.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageOnyxMeasurement.Appearance.Header.Options.UseFont = true;
            this.tabPageOnyxMeasurement.Controls.Add(this.labelControl3);
            this.tabPageOnyxMeasurement.Controls.Add(this.labelControl2);
            this.tabPageOnyxMeasurement.Controls.Add(this.txtTrans);
            this.tabPageOnyxMeasurement.Controls.Add(this.txtSensor1);
            this.tabPageOnyxMeasurement.Controls.Add(this.labelControl21);
            this.tabPageOnyxMeasurement.Controls.Add(this.txtEmiss2);
            this.tabPageOnyxMeasurement.Controls.Add(this.txtEmiss1);
            this.tabPageOnyxMeasurement.Controls.Add(this.labelControl4);
            this.tabPageOnyxMeasurement.Controls.Add(this.labelControl39);
            this.tabPageOnyxMeasurement.Controls.Add(this.label5);
            this.tabPageOnyxMeasurement.Controls.Add(this.label4);
            this.tabPageOnyxMeasurement.Controls.Add(this.toggleFilter);
            this.tabPageOnyxMeasurement.Controls.Add(this.lblRatio);
            this.tabPageOnyxMeasurement.Controls.Add(this.txtESlope);
            this.tabPageOnyxMeasurement.Controls.Add(this.label3);
            this.tabPageOnyxMeasurement.Controls.Add(this.lblESlope);
            this.tabPageOnyxMeasurement.Controls.Add(this.rrSpin);
            this.tabPageOnyxMeasurement.Controls.Add(this.comboChannelSel);
            this.tabPageOnyxMeasurement.Controls.Add(this.label2);
            this.tabPageOnyxMeasurement.Controls.Add(this.rrGauges);
            this.tabPageOnyxMeasurement.Controls.Add(this.iSetGauges);
            this.tabPageOnyxMeasurement.Controls.Add(this.radioUnits);
            this.tabPageOnyxMeasurement.Controls.Add(this.label1);
            this.tabPageOnyxMeasurement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageOnyxMeasurement.ImageOptions.Image")));
            this.tabPageOnyxMeasurement.Name = "tabPageOnyxMeasurement";
            this.tabPageOnyxMeasurement.Size = new System.Drawing.Size(652, 692);
            this.tabPageOnyxMeasurement.TabPageWidth = 140;
            this.tabPageOnyxMeasurement.Text = " Measurement";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(28, 503);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 17);
            this.labelControl3.TabIndex = 92;
            this.labelControl3.Text = "Emiss 1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(28, 592);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 17);
            this.labelControl2.TabIndex = 96;
            this.labelControl2.Text = "Sensor";
            // 
            // txtTrans
            // 
            this.txtTrans.EditValue = "1.0000";
            this.txtTrans.EnterMoveNextControl = true;
            this.txtTrans.Location = new System.Drawing.Point(157, 561);
            this.txtTrans.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrans.Name = "txtTrans";
            this.txtTrans.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtTrans.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrans.Properties.Appearance.Options.UseBackColor = true;
            this.txtTrans.Properties.Appearance.Options.UseFont = true;
            this.txtTrans.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTrans.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTrans.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTrans.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTrans.Properties.MaskSettings.Set("mask", "f4");
            this.txtTrans.Size = new System.Drawing.Size(77, 24);
            this.txtTrans.TabIndex = 99;
            this.txtTrans.ToolTip = "Set the window transmittance factor from 0.05 to 1.000 (typical is 1.000)";
            this.txtTrans.Validated += new System.EventHandler(this.txtTrans_Validated);
            // 
            // txtSensor1
            // 
            this.txtSensor1.EditValue = "1.0000";
            this.txtSensor1.EnterMoveNextControl = true;
            this.txtSensor1.Location = new System.Drawing.Point(157, 589);
            this.txtSensor1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSensor1.Name = "txtSensor1";
            this.txtSensor1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtSensor1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSensor1.Properties.Appearance.Options.UseBackColor = true;
            this.txtSensor1.Properties.Appearance.Options.UseFont = true;
            this.txtSensor1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSensor1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSensor1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSensor1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSensor1.Properties.MaskSettings.Set("mask", "f4");
            this.txtSensor1.Size = new System.Drawing.Size(77, 24);
            this.txtSensor1.TabIndex = 97;
            this.txtSensor1.ToolTip = "Set the fiber optic cable sensor factor (for fiber cable configurations only)";
            this.txtSensor1.Validated += new System.EventHandler(this.txtSensor1_Validated);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(28, 564);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(81, 17);
            this.labelControl21.TabIndex = 98;
            this.labelControl21.Text = "Transmittance";
            // 
            // txtEmiss2
            // 
            this.txtEmiss2.EditValue = "1.0000";
            this.txtEmiss2.EnterMoveNextControl = true;
            this.txtEmiss2.Location = new System.Drawing.Point(157, 531);
            this.txtEmiss2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEmiss2.Name = "txtEmiss2";
            this.txtEmiss2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmiss2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmiss2.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmiss2.Properties.Appearance.Options.UseFont = true;
        }
    }
}
