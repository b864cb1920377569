namespace PyroConnect
{
    partial class frmSavedChartSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSavedChartSettings));
            this.tabPaneLoggerSettings = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.colorPickEdit5 = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblColor5 = new DevExpress.XtraEditors.LabelControl();
            this.toggleRangeSelector = new DevExpress.XtraEditors.ToggleSwitch();
            this.settingsStyle = new DevExpress.XtraEditors.StyleController(this.components);
            this.spinEditMarkerSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblMarkerSize = new DevExpress.XtraEditors.LabelControl();
            this.toggleMarkerVisible = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnRestoreColors = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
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
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeFormat = new DevExpress.XtraEditors.LabelControl();
            this.toggleTimeFormat = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblColor1 = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.basicPyroY2Options = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.onyxM_Y2_Axis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.onyxYAxisOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mceYAxisOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkDTShowEHOLD = new DevExpress.XtraEditors.CheckButton();
            this.checkButtonImageOff = new DevExpress.XtraEditors.CheckButton();
            this.checkButtonImageOn = new DevExpress.XtraEditors.CheckButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRangeSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMarkerVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecondaryY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleCrosshair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTimeFormat.Properties)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicPyroY2Options.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxM_Y2_Axis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxYAxisOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceYAxisOptions.Properties)).BeginInit();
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
            this.tabPaneLoggerSettings.Location = new System.Drawing.Point(10, 10);
            this.tabPaneLoggerSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPaneLoggerSettings.Name = "tabPaneLoggerSettings";
            this.tabPaneLoggerSettings.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPaneLoggerSettings.RegularSize = new System.Drawing.Size(551, 688);
            this.tabPaneLoggerSettings.SelectedPage = this.tabNavigationPage1;
            this.tabPaneLoggerSettings.Size = new System.Drawing.Size(551, 688);
            this.tabPaneLoggerSettings.TabIndex = 23;
            this.tabPaneLoggerSettings.Text = "tabPaneLogSettings";
            this.tabPaneLoggerSettings.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPaneLoggerSettings_SelectedPageChanged);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabNavigationPage1.Appearance.Options.UseBackColor = true;
            this.tabNavigationPage1.Caption = "Saved Chart Settings";
            this.tabNavigationPage1.Controls.Add(this.label3);
            this.tabNavigationPage1.Controls.Add(this.label2);
            this.tabNavigationPage1.Controls.Add(this.label1);
            this.tabNavigationPage1.Controls.Add(this.labelControl1);
            this.tabNavigationPage1.Controls.Add(this.label6);
            this.tabNavigationPage1.Controls.Add(this.colorPickEdit5);
            this.tabNavigationPage1.Controls.Add(this.lblColor5);
            this.tabNavigationPage1.Controls.Add(this.toggleRangeSelector);
            this.tabNavigationPage1.Controls.Add(this.spinEditMarkerSize);
            this.tabNavigationPage1.Controls.Add(this.lblMarkerSize);
            this.tabNavigationPage1.Controls.Add(this.toggleMarkerVisible);
            this.tabNavigationPage1.Controls.Add(this.btnRestoreColors);
            this.tabNavigationPage1.Controls.Add(this.labelControl15);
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
            this.tabNavigationPage1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(551, 647);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 570);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 21);
            this.label3.TabIndex = 134;
            this.label3.Text = "Saved chart secondary Y axis";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 481);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 21);
            this.label2.TabIndex = 133;
            this.label2.Text = "Saved chart markers";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 213);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 21);
            this.label1.TabIndex = 132;
            this.label1.Text = "Saved chart colors";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(19, 151);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(109, 17);
            this.labelControl1.TabIndex = 131;
            this.labelControl1.Text = "X axis select range";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(15, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 21);
            this.label6.TabIndex = 130;
            this.label6.Text = "Saved chart X axis";
            // 
            // colorPickEdit5
            // 
            this.colorPickEdit5.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit5.Location = new System.Drawing.Point(19, 442);
            this.colorPickEdit5.Name = "colorPickEdit5";
            this.colorPickEdit5.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit5.Size = new System.Drawing.Size(63, 20);
            this.colorPickEdit5.TabIndex = 111;
            this.colorPickEdit5.EditValueChanged += new System.EventHandler(this.colorPickEdit5_EditValueChanged);
            // 
            // lblColor5
            // 
            this.lblColor5.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor5.Appearance.Options.UseFont = true;
            this.lblColor5.Location = new System.Drawing.Point(19, 425);
            this.lblColor5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor5.Name = "lblColor5";
            this.lblColor5.Size = new System.Drawing.Size(82, 17);
            this.lblColor5.TabIndex = 110;
            this.lblColor5.Text = "Series 5 Color";
            // 
            // toggleRangeSelector
            // 
            this.toggleRangeSelector.Location = new System.Drawing.Point(19, 172);
            this.toggleRangeSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleRangeSelector.Name = "toggleRangeSelector";
            this.toggleRangeSelector.Properties.AllowThumbAnimation = false;
            this.toggleRangeSelector.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleRangeSelector.Properties.Appearance.Options.UseFont = true;
            this.toggleRangeSelector.Properties.OffText = "Manually";
            this.toggleRangeSelector.Properties.OnText = "With Slider";
            this.toggleRangeSelector.Size = new System.Drawing.Size(141, 26);
            this.toggleRangeSelector.StyleController = this.settingsStyle;
            this.toggleRangeSelector.TabIndex = 109;
            this.toggleRangeSelector.ToolTip = "Toggle to set X axis range manually or by using slider control";
            this.toggleRangeSelector.Toggled += new System.EventHandler(this.toggleRangeSelector_Toggled);
            // 
            // settingsStyle
            // 
            this.settingsStyle.LookAndFeel.SkinName = "Metropolis";
            this.settingsStyle.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // spinEditMarkerSize
            // 
            this.spinEditMarkerSize.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditMarkerSize.Location = new System.Drawing.Point(210, 527);
            this.spinEditMarkerSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEditMarkerSize.Name = "spinEditMarkerSize";
            this.spinEditMarkerSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spinEditMarkerSize.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditMarkerSize.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditMarkerSize.Properties.Appearance.Options.UseFont = true;
            this.spinEditMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 20, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEditMarkerSize.Properties.MaskSettings.Set("mask", "d");
            this.spinEditMarkerSize.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditMarkerSize.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditMarkerSize.Size = new System.Drawing.Size(45, 26);
            this.spinEditMarkerSize.StyleController = this.settingsStyle;
            this.spinEditMarkerSize.TabIndex = 107;
            this.spinEditMarkerSize.EditValueChanged += new System.EventHandler(this.spinEditMarkerSize_EditValueChanged);
            // 
            // lblMarkerSize
            // 
            this.lblMarkerSize.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkerSize.Appearance.Options.UseFont = true;
            this.lblMarkerSize.Location = new System.Drawing.Point(210, 504);
            this.lblMarkerSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblMarkerSize.Name = "lblMarkerSize";
            this.lblMarkerSize.Size = new System.Drawing.Size(68, 17);
            this.lblMarkerSize.TabIndex = 106;
            this.lblMarkerSize.Text = "Marker size";
            // 
            // toggleMarkerVisible
            // 
            this.toggleMarkerVisible.Location = new System.Drawing.Point(19, 525);
            this.toggleMarkerVisible.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleMarkerVisible.Name = "toggleMarkerVisible";
            this.toggleMarkerVisible.Properties.AllowThumbAnimation = false;
            this.toggleMarkerVisible.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleMarkerVisible.Properties.Appearance.Options.UseFont = true;
            this.toggleMarkerVisible.Properties.OffText = "Off";
            this.toggleMarkerVisible.Properties.OnText = "On";
            this.toggleMarkerVisible.Size = new System.Drawing.Size(124, 26);
            this.toggleMarkerVisible.StyleController = this.settingsStyle;
            this.toggleMarkerVisible.TabIndex = 105;
            this.toggleMarkerVisible.ToolTip = "Toggle to show or hide series markers";
            this.toggleMarkerVisible.Toggled += new System.EventHandler(this.toggleMarkerVisible_Toggled);
            // 
            // btnRestoreColors
            // 
            this.btnRestoreColors.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreColors.Appearance.Options.UseFont = true;
            this.btnRestoreColors.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRestoreColors.Location = new System.Drawing.Point(133, 439);
            this.btnRestoreColors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRestoreColors.Name = "btnRestoreColors";
            this.btnRestoreColors.Size = new System.Drawing.Size(171, 24);
            this.btnRestoreColors.TabIndex = 96;
            this.btnRestoreColors.Text = "Restore Default Colors";
            this.btnRestoreColors.ToolTip = "Click to restore default colors";
            this.btnRestoreColors.Click += new System.EventHandler(this.btnRestoreColors_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(19, 504);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 17);
            this.labelControl15.TabIndex = 94;
            this.labelControl15.Text = "Show series markers";
            // 
            // comboSecondaryY
            // 
            this.comboSecondaryY.Location = new System.Drawing.Point(19, 620);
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
            this.comboSecondaryY.Size = new System.Drawing.Size(124, 22);
            this.comboSecondaryY.TabIndex = 92;
            this.comboSecondaryY.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.comboSecondaryY.SelectedIndexChanged += new System.EventHandler(this.comboSecondaryY_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(19, 599);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(153, 17);
            this.labelControl12.TabIndex = 91;
            this.labelControl12.Text = "Secondary Y axis selection";
            // 
            // colorPickEdit4
            // 
            this.colorPickEdit4.EditValue = System.Drawing.Color.White;
            this.colorPickEdit4.Location = new System.Drawing.Point(19, 401);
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
            this.colorPickEdit3.Location = new System.Drawing.Point(19, 359);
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
            this.lblColor4.Location = new System.Drawing.Point(19, 380);
            this.lblColor4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor4.Name = "lblColor4";
            this.lblColor4.Size = new System.Drawing.Size(82, 17);
            this.lblColor4.TabIndex = 87;
            this.lblColor4.Text = "Series 4 Color";
            // 
            // lblColor3
            // 
            this.lblColor3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor3.Appearance.Options.UseFont = true;
            this.lblColor3.Location = new System.Drawing.Point(19, 338);
            this.lblColor3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.Size = new System.Drawing.Size(82, 17);
            this.lblColor3.TabIndex = 86;
            this.lblColor3.Text = "Series 3 Color";
            // 
            // colorPickEdit2
            // 
            this.colorPickEdit2.EditValue = System.Drawing.Color.White;
            this.colorPickEdit2.Location = new System.Drawing.Point(19, 314);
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
            this.lblColor2.Location = new System.Drawing.Point(19, 293);
            this.lblColor2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Size = new System.Drawing.Size(82, 17);
            this.lblColor2.TabIndex = 84;
            this.lblColor2.Text = "Series 2 Color";
            // 
            // colorPickEdit1
            // 
            this.colorPickEdit1.EditValue = System.Drawing.Color.White;
            this.colorPickEdit1.Location = new System.Drawing.Point(19, 269);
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
            this.toggleCrosshair.Location = new System.Drawing.Point(19, 113);
            this.toggleCrosshair.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleCrosshair.Name = "toggleCrosshair";
            this.toggleCrosshair.Properties.AllowThumbAnimation = false;
            this.toggleCrosshair.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleCrosshair.Properties.Appearance.Options.UseFont = true;
            this.toggleCrosshair.Properties.OffText = "Off";
            this.toggleCrosshair.Properties.OnText = "On";
            this.toggleCrosshair.Size = new System.Drawing.Size(124, 26);
            this.toggleCrosshair.StyleController = this.settingsStyle;
            this.toggleCrosshair.TabIndex = 82;
            this.toggleCrosshair.ToolTip = "Toggle to enable or disable the vertical crosshair";
            this.toggleCrosshair.Toggled += new System.EventHandler(this.toggleCrosshair_Toggled);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(19, 92);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(91, 17);
            this.labelControl8.TabIndex = 81;
            this.labelControl8.Text = "X axis crosshair";
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeFormat.Appearance.Options.UseFont = true;
            this.lblTimeFormat.Location = new System.Drawing.Point(19, 39);
            this.lblTimeFormat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(77, 17);
            this.lblTimeFormat.TabIndex = 52;
            this.lblTimeFormat.Text = "X axis format";
            // 
            // toggleTimeFormat
            // 
            this.toggleTimeFormat.Location = new System.Drawing.Point(19, 60);
            this.toggleTimeFormat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.toggleTimeFormat.Name = "toggleTimeFormat";
            this.toggleTimeFormat.Properties.AllowThumbAnimation = false;
            this.toggleTimeFormat.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleTimeFormat.Properties.Appearance.Options.UseFont = true;
            this.toggleTimeFormat.Properties.OffText = "Numeric";
            this.toggleTimeFormat.Properties.OnText = "Time";
            this.toggleTimeFormat.Size = new System.Drawing.Size(124, 26);
            this.toggleTimeFormat.StyleController = this.settingsStyle;
            this.toggleTimeFormat.TabIndex = 51;
            this.toggleTimeFormat.ToolTip = "Toggle to set the X axis to elapsed time or reading count";
            this.toggleTimeFormat.Toggled += new System.EventHandler(this.toggleTimeFormat_Toggled);
            // 
            // lblColor1
            // 
            this.lblColor1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor1.Appearance.Options.UseFont = true;
            this.lblColor1.Location = new System.Drawing.Point(19, 248);
            this.lblColor1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblColor1.Name = "lblColor1";
            this.lblColor1.Size = new System.Drawing.Size(82, 17);
            this.lblColor1.TabIndex = 46;
            this.lblColor1.Text = "Series 1 Color";
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabNavigationPage2.Appearance.Options.UseBackColor = true;
            this.tabNavigationPage2.Caption = "Saved Chart Data Table";
            this.tabNavigationPage2.Controls.Add(this.basicPyroY2Options);
            this.tabNavigationPage2.Controls.Add(this.label4);
            this.tabNavigationPage2.Controls.Add(this.onyxM_Y2_Axis);
            this.tabNavigationPage2.Controls.Add(this.onyxYAxisOptions);
            this.tabNavigationPage2.Controls.Add(this.mceYAxisOptions);
            this.tabNavigationPage2.Controls.Add(this.checkDTShowEHOLD);
            this.tabNavigationPage2.Controls.Add(this.checkButtonImageOff);
            this.tabNavigationPage2.Controls.Add(this.checkButtonImageOn);
            this.tabNavigationPage2.Controls.Add(this.checkDTShowAlarm);
            this.tabNavigationPage2.Controls.Add(this.checkDTShowAmbient);
            this.tabNavigationPage2.Controls.Add(this.checkDTShowCurrent);
            this.tabNavigationPage2.Controls.Add(this.checkDTShowTemperature);
            this.tabNavigationPage2.Controls.Add(this.checkDTShowTime);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(551, 679);
            // 
            // basicPyroY2Options
            // 
            this.basicPyroY2Options.Location = new System.Drawing.Point(356, 602);
            this.basicPyroY2Options.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.basicPyroY2Options.Name = "basicPyroY2Options";
            this.basicPyroY2Options.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.basicPyroY2Options.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicPyroY2Options.Properties.Appearance.Options.UseBackColor = true;
            this.basicPyroY2Options.Properties.Appearance.Options.UseFont = true;
            this.basicPyroY2Options.Properties.Appearance.Options.UseTextOptions = true;
            this.basicPyroY2Options.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basicPyroY2Options.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicPyroY2Options.Properties.AppearanceDropDown.Options.UseFont = true;
            this.basicPyroY2Options.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.basicPyroY2Options.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basicPyroY2Options.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.basicPyroY2Options.Properties.DropDownRows = 5;
            this.basicPyroY2Options.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Ambient",
            "Emissivity"});
            this.basicPyroY2Options.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.basicPyroY2Options.Size = new System.Drawing.Size(124, 22);
            this.basicPyroY2Options.TabIndex = 132;
            this.basicPyroY2Options.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.basicPyroY2Options.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 21);
            this.label4.TabIndex = 131;
            this.label4.Text = "Saved chart data table";
            // 
            // onyxM_Y2_Axis
            // 
            this.onyxM_Y2_Axis.Location = new System.Drawing.Point(356, 511);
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
            "Color 1 Voltage",
            "Color 2 Voltage",
            "All Voltages"});
            this.onyxM_Y2_Axis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.onyxM_Y2_Axis.Size = new System.Drawing.Size(124, 22);
            this.onyxM_Y2_Axis.TabIndex = 126;
            this.onyxM_Y2_Axis.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.onyxM_Y2_Axis.Visible = false;
            // 
            // onyxYAxisOptions
            // 
            this.onyxYAxisOptions.Location = new System.Drawing.Point(356, 459);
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
            "Color 1 Current",
            "Color 2 Current",
            "All Currents"});
            this.onyxYAxisOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.onyxYAxisOptions.Size = new System.Drawing.Size(124, 22);
            this.onyxYAxisOptions.TabIndex = 125;
            this.onyxYAxisOptions.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.onyxYAxisOptions.Visible = false;
            // 
            // mceYAxisOptions
            // 
            this.mceYAxisOptions.Location = new System.Drawing.Point(356, 562);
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
            this.mceYAxisOptions.TabIndex = 124;
            this.mceYAxisOptions.ToolTip = "Set the pyrometer reading mode (for two-color pyrometer only)";
            this.mceYAxisOptions.Visible = false;
            // 
            // checkDTShowEHOLD
            // 
            this.checkDTShowEHOLD.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowEHOLD.Appearance.Options.UseFont = true;
            this.checkDTShowEHOLD.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowEHOLD.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowEHOLD.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowEHOLD.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowEHOLD.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowEHOLD.Location = new System.Drawing.Point(23, 198);
            this.checkDTShowEHOLD.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowEHOLD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowEHOLD.Name = "checkDTShowEHOLD";
            this.checkDTShowEHOLD.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowEHOLD.TabIndex = 123;
            this.checkDTShowEHOLD.Text = "Show EHOLD";
            this.checkDTShowEHOLD.ToolTip = "Click to show the EHOLD or status word value";
            this.checkDTShowEHOLD.CheckedChanged += new System.EventHandler(this.checkDTShowEHOLD_CheckedChanged);
            // 
            // checkButtonImageOff
            // 
            this.checkButtonImageOff.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButtonImageOff.Appearance.Options.UseFont = true;
            this.checkButtonImageOff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkButtonImageOff.Location = new System.Drawing.Point(325, 331);
            this.checkButtonImageOff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkButtonImageOff.Name = "checkButtonImageOff";
            this.checkButtonImageOff.Size = new System.Drawing.Size(171, 24);
            this.checkButtonImageOff.TabIndex = 122;
            this.checkButtonImageOff.Text = "Invisible";
            this.checkButtonImageOff.ToolTip = "Click to show the time column in the data table";
            this.checkButtonImageOff.Visible = false;
            // 
            // checkButtonImageOn
            // 
            this.checkButtonImageOn.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButtonImageOn.Appearance.Options.UseFont = true;
            this.checkButtonImageOn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkButtonImageOn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonImageOn.ImageOptions.Image")));
            this.checkButtonImageOn.Location = new System.Drawing.Point(325, 304);
            this.checkButtonImageOn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkButtonImageOn.Name = "checkButtonImageOn";
            this.checkButtonImageOn.Size = new System.Drawing.Size(171, 24);
            this.checkButtonImageOn.TabIndex = 121;
            this.checkButtonImageOn.Text = "Invisible";
            this.checkButtonImageOn.ToolTip = "Click to show the time column in the data table";
            this.checkButtonImageOn.Visible = false;
            // 
            // checkDTShowAlarm
            // 
            this.checkDTShowAlarm.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowAlarm.Appearance.Options.UseFont = true;
            this.checkDTShowAlarm.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowAlarm.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowAlarm.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowAlarm.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowAlarm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowAlarm.Location = new System.Drawing.Point(23, 170);
            this.checkDTShowAlarm.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowAlarm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowAlarm.Name = "checkDTShowAlarm";
            this.checkDTShowAlarm.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowAlarm.TabIndex = 120;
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
            this.checkDTShowAmbient.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowAmbient.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowAmbient.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowAmbient.Location = new System.Drawing.Point(23, 142);
            this.checkDTShowAmbient.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowAmbient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowAmbient.Name = "checkDTShowAmbient";
            this.checkDTShowAmbient.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowAmbient.TabIndex = 119;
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
            this.checkDTShowCurrent.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowCurrent.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowCurrent.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowCurrent.Location = new System.Drawing.Point(23, 114);
            this.checkDTShowCurrent.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowCurrent.Name = "checkDTShowCurrent";
            this.checkDTShowCurrent.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowCurrent.TabIndex = 118;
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
            this.checkDTShowTemperature.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowTemperature.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowTemperature.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowTemperature.Location = new System.Drawing.Point(23, 86);
            this.checkDTShowTemperature.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowTemperature.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowTemperature.Name = "checkDTShowTemperature";
            this.checkDTShowTemperature.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowTemperature.TabIndex = 117;
            this.checkDTShowTemperature.Text = "Show Temperatures";
            this.checkDTShowTemperature.ToolTip = "Click to show the temperature column in the data table";
            this.checkDTShowTemperature.CheckedChanged += new System.EventHandler(this.checkDTShowTemperature_CheckedChanged);
            // 
            // checkDTShowTime
            // 
            this.checkDTShowTime.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDTShowTime.Appearance.Options.UseFont = true;
            this.checkDTShowTime.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.checkDTShowTime.AppearanceHovered.BorderColor = System.Drawing.Color.Snow;
            this.checkDTShowTime.AppearanceHovered.Options.UseBackColor = true;
            this.checkDTShowTime.AppearanceHovered.Options.UseBorderColor = true;
            this.checkDTShowTime.AppearancePressed.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.checkDTShowTime.AppearancePressed.Options.UseBorderColor = true;
            this.checkDTShowTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.checkDTShowTime.Location = new System.Drawing.Point(23, 58);
            this.checkDTShowTime.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkDTShowTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDTShowTime.Name = "checkDTShowTime";
            this.checkDTShowTime.Size = new System.Drawing.Size(171, 24);
            this.checkDTShowTime.TabIndex = 116;
            this.checkDTShowTime.Text = "Show Time";
            this.checkDTShowTime.ToolTip = "Click to show the time column in the data table";
            this.checkDTShowTime.CheckedChanged += new System.EventHandler(this.checkDTShowTime_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(441, 706);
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
            // frmSavedChartSettings
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(573, 736);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabPaneLoggerSettings);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSavedChartSettings.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmSavedChartSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saved Chart Settings";
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneLoggerSettings)).EndInit();
            this.tabPaneLoggerSettings.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleRangeSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMarkerVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecondaryY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleCrosshair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTimeFormat.Properties)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicPyroY2Options.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxM_Y2_Axis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxYAxisOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceYAxisOptions.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tabPaneLoggerSettings;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraEditors.LabelControl lblTimeFormat;
        private DevExpress.XtraEditors.ToggleSwitch toggleTimeFormat;
        private DevExpress.XtraEditors.LabelControl lblColor1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.StyleController settingsStyle;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit1;
        private DevExpress.XtraEditors.ToggleSwitch toggleCrosshair;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblColor2;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit2;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit4;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit3;
        private DevExpress.XtraEditors.LabelControl lblColor4;
        private DevExpress.XtraEditors.LabelControl lblColor3;
        private DevExpress.XtraEditors.ComboBoxEdit comboSecondaryY;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnRestoreColors;
        private System.Windows.Forms.SaveFileDialog captureFileDlg;
        private DevExpress.XtraEditors.ToggleSwitch toggleMarkerVisible;
        private DevExpress.XtraEditors.SpinEdit spinEditMarkerSize;
        private DevExpress.XtraEditors.LabelControl lblMarkerSize;
        private DevExpress.XtraEditors.ToggleSwitch toggleRangeSelector;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit5;
        private DevExpress.XtraEditors.LabelControl lblColor5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.ComboBoxEdit onyxM_Y2_Axis;
        private DevExpress.XtraEditors.ComboBoxEdit onyxYAxisOptions;
        private DevExpress.XtraEditors.ComboBoxEdit mceYAxisOptions;
        private DevExpress.XtraEditors.CheckButton checkDTShowEHOLD;
        private DevExpress.XtraEditors.CheckButton checkButtonImageOff;
        private DevExpress.XtraEditors.CheckButton checkButtonImageOn;
        private DevExpress.XtraEditors.CheckButton checkDTShowAlarm;
        private DevExpress.XtraEditors.CheckButton checkDTShowAmbient;
        private DevExpress.XtraEditors.CheckButton checkDTShowCurrent;
        private DevExpress.XtraEditors.CheckButton checkDTShowTemperature;
        private DevExpress.XtraEditors.CheckButton checkDTShowTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit basicPyroY2Options;
    }
}
