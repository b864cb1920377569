namespace PyroConnect
{
    partial class frmChart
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

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY1 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView4 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView5 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChart));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions8 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainerChart = new DevExpress.XtraEditors.SplitContainerControl();
            this.lblS5Val = new System.Windows.Forms.Label();
            this.lblS5Text = new System.Windows.Forms.Label();
            this.lblS4Val = new System.Windows.Forms.Label();
            this.lblS4Text = new System.Windows.Forms.Label();
            this.lblS3Val = new System.Windows.Forms.Label();
            this.lblS3Text = new System.Windows.Forms.Label();
            this.lblS2Val = new System.Windows.Forms.Label();
            this.lblS2Text = new System.Windows.Forms.Label();
            this.lblS1Val = new System.Windows.Forms.Label();
            this.lblS1Text = new System.Windows.Forms.Label();
            this.cboXWindow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.onyxLiveChart = new DevExpress.XtraCharts.ChartControl();
            this.captureChartButtons = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.prgBufferFill = new DevExpress.XtraEditors.ProgressBarControl();
            this.dataGridLiveChart = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Emissivity1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Emissivity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temp4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Current1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Current2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Current3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Current4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ambient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowAlarm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.highAlarm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InvalidLow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InvalidHigh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eHOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel1)).BeginInit();
            this.splitContainerChart.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel2)).BeginInit();
            this.splitContainerChart.Panel2.SuspendLayout();
            this.splitContainerChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboXWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxLiveChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgBufferFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLiveChart)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerChart
            // 
            this.splitContainerChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerChart.Location = new System.Drawing.Point(0, 0);
            this.splitContainerChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerChart.MinimumSize = new System.Drawing.Size(0, 16);
            this.splitContainerChart.Name = "splitContainerChart";
            this.splitContainerChart.Panel1.Controls.Add(this.lblS5Val);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS5Text);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS4Val);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS4Text);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS3Val);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS3Text);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS2Val);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS2Text);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS1Val);
            this.splitContainerChart.Panel1.Controls.Add(this.lblS1Text);
            this.splitContainerChart.Panel1.Controls.Add(this.cboXWindow);
            this.splitContainerChart.Panel1.Controls.Add(this.onyxLiveChart);
            this.splitContainerChart.Panel1.Controls.Add(this.captureChartButtons);
            this.splitContainerChart.Panel1.Controls.Add(this.prgBufferFill);
            this.splitContainerChart.Panel1.Text = "Panel1";
            this.splitContainerChart.Panel2.Controls.Add(this.dataGridLiveChart);
            this.splitContainerChart.Panel2.Text = "Panel2";
            this.splitContainerChart.Size = new System.Drawing.Size(1016, 507);
            this.splitContainerChart.SplitterPosition = 792;
            this.splitContainerChart.TabIndex = 0;
            this.splitContainerChart.Text = "splitContainerControl1";
            // 
            // lblS5Val
            // 
            this.lblS5Val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS5Val.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS5Val.Location = new System.Drawing.Point(660, 52);
            this.lblS5Val.Name = "lblS5Val";
            this.lblS5Val.Size = new System.Drawing.Size(77, 21);
            this.lblS5Val.TabIndex = 20;
            this.lblS5Val.Text = "    ";
            this.lblS5Val.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblS5Text
            // 
            this.lblS5Text.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS5Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS5Text.Location = new System.Drawing.Point(633, 37);
            this.lblS5Text.Name = "lblS5Text";
            this.lblS5Text.Size = new System.Drawing.Size(118, 44);
            this.lblS5Text.TabIndex = 19;
            this.lblS5Text.Text = "Ambient";
            this.lblS5Text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblS4Val
            // 
            this.lblS4Val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS4Val.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS4Val.Location = new System.Drawing.Point(520, 52);
            this.lblS4Val.Name = "lblS4Val";
            this.lblS4Val.Size = new System.Drawing.Size(104, 21);
            this.lblS4Val.TabIndex = 18;
            this.lblS4Val.Text = "    ";
            this.lblS4Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblS4Text
            // 
            this.lblS4Text.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS4Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS4Text.Location = new System.Drawing.Point(509, 37);
            this.lblS4Text.Name = "lblS4Text";
            this.lblS4Text.Size = new System.Drawing.Size(118, 44);
            this.lblS4Text.TabIndex = 17;
            this.lblS4Text.Text = "C4";
            this.lblS4Text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblS3Val
            // 
            this.lblS3Val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS3Val.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS3Val.Location = new System.Drawing.Point(392, 52);
            this.lblS3Val.Name = "lblS3Val";
            this.lblS3Val.Size = new System.Drawing.Size(104, 21);
            this.lblS3Val.TabIndex = 16;
            this.lblS3Val.Text = "    ";
            this.lblS3Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblS3Text
            // 
            this.lblS3Text.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS3Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS3Text.Location = new System.Drawing.Point(385, 37);
            this.lblS3Text.Name = "lblS3Text";
            this.lblS3Text.Size = new System.Drawing.Size(118, 44);
            this.lblS3Text.TabIndex = 15;
            this.lblS3Text.Text = "C3";
            this.lblS3Text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblS2Val
            // 
            this.lblS2Val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS2Val.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS2Val.Location = new System.Drawing.Point(270, 52);
            this.lblS2Val.Name = "lblS2Val";
            this.lblS2Val.Size = new System.Drawing.Size(104, 21);
            this.lblS2Val.TabIndex = 14;
            this.lblS2Val.Text = "    ";
            this.lblS2Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblS2Text
            // 
            this.lblS2Text.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS2Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS2Text.Location = new System.Drawing.Point(261, 37);
            this.lblS2Text.Name = "lblS2Text";
            this.lblS2Text.Size = new System.Drawing.Size(118, 44);
            this.lblS2Text.TabIndex = 13;
            this.lblS2Text.Text = "C2";
            this.lblS2Text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblS1Val
            // 
            this.lblS1Val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS1Val.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS1Val.Location = new System.Drawing.Point(146, 52);
            this.lblS1Val.Name = "lblS1Val";
            this.lblS1Val.Size = new System.Drawing.Size(104, 21);
            this.lblS1Val.TabIndex = 12;
            this.lblS1Val.Text = "    ";
            this.lblS1Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblS1Text
            // 
            this.lblS1Text.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblS1Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS1Text.Location = new System.Drawing.Point(137, 37);
            this.lblS1Text.Name = "lblS1Text";
            this.lblS1Text.Size = new System.Drawing.Size(118, 44);
            this.lblS1Text.TabIndex = 11;
            this.lblS1Text.Text = "C1";
            this.lblS1Text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboXWindow
            // 
            this.cboXWindow.AllowDrop = true;
            this.cboXWindow.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboXWindow.Location = new System.Drawing.Point(67, 0);
            this.cboXWindow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboXWindow.Name = "cboXWindow";
            this.cboXWindow.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboXWindow.Properties.Appearance.Options.UseBackColor = true;
            this.cboXWindow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboXWindow.Properties.DropDownRows = 10;
            this.cboXWindow.Properties.Items.AddRange(new object[] {
            "Window 1 minute",
            "Window 2 minutes",
            "Window 5 minutes",
            "Window 10 minutes",
            "Window 30 minutes",
            "Window 1 hour",
            "Window 2 hours",
            "Window 4 hours",
            "Window 8 hours",
            "Window 24 hours"});
            this.cboXWindow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboXWindow.Size = new System.Drawing.Size(126, 20);
            this.cboXWindow.TabIndex = 10;
            this.cboXWindow.SelectedIndexChanged += new System.EventHandler(this.cboXWindow_SelectedIndexChanged);
            // 
            // onyxLiveChart
            // 
            this.onyxLiveChart.BackColor = System.Drawing.Color.White;
            this.onyxLiveChart.CacheToMemory = true;
            this.onyxLiveChart.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.onyxLiveChart.CrosshairOptions.HighlightPoints = false;
            this.onyxLiveChart.CrosshairOptions.ValueLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            swiftPlotDiagram1.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
            constantLine1.AxisValueSerializable = "5";
            constantLine1.CheckableInLegend = false;
            constantLine1.CheckedInLegend = false;
            constantLine1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(108)))), ((int)(((byte)(9)))));
            constantLine1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            constantLine1.LineStyle.Thickness = 2;
            constantLine1.Name = "ConstLineBufferEnd";
            constantLine1.ShowInLegend = false;
            constantLine1.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
            constantLine1.Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            constantLine1.Title.ShowBelowLine = true;
            constantLine1.Title.Text = "Buffer End";
            constantLine1.Title.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(108)))), ((int)(((byte)(9)))));
            constantLine1.Visible = false;
            swiftPlotDiagram1.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1});
            swiftPlotDiagram1.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:hh:mm:ss tt}";
            swiftPlotDiagram1.AxisX.CrosshairAxisLabelOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Second;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridSpacing = 120000D;
            swiftPlotDiagram1.AxisX.GridLines.Visible = true;
            swiftPlotDiagram1.AxisX.NumericScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisX.NumericScaleOptions.GridSpacing = 600D;
            swiftPlotDiagram1.AxisX.Tickmarks.Length = 12;
            swiftPlotDiagram1.AxisX.Title.Text = "Time";
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisX.VisualRange.Auto = false;
            swiftPlotDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisX.VisualRange.EndSideMargin = 0D;
            swiftPlotDiagram1.AxisX.VisualRange.MaxValueSerializable = "1.76814117726";
            swiftPlotDiagram1.AxisX.VisualRange.MinValueSerializable = "0.768141177259995";
            swiftPlotDiagram1.AxisX.VisualRange.StartSideMargin = 0D;
            swiftPlotDiagram1.AxisX.WholeRange.Auto = false;
            swiftPlotDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisX.WholeRange.EndSideMargin = 0.5D;
            swiftPlotDiagram1.AxisX.WholeRange.MaxValueSerializable = "1000000";
            swiftPlotDiagram1.AxisX.WholeRange.MinValueSerializable = "0";
            swiftPlotDiagram1.AxisX.WholeRange.StartSideMargin = 0.5D;
            swiftPlotDiagram1.AxisY.Interlaced = true;
            swiftPlotDiagram1.AxisY.MinorCount = 1;
            swiftPlotDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisY.NumericScaleOptions.GridSpacing = 100D;
            swiftPlotDiagram1.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            swiftPlotDiagram1.AxisY.Title.Text = "Deg. C";
            swiftPlotDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisualRange.Auto = false;
            swiftPlotDiagram1.AxisY.VisualRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisY.VisualRange.EndSideMargin = 0D;
            swiftPlotDiagram1.AxisY.VisualRange.MaxValueSerializable = "1100";
            swiftPlotDiagram1.AxisY.VisualRange.MinValueSerializable = "100";
            swiftPlotDiagram1.AxisY.VisualRange.StartSideMargin = 0D;
            swiftPlotDiagram1.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            swiftPlotDiagram1.AxisY.WholeRange.Auto = false;
            swiftPlotDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisY.WholeRange.EndSideMargin = 100D;
            swiftPlotDiagram1.AxisY.WholeRange.MaxValueSerializable = "1200";
            swiftPlotDiagram1.AxisY.WholeRange.MinValueSerializable = "200";
            swiftPlotDiagram1.AxisY.WholeRange.StartSideMargin = 100D;
            swiftPlotDiagram1.DefaultPane.ScrollBarOptions.BarThickness = 12;
            swiftPlotDiagram1.EnableAxisXScrolling = true;
            swiftPlotDiagram1.Margins.Right = 15;
            swiftPlotDiagram1.Margins.Top = 46;
            swiftPlotDiagramSecondaryAxisY1.AxisID = 0;
            swiftPlotDiagramSecondaryAxisY1.Label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            swiftPlotDiagramSecondaryAxisY1.Label.TextPattern = "{V:0.e+0.0}";
            swiftPlotDiagramSecondaryAxisY1.Logarithmic = true;
            swiftPlotDiagramSecondaryAxisY1.MinorCount = 4;
            swiftPlotDiagramSecondaryAxisY1.Name = "Secondary AxisY 1";
            swiftPlotDiagramSecondaryAxisY1.NumericScaleOptions.AutoGrid = false;
            swiftPlotDiagramSecondaryAxisY1.NumericScaleOptions.GridAlignment = DevExpress.XtraCharts.NumericGridAlignment.Tens;
            swiftPlotDiagramSecondaryAxisY1.Title.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            swiftPlotDiagramSecondaryAxisY1.Title.Text = "Ambient";
            swiftPlotDiagramSecondaryAxisY1.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagramSecondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagramSecondaryAxisY1.VisibleInPanesSerializable = "-1";
            swiftPlotDiagramSecondaryAxisY1.VisualRange.Auto = false;
            swiftPlotDiagramSecondaryAxisY1.VisualRange.AutoSideMargins = false;
            swiftPlotDiagramSecondaryAxisY1.VisualRange.EndSideMargin = 0D;
            swiftPlotDiagramSecondaryAxisY1.VisualRange.MaxValueSerializable = "10000";
            swiftPlotDiagramSecondaryAxisY1.VisualRange.MinValueSerializable = "10";
            swiftPlotDiagramSecondaryAxisY1.VisualRange.StartSideMargin = 0D;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.Auto = false;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.AutoSideMargins = false;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.EndSideMargin = 0D;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.MaxValueSerializable = "10000";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.MinValueSerializable = "10";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.StartSideMargin = 0D;
            swiftPlotDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY[] {
            swiftPlotDiagramSecondaryAxisY1});
            swiftPlotDiagram1.ZoomingOptions.AxisXMaxZoomPercent = 1000D;
            swiftPlotDiagram1.ZoomingOptions.AxisYMaxZoomPercent = 1000D;
            this.onyxLiveChart.Diagram = swiftPlotDiagram1;
            this.onyxLiveChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onyxLiveChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.onyxLiveChart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.onyxLiveChart.Legend.BackColor = System.Drawing.Color.White;
            this.onyxLiveChart.Legend.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.onyxLiveChart.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.onyxLiveChart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.onyxLiveChart.Legend.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            this.onyxLiveChart.Legend.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onyxLiveChart.Legend.Margins.Left = 62;
            this.onyxLiveChart.Legend.Margins.Top = 0;
            this.onyxLiveChart.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.Marker;
            this.onyxLiveChart.Legend.Name = "Default Legend";
            this.onyxLiveChart.Legend.Shadow.Size = 4;
            this.onyxLiveChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.onyxLiveChart.Location = new System.Drawing.Point(67, 0);
            this.onyxLiveChart.Name = "onyxLiveChart";
            this.onyxLiveChart.Padding.Bottom = 30;
            this.onyxLiveChart.Padding.Top = 4;
            this.onyxLiveChart.RuntimeHitTesting = true;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series1.CrosshairLabelPattern = "{A} {V:n1}";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Temperature";
            swiftPlotSeriesView1.Color = System.Drawing.Color.SteelBlue;
            series1.View = swiftPlotSeriesView1;
            series2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = "Ambient";
            series2.ShowInLegend = false;
            swiftPlotSeriesView2.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView2.Color = System.Drawing.Color.OrangeRed;
            series2.View = swiftPlotSeriesView2;
            series2.Visible = false;
            series3.Name = "C1 Current";
            series3.ShowInLegend = false;
            swiftPlotSeriesView3.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView3.Color = System.Drawing.Color.OliveDrab;
            series3.View = swiftPlotSeriesView3;
            series3.Visible = false;
            series4.Name = "C2 Current";
            series4.ShowInLegend = false;
            swiftPlotSeriesView4.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView4.Color = System.Drawing.Color.DarkTurquoise;
            series4.View = swiftPlotSeriesView4;
            series4.Visible = false;
            series5.Name = "Ambient";
            series5.View = swiftPlotSeriesView5;
            series5.Visible = false;
            this.onyxLiveChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5};
            this.onyxLiveChart.Size = new System.Drawing.Size(725, 492);
            this.onyxLiveChart.TabIndex = 9;
            chartTitle1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartTitle1.Text = "Idle";
            chartTitle1.TextColor = System.Drawing.Color.Black;
            this.onyxLiveChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.onyxLiveChart.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.onyxLiveChart_CustomDrawCrosshair);
            this.onyxLiveChart.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.onyxLiveChart_CustomDrawAxisLabel);
            this.onyxLiveChart.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.onyxLiveChart_MouseDoubleClick);
            // 
            // captureChartButtons
            // 
            windowsUIButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions1.Image")));
            windowsUIButtonImageOptions2.Image = global::PyroConnect.Properties.Resources.Stop_red_12x12;
            windowsUIButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions3.Image")));
            windowsUIButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions4.Image")));
            windowsUIButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions5.Image")));
            windowsUIButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions6.Image")));
            windowsUIButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions7.Image")));
            windowsUIButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions8.Image")));
            this.captureChartButtons.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Start", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to start a data capture session", -1, true, null, true, false, true, "Start", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Stop", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to stop a data capture session", -1, false, null, true, false, true, "Stop", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Settings", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to change chart and capture file settings", -1, true, null, true, false, true, "Settings", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Statistics", true, windowsUIButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to display statistics for the current capture", -1, true, null, true, false, true, "Analyze", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("PauseImage", true, windowsUIButtonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, "PauseImage", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("StartImage", true, windowsUIButtonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, "StartImage", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Data Table", true, windowsUIButtonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to hide or show the data table", -1, true, null, true, false, true, "Data Table", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Clear", true, windowsUIButtonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to clear logging data", -1, false, null, true, false, true, "Clear", -1, false)});
            this.captureChartButtons.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.captureChartButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.captureChartButtons.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captureChartButtons.ForeColor = System.Drawing.Color.Black;
            this.captureChartButtons.Location = new System.Drawing.Point(0, 0);
            this.captureChartButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.captureChartButtons.Name = "captureChartButtons";
            this.captureChartButtons.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.captureChartButtons.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.captureChartButtons.Size = new System.Drawing.Size(67, 492);
            this.captureChartButtons.TabIndex = 5;
            this.captureChartButtons.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.captureChartButtons_ButtonClick);
            // 
            // prgBufferFill
            // 
            this.prgBufferFill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prgBufferFill.Location = new System.Drawing.Point(0, 492);
            this.prgBufferFill.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgBufferFill.Name = "prgBufferFill";
            this.prgBufferFill.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.prgBufferFill.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.prgBufferFill.Properties.EndColor = System.Drawing.Color.Green;
            this.prgBufferFill.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.prgBufferFill.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.prgBufferFill.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.prgBufferFill.Properties.ShowTitle = true;
            this.prgBufferFill.Properties.StartColor = System.Drawing.Color.Chartreuse;
            this.prgBufferFill.Properties.Step = 1;
            this.prgBufferFill.Size = new System.Drawing.Size(792, 15);
            this.prgBufferFill.TabIndex = 4;
            // 
            // dataGridLiveChart
            // 
            this.dataGridLiveChart.AllowUserToAddRows = false;
            this.dataGridLiveChart.AllowUserToDeleteRows = false;
            this.dataGridLiveChart.AllowUserToOrderColumns = true;
            this.dataGridLiveChart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridLiveChart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Time,
            this.Temp1,
            this.Emissivity1,
            this.Temp2,
            this.Temp3,
            this.Emissivity2,
            this.Temp4,
            this.Current1,
            this.Current2,
            this.Current3,
            this.Current4,
            this.Ambient,
            this.lowAlarm,
            this.highAlarm,
            this.InvalidLow,
            this.InvalidHigh,
            this.UserComment,
            this.eHOLD});
            this.dataGridLiveChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridLiveChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLiveChart.Location = new System.Drawing.Point(0, 0);
            this.dataGridLiveChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridLiveChart.MinimumSize = new System.Drawing.Size(100, 50);
            this.dataGridLiveChart.Name = "dataGridLiveChart";
            this.dataGridLiveChart.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridLiveChart.RowTemplate.Height = 24;
            this.dataGridLiveChart.Size = new System.Drawing.Size(214, 507);
            this.dataGridLiveChart.TabIndex = 0;
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.Width = 60;
            // 
            // Time
            // 
            dataGridViewCellStyle1.Format = "hh:mm:ss.fff tt";
            dataGridViewCellStyle1.NullValue = null;
            this.Time.DefaultCellStyle = dataGridViewCellStyle1;
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 120;
            // 
            // Temp1
            // 
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.Temp1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Temp1.HeaderText = "Temp. 1";
            this.Temp1.Name = "Temp1";
            this.Temp1.ReadOnly = true;
            this.Temp1.Width = 90;
            // 
            // Emissivity1
            // 
            this.Emissivity1.HeaderText = "Emissivity 1";
            this.Emissivity1.Name = "Emissivity1";
            this.Emissivity1.ReadOnly = true;
            this.Emissivity1.Visible = false;
            this.Emissivity1.Width = 110;
            // 
            // Temp2
            // 
            dataGridViewCellStyle3.Format = "N1";
            dataGridViewCellStyle3.NullValue = null;
            this.Temp2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Temp2.HeaderText = "Temp. 2";
            this.Temp2.Name = "Temp2";
            this.Temp2.ReadOnly = true;
            this.Temp2.Visible = false;
            // 
            // Temp3
            // 
            dataGridViewCellStyle4.Format = "N1";
            dataGridViewCellStyle4.NullValue = null;
            this.Temp3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Temp3.HeaderText = "Temp. 3";
            this.Temp3.Name = "Temp3";
            this.Temp3.ReadOnly = true;
            this.Temp3.Visible = false;
            // 
            // Emissivity2
            // 
            this.Emissivity2.HeaderText = "Emissivity 2";
            this.Emissivity2.Name = "Emissivity2";
            this.Emissivity2.ReadOnly = true;
            this.Emissivity2.Visible = false;
            this.Emissivity2.Width = 110;
            // 
            // Temp4
            // 
            dataGridViewCellStyle5.Format = "N1";
            dataGridViewCellStyle5.NullValue = null;
            this.Temp4.DefaultCellStyle = dataGridViewCellStyle5;
            this.Temp4.HeaderText = "Temp. 4";
            this.Temp4.Name = "Temp4";
            this.Temp4.ReadOnly = true;
            this.Temp4.Visible = false;
            // 
            // Current1
            // 
            dataGridViewCellStyle6.Format = "0.000E+00";
            dataGridViewCellStyle6.NullValue = null;
            this.Current1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Current1.HeaderText = "Current 1";
            this.Current1.Name = "Current1";
            this.Current1.ReadOnly = true;
            // 
            // Current2
            // 
            dataGridViewCellStyle7.Format = "0.000E+00";
            dataGridViewCellStyle7.NullValue = null;
            this.Current2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Current2.HeaderText = "Current 2";
            this.Current2.Name = "Current2";
            this.Current2.ReadOnly = true;
            // 
            // Current3
            // 
            dataGridViewCellStyle8.Format = "0.000E+00";
            dataGridViewCellStyle8.NullValue = null;
            this.Current3.DefaultCellStyle = dataGridViewCellStyle8;
            this.Current3.HeaderText = "Current 3";
            this.Current3.Name = "Current3";
            this.Current3.ReadOnly = true;
            this.Current3.Visible = false;
            // 
            // Current4
            // 
            dataGridViewCellStyle9.Format = "0.000E+00";
            dataGridViewCellStyle9.NullValue = null;
            this.Current4.DefaultCellStyle = dataGridViewCellStyle9;
            this.Current4.HeaderText = "Current 4";
            this.Current4.Name = "Current4";
            this.Current4.ReadOnly = true;
            this.Current4.Visible = false;
            // 
            // Ambient
            // 
            dataGridViewCellStyle10.Format = "N1";
            dataGridViewCellStyle10.NullValue = null;
            this.Ambient.DefaultCellStyle = dataGridViewCellStyle10;
            this.Ambient.HeaderText = "Ambient";
            this.Ambient.Name = "Ambient";
            this.Ambient.ReadOnly = true;
            this.Ambient.Visible = false;
            this.Ambient.Width = 90;
            // 
            // lowAlarm
            // 
            this.lowAlarm.HeaderText = "Low Alarm";
            this.lowAlarm.Name = "lowAlarm";
            this.lowAlarm.ReadOnly = true;
            this.lowAlarm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lowAlarm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.lowAlarm.Visible = false;
            // 
            // highAlarm
            // 
            this.highAlarm.HeaderText = "High Alarm";
            this.highAlarm.Name = "highAlarm";
            this.highAlarm.ReadOnly = true;
            this.highAlarm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.highAlarm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.highAlarm.Visible = false;
            // 
            // InvalidLow
            // 
            this.InvalidLow.HeaderText = "Cutoff Low";
            this.InvalidLow.Name = "InvalidLow";
            this.InvalidLow.ReadOnly = true;
            this.InvalidLow.Visible = false;
            // 
            // InvalidHigh
            // 
            this.InvalidHigh.HeaderText = "Cutoff High";
            this.InvalidHigh.Name = "InvalidHigh";
            this.InvalidHigh.ReadOnly = true;
            this.InvalidHigh.Visible = false;
            // 
            // UserComment
            // 
            this.UserComment.HeaderText = "User Comment";
            this.UserComment.Name = "UserComment";
            this.UserComment.Width = 300;
            // 
            // eHOLD
            // 
            this.eHOLD.HeaderText = "Emissivity HOLD";
            this.eHOLD.Name = "eHOLD";
            this.eHOLD.ReadOnly = true;
            this.eHOLD.Visible = false;
            // 
            // frmChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1016, 507);
            this.Controls.Add(this.splitContainerChart);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmChart.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmChart";
            this.Text = "Live Capture (Idle)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChart_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel1)).EndInit();
            this.splitContainerChart.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel2)).EndInit();
            this.splitContainerChart.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart)).EndInit();
            this.splitContainerChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboXWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxLiveChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgBufferFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLiveChart)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerChart;
        private DevExpress.XtraEditors.ProgressBarControl prgBufferFill;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel captureChartButtons;
        private DevExpress.XtraCharts.ChartControl onyxLiveChart;
        private DevExpress.XtraEditors.ComboBoxEdit cboXWindow;
        private System.Windows.Forms.DataGridView dataGridLiveChart;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emissivity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emissivity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ambient;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lowAlarm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn highAlarm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn InvalidLow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn InvalidHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn eHOLD;
        private System.Windows.Forms.Label lblS1Val;
        private System.Windows.Forms.Label lblS1Text;
        private System.Windows.Forms.Label lblS2Val;
        private System.Windows.Forms.Label lblS2Text;
        private System.Windows.Forms.Label lblS4Val;
        private System.Windows.Forms.Label lblS4Text;
        private System.Windows.Forms.Label lblS3Val;
        private System.Windows.Forms.Label lblS3Text;
        private System.Windows.Forms.Label lblS5Val;
        private System.Windows.Forms.Label lblS5Text;
    }
}
