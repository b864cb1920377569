using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Win.Gauges.Single;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.State;

namespace PyroConnect
{
    public partial class frmInstrument : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only sets properties and wires handlers, so every control used here must already exist,
        /// or this throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart2()
        {
			this.lblTempRange1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTempRange1.LineColor = System.Drawing.Color.Transparent;
			this.lblTempRange1.Location = new System.Drawing.Point(164, 138);
			this.lblTempRange1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblTempRange1.Name = "lblTempRange1";
			this.lblTempRange1.Size = new System.Drawing.Size(209, 17);
			this.lblTempRange1.TabIndex = 28;
			// 
			// lblVersion
			// 
			this.lblVersion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblVersion.Appearance.Options.UseFont = true;
			this.lblVersion.Appearance.Options.UseForeColor = true;
			this.lblVersion.Appearance.Options.UseTextOptions = true;
			this.lblVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblVersion.LineColor = System.Drawing.Color.Transparent;
			this.lblVersion.Location = new System.Drawing.Point(164, 96);
			this.lblVersion.Margin = new System.Windows.Forms.Padding(3,2,3,2);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(321, 16);
			this.lblVersion.TabIndex = 26;
			// 
			// lblSerial
			// 
			this.lblSerial.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblSerial.Appearance.Options.UseFont = true;
			this.lblSerial.Appearance.Options.UseForeColor = true;
			this.lblSerial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblSerial.LineColor = System.Drawing.Color.Transparent;
			this.lblSerial.Location = new System.Drawing.Point(164, 75);
			this.lblSerial.Margin = new System.Windows.Forms.Padding(3,2,3,2);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(262, 17);
			this.lblSerial.TabIndex = 24;
			// 
			// toggleEmissFilter
			// 
			this.toggleEmissFilter.EditValue = true;
			this.toggleEmissFilter.Location = new System.Drawing.Point(28, 298);
			this.toggleEmissFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleEmissFilter.Name = "toggleEmissFilter";
			this.toggleEmissFilter.Properties.AllowThumbAnimation = false;
			this.toggleEmissFilter.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleEmissFilter.Properties.Appearance.Options.UseFont = true;
			this.toggleEmissFilter.Properties.OffText = "Off";
			this.toggleEmissFilter.Properties.OnText = "On";
			this.toggleEmissFilter.Size = new System.Drawing.Size(98, 26);
			this.toggleEmissFilter.StyleController = this.settingsStyle;
			this.toggleEmissFilter.TabIndex = 156;
			this.toggleEmissFilter.ToolTip = "Toggle to enable or disable emissivity filter";
			//
			// settingsStyle
			//
			this.settingsStyle.LookAndFeel.SkinName = "Metropolis";
			this.settingsStyle.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// lblEmissFilter
			// 
			this.lblEmissFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmissFilter.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmissFilter.Appearance.Options.UseFont = true;
			this.lblEmissFilter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEmissFilter.Location = new System.Drawing.Point(28, 274);
			this.lblEmissFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblEmissFilter.Name = "lblEmissFilter";
			this.lblEmissFilter.Size = new System.Drawing.Size(200, 22);
			this.lblEmissFilter.TabIndex = 146;
			this.lblEmissFilter.Text = "Digitaly filter emissivity reading";
			// 
			// toggleEHold
			// 
			this.toggleEHold.EditValue = true;
			this.toggleEHold.Location = new System.Drawing.Point(28, 244);
			this.toggleEHold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleEHold.Name = "toggleEHold";
			this.toggleEHold.Properties.AllowThumbAnimation = false;
			this.toggleEHold.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleEHold.Properties.Appearance.Options.UseFont = true;
			this.toggleEHold.Properties.OffText = "Previous";
			this.toggleEHold.Properties.OnText = "Fixed";
			this.toggleEHold.Size = new System.Drawing.Size(132, 26);
			this.toggleEHold.StyleController = this.settingsStyle;
			this.toggleEHold.TabIndex = 155;
			this.toggleEHold.ToolTip = "Toggle to set the behavior when EHOLD condition occurs";
			// 
			// lblMCEHold
			// 
			this.lblMCEHold.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMCEHold.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMCEHold.Appearance.Options.UseFont = true;
			this.lblMCEHold.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMCEHold.Location = new System.Drawing.Point(28, 222);
			this.lblMCEHold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblMCEHold.Name = "lblMCEHold";
			this.lblMCEHold.Size = new System.Drawing.Size(132, 22);
			this.lblMCEHold.TabIndex = 144;
			this.lblMCEHold.Text = "EHOLD behavior";
			// 
			// toggleDigitalMC
			// 
			this.toggleDigitalMC.Location = new System.Drawing.Point(29, 609);
			this.toggleDigitalMC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleDigitalMC.Name = "toggleDigitalMC";
			this.toggleDigitalMC.Properties.AllowThumbAnimation = false;
			this.toggleDigitalMC.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleDigitalMC.Properties.Appearance.Options.UseFont = true;
			this.toggleDigitalMC.Properties.OffText = "Off";
			this.toggleDigitalMC.Properties.OnText = "On";
			this.toggleDigitalMC.Size = new System.Drawing.Size(100, 26);
			this.toggleDigitalMC.StyleController = this.settingsStyle;
			this.toggleDigitalMC.TabIndex = 151;
			this.toggleDigitalMC.ToolTip = "Toggle to enable or disable digital filter.";
			//
			// cboMCAnalogOut
			// 
			this.cboMCAnalogOut.Location = new System.Drawing.Point(30, 491);
			this.cboMCAnalogOut.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cboMCAnalogOut.Name = "cboMCAnalogOut";
			this.cboMCAnalogOut.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.cboMCAnalogOut.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMCAnalogOut.Properties.Appearance.Options.UseBackColor = true;
			this.cboMCAnalogOut.Properties.Appearance.Options.UseFont = true;
			this.cboMCAnalogOut.Properties.Appearance.Options.UseTextOptions = true;
			this.cboMCAnalogOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboMCAnalogOut.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMCAnalogOut.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cboMCAnalogOut.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.cboMCAnalogOut.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboMCAnalogOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboMCAnalogOut.Properties.DropDownRows = 4;
			this.cboMCAnalogOut.Properties.Items.AddRange(new object[] {
            "Disabled",
            "0 - 10V",
            "4 - 20mA"});
			this.cboMCAnalogOut.Properties.LookAndFeel.SkinName = "Metropolis";
			this.cboMCAnalogOut.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cboMCAnalogOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboMCAnalogOut.Size = new System.Drawing.Size(88, 24);
			this.cboMCAnalogOut.TabIndex = 150;
			this.cboMCAnalogOut.ToolTip = "Set the analog output mode";
			//
			// cboMXEReflectPrecision
			//
			this.cboMXEReflectPrecision.Location = new System.Drawing.Point(27, 566);
			this.cboMXEReflectPrecision.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cboMXEReflectPrecision.Name = "cboMXEReflectPrecision";
			this.cboMXEReflectPrecision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.cboMXEReflectPrecision.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMXEReflectPrecision.Properties.Appearance.Options.UseBackColor = true;
			this.cboMXEReflectPrecision.Properties.Appearance.Options.UseFont = true;
			this.cboMXEReflectPrecision.Properties.Appearance.Options.UseTextOptions = true;
			this.cboMXEReflectPrecision.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboMXEReflectPrecision.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMXEReflectPrecision.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cboMXEReflectPrecision.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.cboMXEReflectPrecision.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboMXEReflectPrecision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboMXEReflectPrecision.Properties.DropDownRows = 3;
			this.cboMXEReflectPrecision.Properties.Items.AddRange(new object[] {
            "2 digits",
            "3 digits",
            "4 digits"});
			this.cboMXEReflectPrecision.Properties.LookAndFeel.SkinName = "Metropolis";
			this.cboMXEReflectPrecision.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cboMXEReflectPrecision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboMXEReflectPrecision.Size = new System.Drawing.Size(74, 24);
			this.cboMXEReflectPrecision.TabIndex = 155;
			this.cboMXEReflectPrecision.ToolTip = "Set the precision for reflectance output";
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl24.Appearance.Options.UseFont = true;
			this.labelControl24.Location = new System.Drawing.Point(27, 485);
			this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(200, 17);
			this.labelControl24.TabIndex = 152;
			this.labelControl24.Text = "Decimal precision for temperature";
			// 
			// lblMXEBaud
			// 
			this.lblMXEBaud.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMXEBaud.Appearance.Options.UseFont = true;
			this.lblMXEBaud.Location = new System.Drawing.Point(27, 49);
			this.lblMXEBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblMXEBaud.Name = "lblMXEBaud";
			this.lblMXEBaud.Size = new System.Drawing.Size(56, 17);
			this.lblMXEBaud.TabIndex = 79;
			this.lblMXEBaud.Text = "Baud rate";
			//
			// cboBaudRS232
			//
			this.cboBaudRS232.Location = new System.Drawing.Point(27, 70);
			this.cboBaudRS232.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cboBaudRS232.Name = "cboBaudRS232";
			this.cboBaudRS232.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.cboBaudRS232.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboBaudRS232.Properties.Appearance.Options.UseBackColor = true;
			this.cboBaudRS232.Properties.Appearance.Options.UseFont = true;
			this.cboBaudRS232.Properties.Appearance.Options.UseTextOptions = true;
			this.cboBaudRS232.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboBaudRS232.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboBaudRS232.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cboBaudRS232.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.cboBaudRS232.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboBaudRS232.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBaudRS232.Properties.DropDownRows = 6;
			this.cboBaudRS232.Properties.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
			this.cboBaudRS232.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboBaudRS232.Size = new System.Drawing.Size(72, 24);
			this.cboBaudRS232.TabIndex = 80;
			this.cboBaudRS232.ToolTip = "Set the serial baud rate";
			//
			// toggleStreamAmbient
			//
			this.toggleStreamAmbient.Location = new System.Drawing.Point(27, 438);
			this.toggleStreamAmbient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleStreamAmbient.Name = "toggleStreamAmbient";
			this.toggleStreamAmbient.Properties.AllowThumbAnimation = false;
			this.toggleStreamAmbient.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleStreamAmbient.Properties.Appearance.Options.UseFont = true;
			this.toggleStreamAmbient.Properties.OffText = "Off";
			this.toggleStreamAmbient.Properties.OnText = "On";
			this.toggleStreamAmbient.Size = new System.Drawing.Size(99, 26);
			this.toggleStreamAmbient.StyleController = this.settingsStyle;
			this.toggleStreamAmbient.TabIndex = 78;
			this.toggleStreamAmbient.ToolTip = "Toggle to include the internal pyrometer temperature in the data stream";
			// 
			// lblStreamAmbient
			// 
			this.lblStreamAmbient.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStreamAmbient.Appearance.Options.UseFont = true;
			this.lblStreamAmbient.Location = new System.Drawing.Point(27, 417);
			this.lblStreamAmbient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblStreamAmbient.Name = "lblStreamAmbient";
			this.lblStreamAmbient.Size = new System.Drawing.Size(215, 17);
			this.lblStreamAmbient.TabIndex = 77;
			this.lblStreamAmbient.Text = "Stream internal ambient temperature";
			// 
			// toggleBinaryRS232Data
			// 
			this.toggleBinaryRS232Data.EditValue = true;
			this.toggleBinaryRS232Data.Location = new System.Drawing.Point(27, 246);
			this.toggleBinaryRS232Data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleBinaryRS232Data.Name = "toggleBinaryRS232Data";
			this.toggleBinaryRS232Data.Properties.AllowThumbAnimation = false;
			this.toggleBinaryRS232Data.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleBinaryRS232Data.Properties.Appearance.Options.UseFont = true;
			this.toggleBinaryRS232Data.Properties.OffText = "Off";
			this.toggleBinaryRS232Data.Properties.OnText = "On";
			this.toggleBinaryRS232Data.Size = new System.Drawing.Size(99, 26);
			this.toggleBinaryRS232Data.StyleController = this.settingsStyle;
			this.toggleBinaryRS232Data.TabIndex = 73;
			this.toggleBinaryRS232Data.ToolTip = "Toggle to select binary data format with no parity and 8 data bits or ASCII forma" +
    "t with even parity with 7 data bits";
			// 
			// toggleAutoStream
			// 
			this.toggleAutoStream.Location = new System.Drawing.Point(27, 373);
			this.toggleAutoStream.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleAutoStream.Name = "toggleAutoStream";
			this.toggleAutoStream.Properties.AllowThumbAnimation = false;
			this.toggleAutoStream.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleAutoStream.Properties.Appearance.Options.UseFont = true;
			this.toggleAutoStream.Properties.OffText = "Off";
			this.toggleAutoStream.Properties.OnText = "On";
			this.toggleAutoStream.Size = new System.Drawing.Size(99, 26);
			this.toggleAutoStream.StyleController = this.settingsStyle;
			this.toggleAutoStream.TabIndex = 75;
			this.toggleAutoStream.ToolTip = "Toggle to automatically stream data when pyrometer is powered on";
			// 
			// lblECATVersion
			// 
			this.lblECATVersion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblECATVersion.Appearance.Options.UseFont = true;
			this.lblECATVersion.Appearance.Options.UseTextOptions = true;
			this.lblECATVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblECATVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblECATVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblECATVersion.Location = new System.Drawing.Point(160, 516);
			this.lblECATVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblECATVersion.Name = "lblECATVersion";
			this.lblECATVersion.Size = new System.Drawing.Size(278, 27);
			this.lblECATVersion.TabIndex = 109;
			this.lblECATVersion.Text = "ESC Type: 11, Rev: 0, Build: 2";
			// 
			// lblECatVersionHdr
			// 
			this.lblECatVersionHdr.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblECatVersionHdr.Appearance.Options.UseFont = true;
			this.lblECatVersionHdr.Location = new System.Drawing.Point(27, 516);
			this.lblECatVersionHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblECatVersionHdr.Name = "lblECatVersionHdr";
			this.lblECatVersionHdr.Size = new System.Drawing.Size(62, 17);
			this.lblECatVersionHdr.TabIndex = 108;
			this.lblECatVersionHdr.Text = "Version ID";
			// 
			// lblECATStation
			// 
			this.lblECATStation.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblECATStation.Appearance.Options.UseFont = true;
			this.lblECATStation.Location = new System.Drawing.Point(27, 447);
			this.lblECATStation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblECATStation.Name = "lblECATStation";
			this.lblECATStation.Size = new System.Drawing.Size(56, 17);
			this.lblECATStation.TabIndex = 106;
			this.lblECATStation.Text = "Station ID";
			// 
			// lblEnableECAT
			// 
			this.lblEnableECAT.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEnableECAT.Appearance.Options.UseFont = true;
			this.lblEnableECAT.Location = new System.Drawing.Point(27, 385);
			this.lblEnableECAT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblEnableECAT.Name = "lblEnableECAT";
			this.lblEnableECAT.Size = new System.Drawing.Size(125, 17);
			this.lblEnableECAT.TabIndex = 104;
			this.lblEnableECAT.Text = "Enable EtherCAT port";
			// 
			// toggleEtherCATEnable
			// 
			this.toggleEtherCATEnable.EditValue = true;
			this.toggleEtherCATEnable.Location = new System.Drawing.Point(27, 403);
			this.toggleEtherCATEnable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleEtherCATEnable.Name = "toggleEtherCATEnable";
			this.toggleEtherCATEnable.Properties.AllowThumbAnimation = false;
			this.toggleEtherCATEnable.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleEtherCATEnable.Properties.Appearance.Options.UseFont = true;
			this.toggleEtherCATEnable.Properties.OffText = "Off";
			this.toggleEtherCATEnable.Properties.OnText = "On";
			this.toggleEtherCATEnable.Size = new System.Drawing.Size(99, 26);
			this.toggleEtherCATEnable.StyleController = this.settingsStyle;
			this.toggleEtherCATEnable.TabIndex = 103;
			this.toggleEtherCATEnable.ToolTip = "Toggle to enable EtheCAT (requires power cycle when enabling)";
			this.toggleEtherCATEnable.Toggled += new System.EventHandler(this.toggleEtherCATEnable_Toggled);
			// 
			// cboTempPrecision
			// 
			this.cboTempPrecision.Location = new System.Drawing.Point(27, 506);
			this.cboTempPrecision.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cboTempPrecision.Name = "cboTempPrecision";
			this.cboTempPrecision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.cboTempPrecision.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTempPrecision.Properties.Appearance.Options.UseBackColor = true;
			this.cboTempPrecision.Properties.Appearance.Options.UseFont = true;
			this.cboTempPrecision.Properties.Appearance.Options.UseTextOptions = true;
			this.cboTempPrecision.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboTempPrecision.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboTempPrecision.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cboTempPrecision.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.cboTempPrecision.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cboTempPrecision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTempPrecision.Properties.DropDownRows = 3;
			this.cboTempPrecision.Properties.Items.AddRange(new object[] {
            "1 digit",
            "2 digit",
            "3 digit"});
			this.cboTempPrecision.Properties.LookAndFeel.SkinName = "Metropolis";
			this.cboTempPrecision.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cboTempPrecision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboTempPrecision.Size = new System.Drawing.Size(74, 24);
			this.cboTempPrecision.TabIndex = 151;
			this.cboTempPrecision.ToolTip = "Set decimal precision for temperature and emissivity";
			// 
			// toggleMCEthernetEnable
			// 
			this.toggleMCEthernetEnable.EditValue = true;
			this.toggleMCEthernetEnable.Location = new System.Drawing.Point(28, 75);
			this.toggleMCEthernetEnable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleMCEthernetEnable.Name = "toggleMCEthernetEnable";
			this.toggleMCEthernetEnable.Properties.AllowThumbAnimation = false;
			this.toggleMCEthernetEnable.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleMCEthernetEnable.Properties.Appearance.Options.UseFont = true;
			this.toggleMCEthernetEnable.Properties.OffText = "Off";
			this.toggleMCEthernetEnable.Properties.OnText = "On";
			this.toggleMCEthernetEnable.Size = new System.Drawing.Size(99, 26);
			this.toggleMCEthernetEnable.StyleController = this.settingsStyle;
			this.toggleMCEthernetEnable.TabIndex = 103;
			this.toggleMCEthernetEnable.ToolTip = "Toggle to enable Ethernet";
			// 
			// labelControl85
			// 
			this.labelControl85.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl85.Appearance.Options.UseFont = true;
			this.labelControl85.Location = new System.Drawing.Point(28, 282);
			this.labelControl85.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl85.Name = "labelControl85";
			this.labelControl85.Size = new System.Drawing.Size(94, 17);
			this.labelControl85.TabIndex = 111;
			this.labelControl85.Text = "Default Gateway";
			// 
			// labelControl84
			// 
			this.labelControl84.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl84.Appearance.Options.UseFont = true;
			this.labelControl84.Location = new System.Drawing.Point(28, 225);
			this.labelControl84.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl84.Name = "labelControl84";
			this.labelControl84.Size = new System.Drawing.Size(76, 17);
			this.labelControl84.TabIndex = 110;
			this.labelControl84.Text = "Subnet Mask";
			// 
			// toggleMCDHCPSetting
			// 
			this.toggleMCDHCPSetting.EditValue = true;
			this.toggleMCDHCPSetting.Location = new System.Drawing.Point(28, 131);
			this.toggleMCDHCPSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleMCDHCPSetting.Name = "toggleMCDHCPSetting";
			this.toggleMCDHCPSetting.Properties.AllowThumbAnimation = false;
			this.toggleMCDHCPSetting.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleMCDHCPSetting.Properties.Appearance.Options.UseFont = true;
			this.toggleMCDHCPSetting.Properties.OffText = "Static";
			this.toggleMCDHCPSetting.Properties.OnText = "DHCP";
			this.toggleMCDHCPSetting.Size = new System.Drawing.Size(125, 26);
			this.toggleMCDHCPSetting.StyleController = this.settingsStyle;
			this.toggleMCDHCPSetting.TabIndex = 106;
			this.toggleMCDHCPSetting.ToolTip = "Toggle to set Ethernet address mode";
			// 
			// txtMCIPAddress
			// 
			this.txtMCIPAddress.EditValue = "203.0.113.1";
			this.txtMCIPAddress.EnterMoveNextControl = true;
			this.txtMCIPAddress.Location = new System.Drawing.Point(28, 194);
			this.txtMCIPAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtMCIPAddress.Name = "txtMCIPAddress";
			this.txtMCIPAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtMCIPAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMCIPAddress.Properties.Appearance.Options.UseBackColor = true;
			this.txtMCIPAddress.Properties.Appearance.Options.UseFont = true;
			this.txtMCIPAddress.Properties.Appearance.Options.UseTextOptions = true;
			this.txtMCIPAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtMCIPAddress.Properties.Mask.EditMask = "([0-9]|[0-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-" +
    "9]|2[0-4][0-9]|25[0-5])){3}";
			this.txtMCIPAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtMCIPAddress.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtMCIPAddress.Size = new System.Drawing.Size(106, 20);
			this.txtMCIPAddress.TabIndex = 107;
			this.txtMCIPAddress.ToolTip = "Set the IP address for STATIC address mode";
			// 
			// labelControl83
			// 
			this.labelControl83.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl83.Appearance.Options.UseFont = true;
			this.labelControl83.Location = new System.Drawing.Point(28, 173);
			this.labelControl83.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl83.Name = "labelControl83";
			this.labelControl83.Size = new System.Drawing.Size(62, 17);
			this.labelControl83.TabIndex = 108;
			this.labelControl83.Text = "IP Address";
			// 
			// btnBurble
			// 
			this.btnBurble.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBurble.Appearance.Options.UseFont = true;
			this.btnBurble.Location = new System.Drawing.Point(27, 296);
			this.btnBurble.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnBurble.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnBurble.Name = "btnBurble";
			this.btnBurble.Size = new System.Drawing.Size(120, 26);
			this.btnBurble.TabIndex = 65;
			this.btnBurble.Text = "Dark Offset Cal";
			this.btnBurble.ToolTip = "Click to perform dark offset calibration";
			this.btnBurble.Click += new System.EventHandler(this.btnBurble_Click);
			// 
			// txtTempMatch
			// 
			this.txtTempMatch.EditValue = "1000";
			this.txtTempMatch.EnterMoveNextControl = true;
			this.txtTempMatch.Location = new System.Drawing.Point(184, 107);
			this.txtTempMatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtTempMatch.Name = "txtTempMatch";
			this.txtTempMatch.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.txtTempMatch.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTempMatch.Properties.Appearance.Options.UseBackColor = true;
			this.txtTempMatch.Properties.Appearance.Options.UseFont = true;
			this.txtTempMatch.Properties.Appearance.Options.UseTextOptions = true;
			this.txtTempMatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtTempMatch.Properties.Mask.EditMask = "d";
			this.txtTempMatch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtTempMatch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtTempMatch.Size = new System.Drawing.Size(75, 24);
			this.txtTempMatch.TabIndex = 63;
			this.txtTempMatch.ToolTip = "Set the target temperature.  The pyrometer will calibrate to this temperature.";
			this.txtTempMatch.Validated += new System.EventHandler(this.txtTcalMCE_Validated);
			// 
			// btnTempMatch
			// 
			this.btnTempMatch.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTempMatch.Appearance.Options.UseFont = true;
			this.btnTempMatch.Location = new System.Drawing.Point(27, 138);
			this.btnTempMatch.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnTempMatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnTempMatch.Name = "btnTempMatch";
			this.btnTempMatch.Size = new System.Drawing.Size(120, 26);
			this.btnTempMatch.TabIndex = 65;
			this.btnTempMatch.Text = "Temperature Cal";
			this.btnTempMatch.ToolTip = "Click to calibrate the pyrometer to the target temperature.";
			this.btnTempMatch.Click += new System.EventHandler(this.btnTempMatch_Click);
			// 
			// lblOnyxTargetTemp
			// 
			this.lblOnyxTargetTemp.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOnyxTargetTemp.Appearance.Options.UseFont = true;
			this.lblOnyxTargetTemp.Location = new System.Drawing.Point(27, 108);
			this.lblOnyxTargetTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblOnyxTargetTemp.Name = "lblOnyxTargetTemp";
			this.lblOnyxTargetTemp.Size = new System.Drawing.Size(140, 17);
			this.lblOnyxTargetTemp.TabIndex = 64;
			this.lblOnyxTargetTemp.Text = "Target temperature (ºC)";
			// 
			// netAdapterCommsGroup
			// 
			this.netAdapterCommsGroup.AutoLayout = false;
			this.netAdapterCommsGroup.BackColor = System.Drawing.Color.Transparent;
			this.netAdapterCommsGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.netAdapterCommsGroup.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1});
			this.netAdapterCommsGroup.Location = new System.Drawing.Point(181, 515);
			this.netAdapterCommsGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.netAdapterCommsGroup.Name = "netAdapterCommsGroup";
			this.netAdapterCommsGroup.ShowToolTips = true;
			this.netAdapterCommsGroup.Size = new System.Drawing.Size(36, 30);
			this.netAdapterCommsGroup.TabIndex = 112;
			//
			// stateIndicatorGauge1
			//
			this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 24, 23);
			this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.netAdapterCommStatus});
			this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
			this.stateIndicatorGauge1.OptionsToolTip.Tooltip = "Indicates presence of external network module";
			//
			// netAdapterCommStatus
			//
			this.netAdapterCommStatus.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
			this.netAdapterCommStatus.Name = "stateIndicatorComponent1";
			this.netAdapterCommStatus.Size = new System.Drawing.SizeF(200F, 200F);
			this.netAdapterCommStatus.StateIndex = 2;
			IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			indicatorState1.Name = "State1";
			indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
			IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			indicatorState2.Name = "State2";
			indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
			IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			indicatorState3.Name = "State3";
			indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
			IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			indicatorState4.Name = "State4";
			indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
			this.netAdapterCommStatus.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl20.Appearance.Options.UseFont = true;
			this.labelControl20.Location = new System.Drawing.Point(28, 524);
			this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(108, 17);
			this.labelControl20.TabIndex = 111;
			this.labelControl20.Text = "Adapter link status";
			// 
			// txtHMSIPAddress
			// 
			this.txtHMSIPAddress.EditValue = "0.0.0.0";
			this.txtHMSIPAddress.EnterMoveNextControl = true;
			this.txtHMSIPAddress.Location = new System.Drawing.Point(185, 589);
			this.txtHMSIPAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtHMSIPAddress.Name = "txtHMSIPAddress";
			this.txtHMSIPAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtHMSIPAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHMSIPAddress.Properties.Appearance.Options.UseBackColor = true;
			this.txtHMSIPAddress.Properties.Appearance.Options.UseFont = true;
			this.txtHMSIPAddress.Properties.Appearance.Options.UseTextOptions = true;
			this.txtHMSIPAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtHMSIPAddress.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtHMSIPAddress.Properties.ReadOnly = true;
			this.txtHMSIPAddress.Size = new System.Drawing.Size(106, 20);
			this.txtHMSIPAddress.TabIndex = 110;
			this.txtHMSIPAddress.ToolTip = "Read the IP address for Ethernet based field adapters";
			// 
			// toggleNetAdapterEnable
			// 
			this.toggleNetAdapterEnable.EditValue = true;
			this.toggleNetAdapterEnable.Location = new System.Drawing.Point(28, 406);
			this.toggleNetAdapterEnable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toggleNetAdapterEnable.Name = "toggleNetAdapterEnable";
			this.toggleNetAdapterEnable.Properties.AllowThumbAnimation = false;
			this.toggleNetAdapterEnable.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toggleNetAdapterEnable.Properties.Appearance.Options.UseFont = true;
			this.toggleNetAdapterEnable.Properties.OffText = "Off";
			this.toggleNetAdapterEnable.Properties.OnText = "On";
			this.toggleNetAdapterEnable.Size = new System.Drawing.Size(99, 26);
			this.toggleNetAdapterEnable.StyleController = this.settingsStyle;
			this.toggleNetAdapterEnable.TabIndex = 69;
			this.toggleNetAdapterEnable.ToolTip = "Toggle to enable external network module";
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl18.Appearance.Options.UseFont = true;
			this.labelControl18.Location = new System.Drawing.Point(28, 490);
			this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(101, 17);
			this.labelControl18.TabIndex = 57;
			this.labelControl18.Text = "Adapter attached";
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl19.Appearance.Options.UseFont = true;
			this.labelControl19.Location = new System.Drawing.Point(28, 562);
			this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(45, 15);
			this.labelControl19.TabIndex = 59;
			this.labelControl19.Text = "Protocol";
			// 
			// netAdapterLEDGroup
			// 
			this.netAdapterLEDGroup.AutoLayout = false;
			this.netAdapterLEDGroup.BackColor = System.Drawing.Color.Transparent;
			this.netAdapterLEDGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.netAdapterLEDGroup.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.indicatorNetLink});
			this.netAdapterLEDGroup.Location = new System.Drawing.Point(181, 481);
			this.netAdapterLEDGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.netAdapterLEDGroup.Name = "netAdapterLEDGroup";
			this.netAdapterLEDGroup.ShowToolTips = true;
			this.netAdapterLEDGroup.Size = new System.Drawing.Size(36, 30);
			this.netAdapterLEDGroup.TabIndex = 58;
			//
			// indicatorNetLink
			//
			this.indicatorNetLink.Bounds = new System.Drawing.Rectangle(6, 6, 24, 23);
			this.indicatorNetLink.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.netAdapterLinkLED});
			this.indicatorNetLink.Name = "indicatorNetLink";
			this.indicatorNetLink.OptionsToolTip.Tooltip = "Indicates presence of external network module";
			//
			// netAdapterLinkLED
			//
			this.netAdapterLinkLED.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
		}
    }
}
