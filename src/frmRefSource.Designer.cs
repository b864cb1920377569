namespace PyroConnect
{
    partial class frmRefSource
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRefSource));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReloadSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.grpBBSettings = new DevExpress.XtraEditors.GroupControl();
            this.lblLampPower = new DevExpress.XtraEditors.LabelControl();
            this.lblLampPowerHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.lblStateHdr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblColorTemp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPwrOn = new DevExpress.XtraEditors.LabelControl();
            this.lblPowerHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblBBAmbient = new DevExpress.XtraEditors.LabelControl();
            this.lblAmbientHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblSetpointHdr = new DevExpress.XtraEditors.LabelControl();
            this.spinBBSetpoint = new DevExpress.XtraEditors.SpinEdit();
            this.gaugeControl3 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.bbSetpointDisplay = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent7 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.lblBBVer = new DevExpress.XtraEditors.LabelControl();
            this.lblBBVerHdr = new DevExpress.XtraEditors.LabelControl();
            this.lblBBSn = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialBBhdr = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpBBSettings)).BeginInit();
            this.grpBBSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBBSetpoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbSetpointDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent7)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(364, 248);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(132, 28);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Done";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReloadSettings
            // 
            this.btnReloadSettings.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReloadSettings.Appearance.Options.UseFont = true;
            this.btnReloadSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReloadSettings.ImageOptions.Image")));
            this.btnReloadSettings.Location = new System.Drawing.Point(12, 248);
            this.btnReloadSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReloadSettings.Name = "btnReloadSettings";
            this.btnReloadSettings.Size = new System.Drawing.Size(132, 28);
            this.btnReloadSettings.TabIndex = 20;
            this.btnReloadSettings.Text = "Refresh";
            this.btnReloadSettings.ToolTip = "Click to reload settings from pyrometer.";
            this.btnReloadSettings.Click += new System.EventHandler(this.btnReloadSettings_Click);
            // 
            // btnApply
            // 
            this.btnApply.Appearance.BackColor = System.Drawing.Color.White;
            this.btnApply.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Appearance.Options.UseBackColor = true;
            this.btnApply.Appearance.Options.UseFont = true;
            this.btnApply.Enabled = false;
            this.btnApply.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.ImageOptions.Image")));
            this.btnApply.Location = new System.Drawing.Point(226, 248);
            this.btnApply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(132, 28);
            this.btnApply.TabIndex = 19;
            this.btnApply.Text = "Apply";
            this.btnApply.ToolTip = "Click to write settings to pyrometer";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // grpBBSettings
            // 
            this.grpBBSettings.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBBSettings.AppearanceCaption.Options.UseFont = true;
            this.grpBBSettings.Controls.Add(this.lblLampPower);
            this.grpBBSettings.Controls.Add(this.lblLampPowerHdr);
            this.grpBBSettings.Controls.Add(this.lblState);
            this.grpBBSettings.Controls.Add(this.lblStateHdr);
            this.grpBBSettings.Controls.Add(this.labelControl3);
            this.grpBBSettings.Controls.Add(this.labelControl2);
            this.grpBBSettings.Controls.Add(this.lblColorTemp);
            this.grpBBSettings.Controls.Add(this.labelControl1);
            this.grpBBSettings.Controls.Add(this.lblPwrOn);
            this.grpBBSettings.Controls.Add(this.lblPowerHdr);
            this.grpBBSettings.Controls.Add(this.lblBBAmbient);
            this.grpBBSettings.Controls.Add(this.lblAmbientHdr);
            this.grpBBSettings.Controls.Add(this.lblSetpointHdr);
            this.grpBBSettings.Controls.Add(this.spinBBSetpoint);
            this.grpBBSettings.Controls.Add(this.gaugeControl3);
            this.grpBBSettings.Controls.Add(this.lblBBVer);
            this.grpBBSettings.Controls.Add(this.lblBBVerHdr);
            this.grpBBSettings.Controls.Add(this.lblBBSn);
            this.grpBBSettings.Controls.Add(this.lblSerialBBhdr);
            this.grpBBSettings.Location = new System.Drawing.Point(12, 12);
            this.grpBBSettings.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.grpBBSettings.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpBBSettings.Name = "grpBBSettings";
            this.grpBBSettings.Size = new System.Drawing.Size(484, 231);
            this.grpBBSettings.TabIndex = 88;
            this.grpBBSettings.Text = "Settings";
            // 
            // lblLampPower
            // 
            this.lblLampPower.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampPower.Appearance.Options.UseFont = true;
            this.lblLampPower.Location = new System.Drawing.Point(143, 201);
            this.lblLampPower.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLampPower.Name = "lblLampPower";
            this.lblLampPower.Size = new System.Drawing.Size(42, 17);
            this.lblLampPower.TabIndex = 102;
            this.lblLampPower.Text = "0.75 W";
            // 
            // lblLampPowerHdr
            // 
            this.lblLampPowerHdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampPowerHdr.Appearance.Options.UseFont = true;
            this.lblLampPowerHdr.Location = new System.Drawing.Point(19, 201);
            this.lblLampPowerHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLampPowerHdr.Name = "lblLampPowerHdr";
            this.lblLampPowerHdr.Size = new System.Drawing.Size(75, 17);
            this.lblLampPowerHdr.TabIndex = 101;
            this.lblLampPowerHdr.Text = "Lamp Power:";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Appearance.Options.UseFont = true;
            this.lblState.Location = new System.Drawing.Point(143, 180);
            this.lblState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(28, 17);
            this.lblState.TabIndex = 100;
            this.lblState.Text = "IDLE";
            // 
            // lblStateHdr
            // 
            this.lblStateHdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateHdr.Appearance.Options.UseFont = true;
            this.lblStateHdr.Location = new System.Drawing.Point(19, 180);
            this.lblStateHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStateHdr.Name = "lblStateHdr";
            this.lblStateHdr.Size = new System.Drawing.Size(32, 17);
            this.lblStateHdr.TabIndex = 99;
            this.lblStateHdr.Text = "State:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(268, 79);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 17);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "Note:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(309, 75);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(170, 59);
            this.labelControl2.TabIndex = 97;
            this.labelControl2.Text = "The reference source takes \r\n90 seconds to stabilize after \r\nchanging setpoint.";
            // 
            // lblColorTemp
            // 
            this.lblColorTemp.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorTemp.Appearance.Options.UseFont = true;
            this.lblColorTemp.Location = new System.Drawing.Point(143, 159);
            this.lblColorTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColorTemp.Name = "lblColorTemp";
            this.lblColorTemp.Size = new System.Drawing.Size(34, 17);
            this.lblColorTemp.TabIndex = 96;
            this.lblColorTemp.Text = "700°C";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(19, 159);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 17);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "Brightness Temp:";
            // 
            // lblPwrOn
            // 
            this.lblPwrOn.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPwrOn.Appearance.Options.UseFont = true;
            this.lblPwrOn.Location = new System.Drawing.Point(143, 138);
            this.lblPwrOn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPwrOn.Name = "lblPwrOn";
            this.lblPwrOn.Size = new System.Drawing.Size(14, 17);
            this.lblPwrOn.TabIndex = 94;
            this.lblPwrOn.Text = "39";
            // 
            // lblPowerHdr
            // 
            this.lblPowerHdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerHdr.Appearance.Options.UseFont = true;
            this.lblPowerHdr.Location = new System.Drawing.Point(19, 138);
            this.lblPowerHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPowerHdr.Name = "lblPowerHdr";
            this.lblPowerHdr.Size = new System.Drawing.Size(93, 17);
            this.lblPowerHdr.TabIndex = 93;
            this.lblPowerHdr.Text = "Powered Hours:";
            // 
            // lblBBAmbient
            // 
            this.lblBBAmbient.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBBAmbient.Appearance.Options.UseFont = true;
            this.lblBBAmbient.Location = new System.Drawing.Point(143, 117);
            this.lblBBAmbient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblBBAmbient.Name = "lblBBAmbient";
            this.lblBBAmbient.Size = new System.Drawing.Size(38, 17);
            this.lblBBAmbient.TabIndex = 92;
            this.lblBBAmbient.Text = "33.7°C";
            // 
            // lblAmbientHdr
            // 
            this.lblAmbientHdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbientHdr.Appearance.Options.UseFont = true;
            this.lblAmbientHdr.Location = new System.Drawing.Point(19, 117);
            this.lblAmbientHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAmbientHdr.Name = "lblAmbientHdr";
            this.lblAmbientHdr.Size = new System.Drawing.Size(83, 17);
            this.lblAmbientHdr.TabIndex = 91;
            this.lblAmbientHdr.Text = "Internal Temp:";
            // 
            // lblSetpointHdr
            // 
            this.lblSetpointHdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetpointHdr.Appearance.Options.UseFont = true;
            this.lblSetpointHdr.Location = new System.Drawing.Point(19, 79);
            this.lblSetpointHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSetpointHdr.Name = "lblSetpointHdr";
            this.lblSetpointHdr.Size = new System.Drawing.Size(51, 17);
            this.lblSetpointHdr.TabIndex = 90;
            this.lblSetpointHdr.Text = "Setpoint:";
            // 
            // spinBBSetpoint
            // 
            this.spinBBSetpoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBBSetpoint.Location = new System.Drawing.Point(225, 69);
            this.spinBBSetpoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinBBSetpoint.Name = "spinBBSetpoint";
            this.spinBBSetpoint.Properties.AutoHeight = false;
            this.spinBBSetpoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBBSetpoint.Properties.LookAndFeel.SkinName = "Metropolis";
            this.spinBBSetpoint.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spinBBSetpoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinBBSetpoint.Size = new System.Drawing.Size(22, 38);
            this.spinBBSetpoint.TabIndex = 89;
            this.spinBBSetpoint.ToolTip = "Click to change setpoint or turn off light source";
            this.spinBBSetpoint.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinBBSetpoint_Spin);
            // 
            // gaugeControl3
            // 
            this.gaugeControl3.AutoLayout = false;
            this.gaugeControl3.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl3.Enabled = false;
            this.gaugeControl3.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.bbSetpointDisplay});
            this.gaugeControl3.Location = new System.Drawing.Point(130, 67);
            this.gaugeControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gaugeControl3.Name = "gaugeControl3";
            this.gaugeControl3.Size = new System.Drawing.Size(98, 47);
            this.gaugeControl3.TabIndex = 88;
            // 
            // bbSetpointDisplay
            // 
            this.bbSetpointDisplay.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.bbSetpointDisplay.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:LightBlue");
            this.bbSetpointDisplay.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent7});
            this.bbSetpointDisplay.Bounds = new System.Drawing.Rectangle(6, 6, 89, 28);
            this.bbSetpointDisplay.DigitCount = 5;
            this.bbSetpointDisplay.Name = "bbSetpointDisplay";
            this.bbSetpointDisplay.Text = "CAL 1";
            // 
            // digitalBackgroundLayerComponent7
            // 
            this.digitalBackgroundLayerComponent7.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent7.Name = "bg1";
            this.digitalBackgroundLayerComponent7.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style19;
            this.digitalBackgroundLayerComponent7.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent7.ZOrder = 1000;
            // 
            // lblBBVer
            // 
            this.lblBBVer.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBBVer.Appearance.Options.UseFont = true;
            this.lblBBVer.Location = new System.Drawing.Point(143, 46);
            this.lblBBVer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblBBVer.Name = "lblBBVer";
            this.lblBBVer.Size = new System.Drawing.Size(36, 17);
            this.lblBBVer.TabIndex = 65;
            this.lblBBVer.Text = "1.0.19";
            // 
            // lblBBVerHdr
            // 
            this.lblBBVerHdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBBVerHdr.Appearance.Options.UseFont = true;
            this.lblBBVerHdr.Location = new System.Drawing.Point(19, 46);
            this.lblBBVerHdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblBBVerHdr.Name = "lblBBVerHdr";
            this.lblBBVerHdr.Size = new System.Drawing.Size(47, 17);
            this.lblBBVerHdr.TabIndex = 64;
            this.lblBBVerHdr.Text = "Version:";
            // 
            // lblBBSn
            // 
            this.lblBBSn.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBBSn.Appearance.Options.UseFont = true;
            this.lblBBSn.Location = new System.Drawing.Point(143, 23);
            this.lblBBSn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblBBSn.Name = "lblBBSn";
            this.lblBBSn.Size = new System.Drawing.Size(28, 17);
            this.lblBBSn.TabIndex = 63;
            this.lblBBSn.Text = "4566";
            // 
            // lblSerialBBhdr
            // 
            this.lblSerialBBhdr.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialBBhdr.Appearance.Options.UseFont = true;
            this.lblSerialBBhdr.Location = new System.Drawing.Point(19, 23);
            this.lblSerialBBhdr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSerialBBhdr.Name = "lblSerialBBhdr";
            this.lblSerialBBhdr.Size = new System.Drawing.Size(87, 17);
            this.lblSerialBBhdr.TabIndex = 62;
            this.lblSerialBBhdr.Text = "Serial Number:";
            // 
            // frmRefSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(507, 287);
            this.Controls.Add(this.grpBBSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReloadSettings);
            this.Controls.Add(this.btnApply);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmRefSource.IconOptions.Icon")));
            this.Name = "frmRefSource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reference Source";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRefSource_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grpBBSettings)).EndInit();
            this.grpBBSettings.ResumeLayout(false);
            this.grpBBSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBBSetpoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbSetpointDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnReloadSettings;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.GroupControl grpBBSettings;
        private DevExpress.XtraEditors.LabelControl lblBBAmbient;
        private DevExpress.XtraEditors.LabelControl lblAmbientHdr;
        private DevExpress.XtraEditors.LabelControl lblSetpointHdr;
        private DevExpress.XtraEditors.SpinEdit spinBBSetpoint;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl3;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge bbSetpointDisplay;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent7;
        private DevExpress.XtraEditors.LabelControl lblBBVer;
        private DevExpress.XtraEditors.LabelControl lblBBVerHdr;
        private DevExpress.XtraEditors.LabelControl lblBBSn;
        private DevExpress.XtraEditors.LabelControl lblSerialBBhdr;
        private DevExpress.XtraEditors.LabelControl lblPwrOn;
        private DevExpress.XtraEditors.LabelControl lblPowerHdr;
        private DevExpress.XtraEditors.LabelControl lblColorTemp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl lblStateHdr;
        private DevExpress.XtraEditors.LabelControl lblLampPower;
        private DevExpress.XtraEditors.LabelControl lblLampPowerHdr;
    }
}
