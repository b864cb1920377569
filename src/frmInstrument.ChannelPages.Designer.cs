namespace PyroConnect { partial class frmInstrument {
private void InitializeComponentPart5() {
            this.txtMCAlarmLow1.EditValue = "1000";
            this.txtMCAlarmLow1.EnterMoveNextControl = true;
            this.txtMCAlarmLow1.Location = new System.Drawing.Point(328, 41);
            this.txtMCAlarmLow1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAlarmLow1.Name = "txtMCAlarmLow1";
            this.txtMCAlarmLow1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAlarmLow1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAlarmLow1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAlarmLow1.Properties.Appearance.Options.UseFont = true;
            this.txtMCAlarmLow1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAlarmLow1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAlarmLow1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAlarmLow1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAlarmLow1.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAlarmLow1.Size = new System.Drawing.Size(56, 24);
            this.txtMCAlarmLow1.TabIndex = 163;
            this.txtMCAlarmLow1.ToolTip = "Set the alarm low trigger level for channel 1";
            // 
            // lblMCRelayHigh1
            // 
            this.lblMCRelayHigh1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMCRelayHigh1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblMCRelayHigh1.Appearance.Options.UseFont = true;
            this.lblMCRelayHigh1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMCRelayHigh1.Location = new System.Drawing.Point(220, 40);
            this.lblMCRelayHigh1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblMCRelayHigh1.Name = "lblMCRelayHigh1";
            this.lblMCRelayHigh1.Size = new System.Drawing.Size(83, 24);
            this.lblMCRelayHigh1.TabIndex = 134;
            this.lblMCRelayHigh1.Text = "Alarm Low";
            // 
            // lblMCRelayMin1
            // 
            this.lblMCRelayMin1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMCRelayMin1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblMCRelayMin1.Appearance.Options.UseFont = true;
            this.lblMCRelayMin1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMCRelayMin1.Location = new System.Drawing.Point(220, 12);
            this.lblMCRelayMin1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblMCRelayMin1.Name = "lblMCRelayMin1";
            this.lblMCRelayMin1.Size = new System.Drawing.Size(83, 24);
            this.lblMCRelayMin1.TabIndex = 133;
            this.lblMCRelayMin1.Text = "Alarm High";
            // 
            // lblCustFact1
            // 
            this.lblCustFact1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustFact1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblCustFact1.Appearance.Options.UseFont = true;
            this.lblCustFact1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustFact1.Location = new System.Drawing.Point(13, 96);
            this.lblCustFact1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCustFact1.Name = "lblCustFact1";
            this.lblCustFact1.Size = new System.Drawing.Size(98, 24);
            this.lblCustFact1.TabIndex = 132;
            this.lblCustFact1.Text = "Customer Factor";
            // 
            // txtMCCust1
            // 
            this.txtMCCust1.EditValue = "1.0000";
            this.txtMCCust1.EnterMoveNextControl = true;
            this.txtMCCust1.Location = new System.Drawing.Point(120, 97);
            this.txtMCCust1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCCust1.Name = "txtMCCust1";
            this.txtMCCust1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCCust1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCCust1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCCust1.Properties.Appearance.Options.UseFont = true;
            this.txtMCCust1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCCust1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCCust1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCCust1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCCust1.Properties.MaskSettings.Set("mask", "f4");
            this.txtMCCust1.Size = new System.Drawing.Size(56, 24);
            this.txtMCCust1.TabIndex = 161;
            this.txtMCCust1.ToolTip = "Set the customer factor for channel 1";
            // 
            // labelControl42
            // 
            this.labelControl42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.Location = new System.Drawing.Point(220, 68);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(83, 24);
            this.labelControl42.TabIndex = 130;
            this.labelControl42.Text = "Analog High";
            // 
            // labelControl43
            // 
            this.labelControl43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.Location = new System.Drawing.Point(220, 96);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(83, 24);
            this.labelControl43.TabIndex = 129;
            this.labelControl43.Text = "Analog Low";
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(13, 40);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(83, 24);
            this.labelControl44.TabIndex = 128;
            this.labelControl44.Text = "Emissivity";
            // 
            // labelControl45
            // 
            this.labelControl45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(13, 68);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(83, 24);
            this.labelControl45.TabIndex = 127;
            this.labelControl45.Text = "Sensor Factor";
            // 
            // toggleMCEnableCh1
            // 
            this.toggleMCEnableCh1.EditValue = true;
            this.toggleMCEnableCh1.Location = new System.Drawing.Point(102, 11);
            this.toggleMCEnableCh1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleMCEnableCh1.Name = "toggleMCEnableCh1";
            this.toggleMCEnableCh1.Properties.AllowThumbAnimation = false;
            this.toggleMCEnableCh1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toggleMCEnableCh1.Properties.Appearance.Options.UseFont = true;
            this.toggleMCEnableCh1.Properties.OffText = "Off";
            this.toggleMCEnableCh1.Properties.OnText = "On";
            this.toggleMCEnableCh1.Size = new System.Drawing.Size(98, 26);
            this.toggleMCEnableCh1.StyleController = this.settingsStyle;
            this.toggleMCEnableCh1.TabIndex = 157;
            this.toggleMCEnableCh1.ToolTip = "Toggle to enable or disable channel output";
            this.toggleMCEnableCh1.Toggled += new System.EventHandler(this.toggleMCEnableCh1_Toggled);
            // 
            // txtMCAnalogHigh1
            // 
            this.txtMCAnalogHigh1.EditValue = "1000";
            this.txtMCAnalogHigh1.EnterMoveNextControl = true;
            this.txtMCAnalogHigh1.Location = new System.Drawing.Point(328, 69);
            this.txtMCAnalogHigh1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAnalogHigh1.Name = "txtMCAnalogHigh1";
            this.txtMCAnalogHigh1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAnalogHigh1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAnalogHigh1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAnalogHigh1.Properties.Appearance.Options.UseFont = true;
            this.txtMCAnalogHigh1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAnalogHigh1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAnalogHigh1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAnalogHigh1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAnalogHigh1.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAnalogHigh1.Size = new System.Drawing.Size(56, 24);
            this.txtMCAnalogHigh1.TabIndex = 164;
            this.txtMCAnalogHigh1.ToolTip = "Set the analog output high setpoint for channel 1";
            // 
            // txtMCEmiss1
            // 
            this.txtMCEmiss1.EditValue = "1.0000";
            this.txtMCEmiss1.EnterMoveNextControl = true;
            this.txtMCEmiss1.Location = new System.Drawing.Point(120, 41);
            this.txtMCEmiss1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCEmiss1.Name = "txtMCEmiss1";
            this.txtMCEmiss1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCEmiss1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCEmiss1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCEmiss1.Properties.Appearance.Options.UseFont = true;
            this.txtMCEmiss1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCEmiss1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCEmiss1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCEmiss1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCEmiss1.Properties.MaskSettings.Set("mask", "f4");
            this.txtMCEmiss1.Size = new System.Drawing.Size(56, 24);
            this.txtMCEmiss1.TabIndex = 158;
            this.txtMCEmiss1.ToolTip = "Set the fixed emissivity for channel 1";
            // 
            // txtMCSensor1
            // 
            this.txtMCSensor1.EditValue = "1.0000";
            this.txtMCSensor1.EnterMoveNextControl = true;
            this.txtMCSensor1.Location = new System.Drawing.Point(120, 69);
            this.txtMCSensor1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCSensor1.Name = "txtMCSensor1";
            this.txtMCSensor1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCSensor1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCSensor1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCSensor1.Properties.Appearance.Options.UseFont = true;
            this.txtMCSensor1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCSensor1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCSensor1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCSensor1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCSensor1.Properties.MaskSettings.Set("mask", "f4");
            this.txtMCSensor1.Size = new System.Drawing.Size(56, 24);
            this.txtMCSensor1.TabIndex = 160;
            this.txtMCSensor1.ToolTip = "Set the fiber optic cable sensor factor for channel 1";
            // 
            // txtMCAnalogLow1
            // 
            this.txtMCAnalogLow1.EditValue = "1000";
            this.txtMCAnalogLow1.EnterMoveNextControl = true;
            this.txtMCAnalogLow1.Location = new System.Drawing.Point(328, 97);
            this.txtMCAnalogLow1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAnalogLow1.Name = "txtMCAnalogLow1";
            this.txtMCAnalogLow1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAnalogLow1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAnalogLow1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAnalogLow1.Properties.Appearance.Options.UseFont = true;
            this.txtMCAnalogLow1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAnalogLow1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAnalogLow1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAnalogLow1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAnalogLow1.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAnalogLow1.Size = new System.Drawing.Size(56, 24);
            this.txtMCAnalogLow1.TabIndex = 165;
            this.txtMCAnalogLow1.ToolTip = "Set the analog low setpoint for channel 1";
            // 
            // navPageMCCh2
            // 
            this.navPageMCCh2.Appearance.Options.UseFont = true;
            this.navPageMCCh2.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navPageMCCh2.Caption = "Channel 2";
            this.navPageMCCh2.Controls.Add(this.labelControl46);
            this.navPageMCCh2.Controls.Add(this.txtMCAlarmHigh2);
            this.navPageMCCh2.Controls.Add(this.txtMCAlarmLow2);
            this.navPageMCCh2.Controls.Add(this.labelControl47);
            this.navPageMCCh2.Controls.Add(this.labelControl48);
            this.navPageMCCh2.Controls.Add(this.lblCustFact2);
            this.navPageMCCh2.Controls.Add(this.txtMCCust2);
            this.navPageMCCh2.Controls.Add(this.labelControl50);
            this.navPageMCCh2.Controls.Add(this.labelControl51);
            this.navPageMCCh2.Controls.Add(this.labelControl52);
            this.navPageMCCh2.Controls.Add(this.labelControl53);
            this.navPageMCCh2.Controls.Add(this.toggleMCEnableCh2);
            this.navPageMCCh2.Controls.Add(this.txtMCAnalogHigh2);
            this.navPageMCCh2.Controls.Add(this.txtMCEmiss2);
            this.navPageMCCh2.Controls.Add(this.txtMCSensor2);
            this.navPageMCCh2.Controls.Add(this.txtMCAnalogLow2);
            this.navPageMCCh2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.navPageMCCh2.Name = "navPageMCCh2";
            this.navPageMCCh2.Size = new System.Drawing.Size(410, 126);
            // 
            // labelControl46
            // 
            this.labelControl46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(13, 12);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(83, 24);
            this.labelControl46.TabIndex = 137;
            this.labelControl46.Text = "Enable";
            // 
            // txtMCAlarmHigh2
            // 
            this.txtMCAlarmHigh2.EditValue = "1000";
            this.txtMCAlarmHigh2.EnterMoveNextControl = true;
            this.txtMCAlarmHigh2.Location = new System.Drawing.Point(328, 13);
            this.txtMCAlarmHigh2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAlarmHigh2.Name = "txtMCAlarmHigh2";
            this.txtMCAlarmHigh2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAlarmHigh2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAlarmHigh2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAlarmHigh2.Properties.Appearance.Options.UseFont = true;
            this.txtMCAlarmHigh2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAlarmHigh2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAlarmHigh2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAlarmHigh2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAlarmHigh2.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAlarmHigh2.Size = new System.Drawing.Size(56, 24);
            this.txtMCAlarmHigh2.TabIndex = 170;
            this.txtMCAlarmHigh2.ToolTip = "Set the alarm high trigger level for channel 2";
            // 
            // txtMCAlarmLow2
            // 
            this.txtMCAlarmLow2.EditValue = "1000";
            this.txtMCAlarmLow2.EnterMoveNextControl = true;
            this.txtMCAlarmLow2.Location = new System.Drawing.Point(328, 41);
            this.txtMCAlarmLow2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAlarmLow2.Name = "txtMCAlarmLow2";
            this.txtMCAlarmLow2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAlarmLow2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAlarmLow2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAlarmLow2.Properties.Appearance.Options.UseFont = true;
            this.txtMCAlarmLow2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAlarmLow2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAlarmLow2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAlarmLow2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAlarmLow2.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAlarmLow2.Size = new System.Drawing.Size(56, 24);
            this.txtMCAlarmLow2.TabIndex = 171;
            this.txtMCAlarmLow2.ToolTip = "Set the alarm low trigger level for channel 2";
            // 
            // labelControl47
            // 
            this.labelControl47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(220, 40);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(83, 24);
            this.labelControl47.TabIndex = 135;
            this.labelControl47.Text = "Alarm Low";
            // 
            // labelControl48
            // 
            this.labelControl48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.Location = new System.Drawing.Point(220, 12);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(83, 24);
            this.labelControl48.TabIndex = 133;
            this.labelControl48.Text = "Alarm High";
            // 
            // lblCustFact2
            // 
            this.lblCustFact2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustFact2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblCustFact2.Appearance.Options.UseFont = true;
            this.lblCustFact2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustFact2.Location = new System.Drawing.Point(13, 96);
            this.lblCustFact2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCustFact2.Name = "lblCustFact2";
            this.lblCustFact2.Size = new System.Drawing.Size(98, 24);
            this.lblCustFact2.TabIndex = 132;
            this.lblCustFact2.Text = "Customer Factor";
            // 
            // txtMCCust2
            // 
            this.txtMCCust2.EditValue = "1.0000";
            this.txtMCCust2.EnterMoveNextControl = true;
            this.txtMCCust2.Location = new System.Drawing.Point(120, 97);
            this.txtMCCust2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCCust2.Name = "txtMCCust2";
            this.txtMCCust2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCCust2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCCust2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCCust2.Properties.Appearance.Options.UseFont = true;
            this.txtMCCust2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCCust2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCCust2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCCust2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCCust2.Properties.MaskSettings.Set("mask", "f4");
            this.txtMCCust2.Size = new System.Drawing.Size(56, 24);
            this.txtMCCust2.TabIndex = 169;
            this.txtMCCust2.ToolTip = "Set the customer factor for channel 2";
            // 
            // labelControl50
            // 
            this.labelControl50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.Location = new System.Drawing.Point(220, 68);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(83, 24);
            this.labelControl50.TabIndex = 130;
            this.labelControl50.Text = "Analog High";
            // 
            // labelControl51
            // 
            this.labelControl51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.Location = new System.Drawing.Point(220, 96);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(83, 24);
            this.labelControl51.TabIndex = 129;
            this.labelControl51.Text = "Analog Low";
            // 
            // labelControl52
            // 
            this.labelControl52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.Location = new System.Drawing.Point(13, 40);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(83, 24);
            this.labelControl52.TabIndex = 128;
            this.labelControl52.Text = "Emissivity";
            // 
            // labelControl53
            // 
            this.labelControl53.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Location = new System.Drawing.Point(13, 68);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(83, 24);
            this.labelControl53.TabIndex = 127;
            this.labelControl53.Text = "Sensor Factor";
            // 
            // toggleMCEnableCh2
            // 
            this.toggleMCEnableCh2.EditValue = true;
            this.toggleMCEnableCh2.Location = new System.Drawing.Point(102, 11);
            this.toggleMCEnableCh2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleMCEnableCh2.Name = "toggleMCEnableCh2";
            this.toggleMCEnableCh2.Properties.AllowThumbAnimation = false;
            this.toggleMCEnableCh2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toggleMCEnableCh2.Properties.Appearance.Options.UseFont = true;
            this.toggleMCEnableCh2.Properties.OffText = "Off";
            this.toggleMCEnableCh2.Properties.OnText = "On";
            this.toggleMCEnableCh2.Size = new System.Drawing.Size(98, 26);
            this.toggleMCEnableCh2.StyleController = this.settingsStyle;
            this.toggleMCEnableCh2.TabIndex = 166;
            this.toggleMCEnableCh2.ToolTip = "Toggle to enable or disable channel output";
            this.toggleMCEnableCh2.Toggled += new System.EventHandler(this.toggleMCEnableCh1_Toggled);
            // 
            // txtMCAnalogHigh2
            // 
            this.txtMCAnalogHigh2.EditValue = "1000";
            this.txtMCAnalogHigh2.EnterMoveNextControl = true;
            this.txtMCAnalogHigh2.Location = new System.Drawing.Point(328, 69);
            this.txtMCAnalogHigh2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAnalogHigh2.Name = "txtMCAnalogHigh2";
            this.txtMCAnalogHigh2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAnalogHigh2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAnalogHigh2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAnalogHigh2.Properties.Appearance.Options.UseFont = true;
            this.txtMCAnalogHigh2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAnalogHigh2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAnalogHigh2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAnalogHigh2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAnalogHigh2.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAnalogHigh2.Size = new System.Drawing.Size(56, 24);
            this.txtMCAnalogHigh2.TabIndex = 172;
            this.txtMCAnalogHigh2.ToolTip = "Set the analog output high setpoint for channel 2";
            // 
            // txtMCEmiss2
            // 
            this.txtMCEmiss2.EditValue = "1.0000";
            this.txtMCEmiss2.EnterMoveNextControl = true;
            this.txtMCEmiss2.Location = new System.Drawing.Point(120, 41);
            this.txtMCEmiss2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCEmiss2.Name = "txtMCEmiss2";
            this.txtMCEmiss2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCEmiss2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCEmiss2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCEmiss2.Properties.Appearance.Options.UseFont = true;
            this.txtMCEmiss2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCEmiss2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCEmiss2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCEmiss2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCEmiss2.Properties.MaskSettings.Set("mask", "f4");
            this.txtMCEmiss2.Size = new System.Drawing.Size(56, 24);
            this.txtMCEmiss2.TabIndex = 167;
            this.txtMCEmiss2.ToolTip = "Set the fixed emissivity for channel 2";
            // 
            // txtMCSensor2
            // 
            this.txtMCSensor2.EditValue = "1.0000";
            this.txtMCSensor2.EnterMoveNextControl = true;
            this.txtMCSensor2.Location = new System.Drawing.Point(120, 69);
            this.txtMCSensor2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCSensor2.Name = "txtMCSensor2";
            this.txtMCSensor2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCSensor2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCSensor2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCSensor2.Properties.Appearance.Options.UseFont = true;
            this.txtMCSensor2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCSensor2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCSensor2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCSensor2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCSensor2.Properties.MaskSettings.Set("mask", "f4");
            this.txtMCSensor2.Size = new System.Drawing.Size(56, 24);
            this.txtMCSensor2.TabIndex = 168;
            this.txtMCSensor2.ToolTip = "Set the fiber optic cable sensor factor for channel 2";
            // 
            // txtMCAnalogLow2
            // 
            this.txtMCAnalogLow2.EditValue = "1000";
            this.txtMCAnalogLow2.EnterMoveNextControl = true;
            this.txtMCAnalogLow2.Location = new System.Drawing.Point(328, 97);
            this.txtMCAnalogLow2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAnalogLow2.Name = "txtMCAnalogLow2";
            this.txtMCAnalogLow2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAnalogLow2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAnalogLow2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAnalogLow2.Properties.Appearance.Options.UseFont = true;
            this.txtMCAnalogLow2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAnalogLow2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAnalogLow2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAnalogLow2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAnalogLow2.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAnalogLow2.Size = new System.Drawing.Size(56, 24);
            this.txtMCAnalogLow2.TabIndex = 173;
            this.txtMCAnalogLow2.ToolTip = "Set the analog low temperatuer setpoint";
            // 
            // navPageMCCh3
            // 
            this.navPageMCCh3.Appearance.Options.UseFont = true;
            this.navPageMCCh3.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navPageMCCh3.Caption = "Channel 3";
            this.navPageMCCh3.Controls.Add(this.labelControl54);
            this.navPageMCCh3.Controls.Add(this.txtMCAlarmHigh3);
            this.navPageMCCh3.Controls.Add(this.txtMCAlarmLow3);
            this.navPageMCCh3.Controls.Add(this.labelControl55);
            this.navPageMCCh3.Controls.Add(this.labelControl56);
            this.navPageMCCh3.Controls.Add(this.lblCustFact3);
            this.navPageMCCh3.Controls.Add(this.txtMCCust3);
            this.navPageMCCh3.Controls.Add(this.labelControl58);
            this.navPageMCCh3.Controls.Add(this.labelControl59);
            this.navPageMCCh3.Controls.Add(this.labelControl60);
            this.navPageMCCh3.Controls.Add(this.lblSensFact3);
            this.navPageMCCh3.Controls.Add(this.toggleMCEnableCh3);
            this.navPageMCCh3.Controls.Add(this.txtMCAnalogHigh3);
            this.navPageMCCh3.Controls.Add(this.txtMCEmiss3);
            this.navPageMCCh3.Controls.Add(this.txtMCSensor3);
            this.navPageMCCh3.Controls.Add(this.txtMCAnalogLow3);
            this.navPageMCCh3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.navPageMCCh3.Name = "navPageMCCh3";
            this.navPageMCCh3.Size = new System.Drawing.Size(410, 126);
            // 
            // labelControl54
            // 
            this.labelControl54.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl54.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl54.Appearance.Options.UseFont = true;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.Location = new System.Drawing.Point(13, 12);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(83, 24);
            this.labelControl54.TabIndex = 137;
            this.labelControl54.Text = "Enable";
            // 
            // txtMCAlarmHigh3
            // 
            this.txtMCAlarmHigh3.EditValue = "1000";
            this.txtMCAlarmHigh3.EnterMoveNextControl = true;
            this.txtMCAlarmHigh3.Location = new System.Drawing.Point(328, 13);
            this.txtMCAlarmHigh3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAlarmHigh3.Name = "txtMCAlarmHigh3";
            this.txtMCAlarmHigh3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAlarmHigh3.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAlarmHigh3.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAlarmHigh3.Properties.Appearance.Options.UseFont = true;
            this.txtMCAlarmHigh3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAlarmHigh3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAlarmHigh3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAlarmHigh3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAlarmHigh3.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAlarmHigh3.Size = new System.Drawing.Size(56, 24);
            this.txtMCAlarmHigh3.TabIndex = 178;
            this.txtMCAlarmHigh3.ToolTip = "Set the alarm high trigger level for channel 3";
            // 
            // txtMCAlarmLow3
            // 
            this.txtMCAlarmLow3.EditValue = "1000";
            this.txtMCAlarmLow3.EnterMoveNextControl = true;
            this.txtMCAlarmLow3.Location = new System.Drawing.Point(328, 41);
            this.txtMCAlarmLow3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMCAlarmLow3.Name = "txtMCAlarmLow3";
            this.txtMCAlarmLow3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txtMCAlarmLow3.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMCAlarmLow3.Properties.Appearance.Options.UseBackColor = true;
            this.txtMCAlarmLow3.Properties.Appearance.Options.UseFont = true;
            this.txtMCAlarmLow3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMCAlarmLow3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMCAlarmLow3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCAlarmLow3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMCAlarmLow3.Properties.MaskSettings.Set("mask", "d");
            this.txtMCAlarmLow3.Size = new System.Drawing.Size(56, 24);
            this.txtMCAlarmLow3.TabIndex = 179;
            this.txtMCAlarmLow3.ToolTip = "Set the alarm low trigger level for channel 3";
            // 
            // labelControl55
            // 
            this.labelControl55.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl55.Appearance.Options.UseFont = true;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.Location = new System.Drawing.Point(220, 40);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(83, 24);
            this.labelControl55.TabIndex = 134;
            this.labelControl55.Text = "Alarm Low";
            // 
            // labelControl56
            // 
            this.labelControl56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl56.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelControl56.Appearance.Options.UseFont = true;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.Location = new System.Drawing.Point(220, 12);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(83, 24);
            this.labelControl56.TabIndex = 133;
        }
    }
}
