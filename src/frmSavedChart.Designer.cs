namespace PyroConnect
{
    partial class frmSavedChart
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.RangeControlRange rangeControlRange3 = new DevExpress.XtraEditors.RangeControlRange();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSavedChart));
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY3 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView7 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView8 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView9 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView10 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView11 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle3 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions9 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions10 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions11 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions12 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rangeControlXAxis = new DevExpress.XtraEditors.RangeControl();
            this.onyxSavedChart = new DevExpress.XtraCharts.ChartControl();
            this.styleControllerRange = new DevExpress.XtraEditors.StyleController(this.components);
            this.splitContainerChart = new DevExpress.XtraEditors.SplitContainerControl();
            this.captureChartButtons = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelAnalysis = new DevExpress.Utils.FlyoutPanelControl();
            this.lblStatWindow = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelAnalyze = new System.Windows.Forms.TableLayoutPanel();
            this.lblStat67 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat66 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat65 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat64 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat63 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat62 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat57 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat56 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat55 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat54 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat53 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat52 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat47 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat46 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat45 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat44 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat43 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat42 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat37 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat36 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat35 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat34 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat33 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat32 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat27 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat26 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat25 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat24 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat23 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat22 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat61 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat51 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat41 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat31 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat21 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat17 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat16 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat15 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat14 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat13 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat12 = new DevExpress.XtraEditors.LabelControl();
            this.lblStat11 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridSavedChart = new System.Windows.Forms.DataGridView();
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
            this.validLowFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.validHighFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eHOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rangeControlXAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxSavedChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel1)).BeginInit();
            this.splitContainerChart.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel2)).BeginInit();
            this.splitContainerChart.Panel2.SuspendLayout();
            this.splitContainerChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelAnalysis)).BeginInit();
            this.flyoutPanelAnalysis.SuspendLayout();
            this.tableLayoutPanelAnalyze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSavedChart)).BeginInit();
            this.SuspendLayout();
            // 
            // rangeControlXAxis
            // 
            this.rangeControlXAxis.AllowPanMode = false;
            this.rangeControlXAxis.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rangeControlXAxis.Appearance.Options.UseFont = true;
            this.rangeControlXAxis.Client = this.onyxSavedChart;
            this.rangeControlXAxis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rangeControlXAxis.Location = new System.Drawing.Point(67, 415);
            this.rangeControlXAxis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rangeControlXAxis.Name = "rangeControlXAxis";
            rangeControlRange3.Maximum = 3600D;
            rangeControlRange3.Minimum = 0D;
            rangeControlRange3.Owner = this.rangeControlXAxis;
            this.rangeControlXAxis.SelectedRange = rangeControlRange3;
            this.rangeControlXAxis.SelectionType = DevExpress.XtraEditors.RangeControlSelectionType.Flag;
            this.rangeControlXAxis.Size = new System.Drawing.Size(575, 93);
            this.rangeControlXAxis.StyleController = this.styleControllerRange;
            this.rangeControlXAxis.TabIndex = 10;
            this.rangeControlXAxis.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.rangeControlXAxis.Visible = false;
            this.rangeControlXAxis.RangeChanged += new DevExpress.XtraEditors.RangeChangedEventHandler(this.rangeControlXAxis_RangeChanged);
            // 
            // onyxSavedChart
            // 
            this.onyxSavedChart.BackColor = System.Drawing.Color.LightGray;
            this.onyxSavedChart.CacheToMemory = true;
            this.onyxSavedChart.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.onyxSavedChart.CrosshairOptions.HighlightPoints = false;
            this.onyxSavedChart.CrosshairOptions.ValueLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            xyDiagram5.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:hh:mm:ss tt}";
            xyDiagram5.AxisX.CrosshairAxisLabelOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram5.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram5.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Second;
            xyDiagram5.AxisX.DateTimeScaleOptions.GridSpacing = 120000D;
            xyDiagram5.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
            xyDiagram5.AxisX.GridLines.Visible = true;
            xyDiagram5.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram5.AxisX.NumericScaleOptions.GridSpacing = 600D;
            xyDiagram5.AxisX.Tickmarks.Length = 12;
            xyDiagram5.AxisX.Title.Font = new System.Drawing.Font("Segoe UI", 9F);
            xyDiagram5.AxisX.Title.Text = "Elapsed Time";
            xyDiagram5.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisX.VisualRange.Auto = false;
            xyDiagram5.AxisX.VisualRange.MaxValueSerializable = "3600";
            xyDiagram5.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram5.AxisX.WholeRange.Auto = false;
            xyDiagram5.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram5.AxisX.WholeRange.EndSideMargin = 0D;
            xyDiagram5.AxisX.WholeRange.MaxValueSerializable = "3600";
            xyDiagram5.AxisX.WholeRange.MinValueSerializable = "0";
            xyDiagram5.AxisX.WholeRange.StartSideMargin = 0D;
            xyDiagram5.AxisY.Interlaced = true;
            xyDiagram5.AxisY.Label.BackColor = System.Drawing.Color.Transparent;
            xyDiagram5.AxisY.MinorCount = 1;
            xyDiagram5.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram5.AxisY.NumericScaleOptions.GridSpacing = 100D;
            xyDiagram5.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 9F);
            xyDiagram5.AxisY.Title.Text = "Deg. C";
            xyDiagram5.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.VisualRange.Auto = false;
            xyDiagram5.AxisY.VisualRange.AutoSideMargins = false;
            xyDiagram5.AxisY.VisualRange.EndSideMargin = 0D;
            xyDiagram5.AxisY.VisualRange.MaxValueSerializable = "1100";
            xyDiagram5.AxisY.VisualRange.MinValueSerializable = "100";
            xyDiagram5.AxisY.VisualRange.StartSideMargin = 0D;
            xyDiagram5.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram5.AxisY.WholeRange.Auto = false;
            xyDiagram5.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram5.AxisY.WholeRange.EndSideMargin = 100D;
            xyDiagram5.AxisY.WholeRange.MaxValueSerializable = "1200";
            xyDiagram5.AxisY.WholeRange.MinValueSerializable = "200";
            xyDiagram5.AxisY.WholeRange.StartSideMargin = 100D;
            xyDiagram5.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram5.DefaultPane.BackImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            xyDiagram5.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram5.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram5.DefaultPane.ScrollBarOptions.BarThickness = 12;
            xyDiagram5.EnableAxisXScrolling = true;
            xyDiagram5.EnableAxisXZooming = true;
            xyDiagram5.EnableAxisYZooming = true;
            xyDiagram5.Margins.Right = 15;
            xyDiagram5.RangeControlNumericGridOptions.GridMode = DevExpress.XtraCharts.ChartRangeControlClientGridMode.ChartGrid;
            xyDiagram5.RangeControlNumericGridOptions.LabelFormat = "D";
            xyDiagram5.RangeControlNumericGridOptions.SnapMode = DevExpress.XtraCharts.ChartRangeControlClientSnapMode.Manual;
            secondaryAxisY3.AxisID = 0;
            secondaryAxisY3.Label.TextPattern = "{V:0.e+0.0}";
            secondaryAxisY3.Logarithmic = true;
            secondaryAxisY3.MinorCount = 4;
            secondaryAxisY3.Name = "Secondary AxisY 1";
            secondaryAxisY3.NumericScaleOptions.AutoGrid = false;
            secondaryAxisY3.NumericScaleOptions.GridAlignment = DevExpress.XtraCharts.NumericGridAlignment.Tens;
            secondaryAxisY3.Title.Font = new System.Drawing.Font("Segoe UI", 9F);
            secondaryAxisY3.Title.Text = "Ambient";
            secondaryAxisY3.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY3.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY3.VisibleInPanesSerializable = "-1";
            secondaryAxisY3.VisualRange.Auto = false;
            secondaryAxisY3.VisualRange.AutoSideMargins = false;
            secondaryAxisY3.VisualRange.EndSideMargin = 0D;
            secondaryAxisY3.VisualRange.MaxValueSerializable = "10000";
            secondaryAxisY3.VisualRange.MinValueSerializable = "10";
            secondaryAxisY3.VisualRange.StartSideMargin = 0D;
            secondaryAxisY3.WholeRange.Auto = false;
            secondaryAxisY3.WholeRange.AutoSideMargins = false;
            secondaryAxisY3.WholeRange.EndSideMargin = 0D;
            secondaryAxisY3.WholeRange.MaxValueSerializable = "10000";
            secondaryAxisY3.WholeRange.MinValueSerializable = "10";
            secondaryAxisY3.WholeRange.StartSideMargin = 0D;
            xyDiagram5.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY3});
            xyDiagram5.ZoomingOptions.AxisXMaxZoomPercent = 1000D;
            xyDiagram5.ZoomingOptions.AxisYMaxZoomPercent = 1000D;
            this.onyxSavedChart.Diagram = xyDiagram5;
            this.onyxSavedChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onyxSavedChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.onyxSavedChart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.onyxSavedChart.Legend.BackColor = System.Drawing.Color.Transparent;
            this.onyxSavedChart.Legend.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.onyxSavedChart.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.onyxSavedChart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.onyxSavedChart.Legend.Font = new System.Drawing.Font("Tahoma", 9F);
            this.onyxSavedChart.Legend.Margins.Bottom = 3;
            this.onyxSavedChart.Legend.Margins.Left = 62;
            this.onyxSavedChart.Legend.Margins.Top = 0;
            this.onyxSavedChart.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            this.onyxSavedChart.Legend.Name = "Default Legend";
            this.onyxSavedChart.Legend.Shadow.Size = 4;
            this.onyxSavedChart.Location = new System.Drawing.Point(67, 0);
            this.onyxSavedChart.Name = "onyxSavedChart";
            this.onyxSavedChart.Padding.Bottom = 10;
            this.onyxSavedChart.RuntimeHitTesting = true;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series7.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series7.CrosshairLabelPattern = "{A} {V:n1}";
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.Name = "Temperature";
            lineSeriesView7.Color = System.Drawing.Color.SteelBlue;
            lineSeriesView7.LineMarkerOptions.Color = System.Drawing.Color.SteelBlue;
            lineSeriesView7.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;
            lineSeriesView7.LineMarkerOptions.Size = 5;
            lineSeriesView7.LineStyle.Thickness = 1;
            lineSeriesView7.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series7.View = lineSeriesView7;
            series8.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series8.Name = "Ambient";
            series8.ShowInLegend = false;
            lineSeriesView8.AxisYName = "Secondary AxisY 1";
            lineSeriesView8.Color = System.Drawing.Color.OrangeRed;
            lineSeriesView8.LineMarkerOptions.Color = System.Drawing.Color.OrangeRed;
            lineSeriesView8.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;
            lineSeriesView8.LineMarkerOptions.Size = 5;
            lineSeriesView8.LineStyle.Thickness = 1;
            lineSeriesView8.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series8.View = lineSeriesView8;
            series8.Visible = false;
            series9.Name = "C1 Current";
            series9.ShowInLegend = false;
            lineSeriesView9.AxisYName = "Secondary AxisY 1";
            lineSeriesView9.Color = System.Drawing.Color.OliveDrab;
            lineSeriesView9.LineStyle.Thickness = 1;
            series9.View = lineSeriesView9;
            series9.Visible = false;
            series10.Name = "C2 Current";
            series10.ShowInLegend = false;
            lineSeriesView10.AxisYName = "Secondary AxisY 1";
            lineSeriesView10.Color = System.Drawing.Color.DarkTurquoise;
            lineSeriesView10.LineStyle.Thickness = 1;
            series10.View = lineSeriesView10;
            series10.Visible = false;
            series11.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series11.Name = "Ambient";
            lineSeriesView11.AxisYName = "Secondary AxisY 1";
            lineSeriesView11.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(221)))), ((int)(((byte)(232)))));
            lineSeriesView11.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series11.View = lineSeriesView11;
            series11.Visible = false;
            this.onyxSavedChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series7,
        series8,
        series9,
        series10,
        series11};
            this.onyxSavedChart.Size = new System.Drawing.Size(575, 508);
            this.onyxSavedChart.TabIndex = 9;
            chartTitle3.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            chartTitle3.Indent = 0;
            chartTitle3.Text = "Idle";
            chartTitle3.TextColor = System.Drawing.Color.Black;
            this.onyxSavedChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle3});
            this.onyxSavedChart.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.onyxLiveChart_CustomDrawCrosshair);
            this.onyxSavedChart.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.onyxLiveChart_CustomDrawAxisLabel);
            this.onyxSavedChart.DoubleClick += new System.EventHandler(this.onyxLiveChart_DoubleClick);
            // 
            // splitContainerChart
            // 
            this.splitContainerChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerChart.Location = new System.Drawing.Point(0, 0);
            this.splitContainerChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerChart.MinimumSize = new System.Drawing.Size(0, 16);
            this.splitContainerChart.Name = "splitContainerChart";
            // 
            // splitContainerChart.Panel1
            // 
            this.splitContainerChart.Panel1.Controls.Add(this.rangeControlXAxis);
            this.splitContainerChart.Panel1.Controls.Add(this.onyxSavedChart);
            this.splitContainerChart.Panel1.Controls.Add(this.captureChartButtons);
            this.splitContainerChart.Panel1.Text = "Panel1";
            // 
            // splitContainerChart.Panel2
            // 
            this.splitContainerChart.Panel2.Controls.Add(this.flyoutPanel1);
            this.splitContainerChart.Panel2.Controls.Add(this.dataGridSavedChart);
            this.splitContainerChart.Panel2.Text = "Panel2";
            this.splitContainerChart.Size = new System.Drawing.Size(1105, 508);
            this.splitContainerChart.SplitterPosition = 642;
            this.splitContainerChart.TabIndex = 0;
            this.splitContainerChart.Text = "splitContainerControl1";
            // 
            // captureChartButtons
            // 
            windowsUIButtonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions1.Image")));
            windowsUIButtonImageOptions10.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions2.Image")));
            windowsUIButtonImageOptions11.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions3.Image")));
            windowsUIButtonImageOptions12.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions4.Image")));
            this.captureChartButtons.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Settings", true, windowsUIButtonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to change chart and capture file settings.", -1, true, null, true, false, true, "Settings", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Statistics", true, windowsUIButtonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to display statistics for the current capture.", -1, true, null, true, false, true, "Analyze", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Data Table", true, windowsUIButtonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to hide or show the data table", -1, true, null, true, false, true, "Data Table", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Export", true, windowsUIButtonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Print", -1, false)});
            this.captureChartButtons.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.captureChartButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.captureChartButtons.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.captureChartButtons.ForeColor = System.Drawing.Color.Black;
            this.captureChartButtons.Location = new System.Drawing.Point(0, 0);
            this.captureChartButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.captureChartButtons.Name = "captureChartButtons";
            this.captureChartButtons.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.captureChartButtons.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.captureChartButtons.Size = new System.Drawing.Size(67, 508);
            this.captureChartButtons.TabIndex = 5;
            this.captureChartButtons.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.captureChartButtons_ButtonClick);
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.flyoutPanelAnalysis);
            this.flyoutPanel1.Location = new System.Drawing.Point(14, 115);
            this.flyoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.Options.CloseOnOuterClick = true;
            this.flyoutPanel1.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Left;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Hovered.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Normal.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Pressed.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Pressed.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.flyoutPanel1.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Copy", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to copy data statistics to the clipboard", -1, true, null, true, false, true, null, -1, false)});
            this.flyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.flyoutPanel1.Size = new System.Drawing.Size(650, 198);
            this.flyoutPanel1.TabIndex = 50;
            this.flyoutPanel1.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.flyoutPanel1_ButtonClick);
            // 
            // flyoutPanelAnalysis
            // 
            this.flyoutPanelAnalysis.Controls.Add(this.lblStatWindow);
            this.flyoutPanelAnalysis.Controls.Add(this.tableLayoutPanelAnalyze);
            this.flyoutPanelAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelAnalysis.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelAnalysis.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelAnalysis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flyoutPanelAnalysis.Name = "flyoutPanelAnalysis";
            this.flyoutPanelAnalysis.Size = new System.Drawing.Size(650, 168);
            this.flyoutPanelAnalysis.TabIndex = 0;
            // 
            // lblStatWindow
            // 
            this.lblStatWindow.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStatWindow.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatWindow.Appearance.Options.UseBackColor = true;
            this.lblStatWindow.Appearance.Options.UseFont = true;
            this.lblStatWindow.Appearance.Options.UseTextOptions = true;
            this.lblStatWindow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatWindow.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatWindow.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatWindow.Location = new System.Drawing.Point(2, 2);
            this.lblStatWindow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStatWindow.Name = "lblStatWindow";
            this.lblStatWindow.Size = new System.Drawing.Size(646, 16);
            this.lblStatWindow.TabIndex = 52;
            this.lblStatWindow.Text = "Start: 06:15.13.112 pm End: 7:15:16.112 pm Samples: 5100";
            // 
            // tableLayoutPanelAnalyze
            // 
            this.tableLayoutPanelAnalyze.ColumnCount = 7;
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.75012F));
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66358F));
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66358F));
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66358F));
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.20159F));
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.39523F));
            this.tableLayoutPanelAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.11936F));
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat67, 6, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat66, 5, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat65, 4, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat64, 3, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat63, 2, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat62, 1, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat57, 6, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat56, 5, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat55, 4, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat54, 3, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat53, 2, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat52, 1, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat47, 6, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat46, 5, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat45, 4, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat44, 3, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat43, 2, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat42, 1, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat37, 6, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat36, 5, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat35, 4, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat34, 3, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat33, 2, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat32, 1, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat27, 6, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat26, 5, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat25, 4, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat24, 3, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat23, 2, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat22, 1, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat61, 0, 5);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat51, 0, 4);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat41, 0, 3);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat31, 0, 2);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat21, 0, 1);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat17, 6, 0);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat16, 5, 0);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat15, 4, 0);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat14, 3, 0);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat13, 2, 0);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat12, 1, 0);
            this.tableLayoutPanelAnalyze.Controls.Add(this.lblStat11, 0, 0);
            this.tableLayoutPanelAnalyze.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelAnalyze.Location = new System.Drawing.Point(2, 20);
            this.tableLayoutPanelAnalyze.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanelAnalyze.Name = "tableLayoutPanelAnalyze";
            this.tableLayoutPanelAnalyze.RowCount = 6;
            this.tableLayoutPanelAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.00049F));
            this.tableLayoutPanelAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tableLayoutPanelAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tableLayoutPanelAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.9985F));
            this.tableLayoutPanelAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelAnalyze.Size = new System.Drawing.Size(646, 146);
            this.tableLayoutPanelAnalyze.TabIndex = 2;
            // 
            // lblStat67
            // 
            this.lblStat67.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat67.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat67.Appearance.Options.UseBackColor = true;
            this.lblStat67.Appearance.Options.UseFont = true;
            this.lblStat67.Appearance.Options.UseTextOptions = true;
            this.lblStat67.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat67.Location = new System.Drawing.Point(550, 122);
            this.lblStat67.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat67.Name = "lblStat67";
            this.lblStat67.Size = new System.Drawing.Size(93, 22);
            this.lblStat67.TabIndex = 55;
            this.lblStat67.Text = "0.00";
            // 
            // lblStat66
            // 
            this.lblStat66.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat66.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat66.Appearance.Options.UseBackColor = true;
            this.lblStat66.Appearance.Options.UseFont = true;
            this.lblStat66.Appearance.Options.UseTextOptions = true;
            this.lblStat66.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat66.Location = new System.Drawing.Point(464, 122);
            this.lblStat66.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat66.Name = "lblStat66";
            this.lblStat66.Size = new System.Drawing.Size(80, 22);
            this.lblStat66.TabIndex = 54;
            this.lblStat66.Text = "0.00";
            // 
            // lblStat65
            // 
            this.lblStat65.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat65.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat65.Appearance.Options.UseBackColor = true;
            this.lblStat65.Appearance.Options.UseFont = true;
            this.lblStat65.Appearance.Options.UseTextOptions = true;
            this.lblStat65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat65.Location = new System.Drawing.Point(386, 122);
            this.lblStat65.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat65.Name = "lblStat65";
            this.lblStat65.Size = new System.Drawing.Size(72, 22);
            this.lblStat65.TabIndex = 53;
            this.lblStat65.Text = "0.00";
            // 
            // lblStat64
            // 
            this.lblStat64.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat64.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat64.Appearance.Options.UseBackColor = true;
            this.lblStat64.Appearance.Options.UseFont = true;
            this.lblStat64.Appearance.Options.UseTextOptions = true;
            this.lblStat64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat64.Location = new System.Drawing.Point(292, 122);
            this.lblStat64.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat64.Name = "lblStat64";
            this.lblStat64.Size = new System.Drawing.Size(88, 22);
            this.lblStat64.TabIndex = 52;
            this.lblStat64.Text = "0.00";
            // 
            // lblStat63
            // 
            this.lblStat63.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat63.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat63.Appearance.Options.UseBackColor = true;
            this.lblStat63.Appearance.Options.UseFont = true;
            this.lblStat63.Appearance.Options.UseTextOptions = true;
            this.lblStat63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat63.Location = new System.Drawing.Point(198, 122);
            this.lblStat63.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat63.Name = "lblStat63";
            this.lblStat63.Size = new System.Drawing.Size(88, 22);
            this.lblStat63.TabIndex = 51;
            this.lblStat63.Text = "0.00";
            // 
            // lblStat62
            // 
            this.lblStat62.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat62.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat62.Appearance.Options.UseBackColor = true;
            this.lblStat62.Appearance.Options.UseFont = true;
            this.lblStat62.Appearance.Options.UseTextOptions = true;
            this.lblStat62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat62.Location = new System.Drawing.Point(104, 122);
            this.lblStat62.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat62.Name = "lblStat62";
            this.lblStat62.Size = new System.Drawing.Size(88, 22);
            this.lblStat62.TabIndex = 50;
            this.lblStat62.Text = "0.00";
            // 
            // lblStat57
            // 
            this.lblStat57.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat57.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat57.Appearance.Options.UseBackColor = true;
            this.lblStat57.Appearance.Options.UseFont = true;
            this.lblStat57.Appearance.Options.UseTextOptions = true;
            this.lblStat57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat57.Location = new System.Drawing.Point(550, 98);
            this.lblStat57.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat57.Name = "lblStat57";
            this.lblStat57.Size = new System.Drawing.Size(93, 22);
            this.lblStat57.TabIndex = 46;
            this.lblStat57.Text = "0.00";
            // 
            // lblStat56
            // 
            this.lblStat56.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat56.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat56.Appearance.Options.UseBackColor = true;
            this.lblStat56.Appearance.Options.UseFont = true;
            this.lblStat56.Appearance.Options.UseTextOptions = true;
            this.lblStat56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat56.Location = new System.Drawing.Point(464, 98);
            this.lblStat56.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat56.Name = "lblStat56";
            this.lblStat56.Size = new System.Drawing.Size(80, 22);
            this.lblStat56.TabIndex = 45;
            this.lblStat56.Text = "0.00";
            // 
            // lblStat55
            // 
            this.lblStat55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat55.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat55.Appearance.Options.UseBackColor = true;
            this.lblStat55.Appearance.Options.UseFont = true;
            this.lblStat55.Appearance.Options.UseTextOptions = true;
            this.lblStat55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat55.Location = new System.Drawing.Point(386, 98);
            this.lblStat55.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat55.Name = "lblStat55";
            this.lblStat55.Size = new System.Drawing.Size(72, 22);
            this.lblStat55.TabIndex = 44;
            this.lblStat55.Text = "0.00";
            // 
            // lblStat54
            // 
            this.lblStat54.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat54.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat54.Appearance.Options.UseBackColor = true;
            this.lblStat54.Appearance.Options.UseFont = true;
            this.lblStat54.Appearance.Options.UseTextOptions = true;
            this.lblStat54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat54.Location = new System.Drawing.Point(292, 98);
            this.lblStat54.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat54.Name = "lblStat54";
            this.lblStat54.Size = new System.Drawing.Size(88, 22);
            this.lblStat54.TabIndex = 43;
            this.lblStat54.Text = "0.00";
            // 
            // lblStat53
            // 
            this.lblStat53.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat53.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat53.Appearance.Options.UseBackColor = true;
            this.lblStat53.Appearance.Options.UseFont = true;
            this.lblStat53.Appearance.Options.UseTextOptions = true;
            this.lblStat53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat53.Location = new System.Drawing.Point(198, 98);
            this.lblStat53.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat53.Name = "lblStat53";
            this.lblStat53.Size = new System.Drawing.Size(88, 22);
            this.lblStat53.TabIndex = 42;
            this.lblStat53.Text = "0.00";
            // 
            // lblStat52
            // 
            this.lblStat52.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat52.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat52.Appearance.Options.UseBackColor = true;
            this.lblStat52.Appearance.Options.UseFont = true;
            this.lblStat52.Appearance.Options.UseTextOptions = true;
            this.lblStat52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat52.Location = new System.Drawing.Point(104, 98);
            this.lblStat52.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat52.Name = "lblStat52";
            this.lblStat52.Size = new System.Drawing.Size(88, 22);
            this.lblStat52.TabIndex = 41;
            this.lblStat52.Text = "0.00";
            // 
            // lblStat47
            // 
            this.lblStat47.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat47.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat47.Appearance.Options.UseBackColor = true;
            this.lblStat47.Appearance.Options.UseFont = true;
            this.lblStat47.Appearance.Options.UseTextOptions = true;
            this.lblStat47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat47.Location = new System.Drawing.Point(550, 74);
            this.lblStat47.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat47.Name = "lblStat47";
            this.lblStat47.Size = new System.Drawing.Size(93, 20);
            this.lblStat47.TabIndex = 37;
            this.lblStat47.Text = "0.00";
            // 
            // lblStat46
            // 
            this.lblStat46.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat46.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat46.Appearance.Options.UseBackColor = true;
            this.lblStat46.Appearance.Options.UseFont = true;
            this.lblStat46.Appearance.Options.UseTextOptions = true;
            this.lblStat46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat46.Location = new System.Drawing.Point(464, 74);
            this.lblStat46.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat46.Name = "lblStat46";
            this.lblStat46.Size = new System.Drawing.Size(80, 20);
            this.lblStat46.TabIndex = 36;
            this.lblStat46.Text = "0.00";
            // 
            // lblStat45
            // 
            this.lblStat45.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat45.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat45.Appearance.Options.UseBackColor = true;
            this.lblStat45.Appearance.Options.UseFont = true;
            this.lblStat45.Appearance.Options.UseTextOptions = true;
            this.lblStat45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat45.Location = new System.Drawing.Point(386, 74);
            this.lblStat45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat45.Name = "lblStat45";
            this.lblStat45.Size = new System.Drawing.Size(72, 20);
            this.lblStat45.TabIndex = 35;
            this.lblStat45.Text = "0.00";
            // 
            // lblStat44
            // 
            this.lblStat44.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat44.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat44.Appearance.Options.UseBackColor = true;
            this.lblStat44.Appearance.Options.UseFont = true;
            this.lblStat44.Appearance.Options.UseTextOptions = true;
            this.lblStat44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat44.Location = new System.Drawing.Point(292, 74);
            this.lblStat44.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat44.Name = "lblStat44";
            this.lblStat44.Size = new System.Drawing.Size(88, 20);
            this.lblStat44.TabIndex = 34;
            this.lblStat44.Text = "0.00";
            // 
            // lblStat43
            // 
            this.lblStat43.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat43.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat43.Appearance.Options.UseBackColor = true;
            this.lblStat43.Appearance.Options.UseFont = true;
            this.lblStat43.Appearance.Options.UseTextOptions = true;
            this.lblStat43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat43.Location = new System.Drawing.Point(198, 74);
            this.lblStat43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat43.Name = "lblStat43";
            this.lblStat43.Size = new System.Drawing.Size(88, 20);
            this.lblStat43.TabIndex = 33;
            this.lblStat43.Text = "0.00";
            // 
            // lblStat42
            // 
            this.lblStat42.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat42.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat42.Appearance.Options.UseBackColor = true;
            this.lblStat42.Appearance.Options.UseFont = true;
            this.lblStat42.Appearance.Options.UseTextOptions = true;
            this.lblStat42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat42.Location = new System.Drawing.Point(104, 74);
            this.lblStat42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat42.Name = "lblStat42";
            this.lblStat42.Size = new System.Drawing.Size(88, 20);
            this.lblStat42.TabIndex = 32;
            this.lblStat42.Text = "0.00";
            // 
            // lblStat37
            // 
            this.lblStat37.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat37.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat37.Appearance.Options.UseBackColor = true;
            this.lblStat37.Appearance.Options.UseFont = true;
            this.lblStat37.Appearance.Options.UseTextOptions = true;
            this.lblStat37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat37.Location = new System.Drawing.Point(550, 50);
            this.lblStat37.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat37.Name = "lblStat37";
            this.lblStat37.Size = new System.Drawing.Size(93, 20);
            this.lblStat37.TabIndex = 28;
            this.lblStat37.Text = "0.00";
            // 
            // lblStat36
            // 
            this.lblStat36.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat36.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat36.Appearance.Options.UseBackColor = true;
            this.lblStat36.Appearance.Options.UseFont = true;
            this.lblStat36.Appearance.Options.UseTextOptions = true;
            this.lblStat36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat36.Location = new System.Drawing.Point(464, 50);
            this.lblStat36.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat36.Name = "lblStat36";
            this.lblStat36.Size = new System.Drawing.Size(80, 20);
            this.lblStat36.TabIndex = 27;
            this.lblStat36.Text = "0.00";
            // 
            // lblStat35
            // 
            this.lblStat35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat35.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat35.Appearance.Options.UseBackColor = true;
            this.lblStat35.Appearance.Options.UseFont = true;
            this.lblStat35.Appearance.Options.UseTextOptions = true;
            this.lblStat35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat35.Location = new System.Drawing.Point(386, 50);
            this.lblStat35.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat35.Name = "lblStat35";
            this.lblStat35.Size = new System.Drawing.Size(72, 20);
            this.lblStat35.TabIndex = 26;
            this.lblStat35.Text = "0.00";
            // 
            // lblStat34
            // 
            this.lblStat34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat34.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat34.Appearance.Options.UseBackColor = true;
            this.lblStat34.Appearance.Options.UseFont = true;
            this.lblStat34.Appearance.Options.UseTextOptions = true;
            this.lblStat34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat34.Location = new System.Drawing.Point(292, 50);
            this.lblStat34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat34.Name = "lblStat34";
            this.lblStat34.Size = new System.Drawing.Size(88, 20);
            this.lblStat34.TabIndex = 25;
            this.lblStat34.Text = "0.00";
            // 
            // lblStat33
            // 
            this.lblStat33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat33.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat33.Appearance.Options.UseBackColor = true;
            this.lblStat33.Appearance.Options.UseFont = true;
            this.lblStat33.Appearance.Options.UseTextOptions = true;
            this.lblStat33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat33.Location = new System.Drawing.Point(198, 50);
            this.lblStat33.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat33.Name = "lblStat33";
            this.lblStat33.Size = new System.Drawing.Size(88, 20);
            this.lblStat33.TabIndex = 24;
            this.lblStat33.Text = "0.00";
            // 
            // lblStat32
            // 
            this.lblStat32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat32.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat32.Appearance.Options.UseBackColor = true;
            this.lblStat32.Appearance.Options.UseFont = true;
            this.lblStat32.Appearance.Options.UseTextOptions = true;
            this.lblStat32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat32.Location = new System.Drawing.Point(104, 50);
            this.lblStat32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat32.Name = "lblStat32";
            this.lblStat32.Size = new System.Drawing.Size(88, 20);
            this.lblStat32.TabIndex = 23;
            this.lblStat32.Text = "0.00";
            // 
            // lblStat27
            // 
            this.lblStat27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat27.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat27.Appearance.Options.UseBackColor = true;
            this.lblStat27.Appearance.Options.UseFont = true;
            this.lblStat27.Appearance.Options.UseTextOptions = true;
            this.lblStat27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat27.Location = new System.Drawing.Point(550, 26);
            this.lblStat27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat27.Name = "lblStat27";
            this.lblStat27.Size = new System.Drawing.Size(93, 20);
            this.lblStat27.TabIndex = 19;
            this.lblStat27.Text = "0.00";
            // 
            // lblStat26
            // 
            this.lblStat26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat26.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat26.Appearance.Options.UseBackColor = true;
            this.lblStat26.Appearance.Options.UseFont = true;
            this.lblStat26.Appearance.Options.UseTextOptions = true;
            this.lblStat26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat26.Location = new System.Drawing.Point(464, 26);
            this.lblStat26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat26.Name = "lblStat26";
            this.lblStat26.Size = new System.Drawing.Size(80, 20);
            this.lblStat26.TabIndex = 18;
            this.lblStat26.Text = "0.00";
            // 
            // lblStat25
            // 
            this.lblStat25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat25.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat25.Appearance.Options.UseBackColor = true;
            this.lblStat25.Appearance.Options.UseFont = true;
            this.lblStat25.Appearance.Options.UseTextOptions = true;
            this.lblStat25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat25.Location = new System.Drawing.Point(386, 26);
            this.lblStat25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat25.Name = "lblStat25";
            this.lblStat25.Size = new System.Drawing.Size(72, 20);
            this.lblStat25.TabIndex = 17;
            this.lblStat25.Text = "0.00";
            // 
            // lblStat24
            // 
            this.lblStat24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat24.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat24.Appearance.Options.UseBackColor = true;
            this.lblStat24.Appearance.Options.UseFont = true;
            this.lblStat24.Appearance.Options.UseTextOptions = true;
            this.lblStat24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat24.Location = new System.Drawing.Point(292, 26);
            this.lblStat24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat24.Name = "lblStat24";
            this.lblStat24.Size = new System.Drawing.Size(88, 20);
            this.lblStat24.TabIndex = 16;
            this.lblStat24.Text = "0.00";
            // 
            // lblStat23
            // 
            this.lblStat23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat23.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat23.Appearance.Options.UseBackColor = true;
            this.lblStat23.Appearance.Options.UseFont = true;
            this.lblStat23.Appearance.Options.UseTextOptions = true;
            this.lblStat23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat23.Location = new System.Drawing.Point(198, 26);
            this.lblStat23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat23.Name = "lblStat23";
            this.lblStat23.Size = new System.Drawing.Size(88, 20);
            this.lblStat23.TabIndex = 15;
            this.lblStat23.Text = "0.00";
            // 
            // lblStat22
            // 
            this.lblStat22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat22.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat22.Appearance.Options.UseBackColor = true;
            this.lblStat22.Appearance.Options.UseFont = true;
            this.lblStat22.Appearance.Options.UseTextOptions = true;
            this.lblStat22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat22.Location = new System.Drawing.Point(104, 26);
            this.lblStat22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat22.Name = "lblStat22";
            this.lblStat22.Size = new System.Drawing.Size(88, 20);
            this.lblStat22.TabIndex = 14;
            this.lblStat22.Text = "0.00";
            // 
            // lblStat61
            // 
            this.lblStat61.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat61.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat61.Appearance.Options.UseBackColor = true;
            this.lblStat61.Appearance.Options.UseFont = true;
            this.lblStat61.Appearance.Options.UseTextOptions = true;
            this.lblStat61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStat61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat61.Location = new System.Drawing.Point(3, 122);
            this.lblStat61.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat61.Name = "lblStat61";
            this.lblStat61.Size = new System.Drawing.Size(95, 22);
            this.lblStat61.TabIndex = 47;
            this.lblStat61.Text = "Reflectance";
            // 
            // lblStat51
            // 
            this.lblStat51.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat51.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat51.Appearance.Options.UseBackColor = true;
            this.lblStat51.Appearance.Options.UseFont = true;
            this.lblStat51.Appearance.Options.UseTextOptions = true;
            this.lblStat51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStat51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat51.Location = new System.Drawing.Point(3, 98);
            this.lblStat51.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat51.Name = "lblStat51";
            this.lblStat51.Size = new System.Drawing.Size(95, 22);
            this.lblStat51.TabIndex = 13;
            this.lblStat51.Text = "Current 2";
            // 
            // lblStat41
            // 
            this.lblStat41.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat41.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat41.Appearance.Options.UseBackColor = true;
            this.lblStat41.Appearance.Options.UseFont = true;
            this.lblStat41.Appearance.Options.UseTextOptions = true;
            this.lblStat41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStat41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat41.Location = new System.Drawing.Point(3, 74);
            this.lblStat41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat41.Name = "lblStat41";
            this.lblStat41.Size = new System.Drawing.Size(95, 20);
            this.lblStat41.TabIndex = 12;
            this.lblStat41.Text = "Current 1";
            // 
            // lblStat31
            // 
            this.lblStat31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat31.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat31.Appearance.Options.UseBackColor = true;
            this.lblStat31.Appearance.Options.UseFont = true;
            this.lblStat31.Appearance.Options.UseTextOptions = true;
            this.lblStat31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStat31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat31.Location = new System.Drawing.Point(3, 50);
            this.lblStat31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat31.Name = "lblStat31";
            this.lblStat31.Size = new System.Drawing.Size(95, 20);
            this.lblStat31.TabIndex = 3;
            this.lblStat31.Text = "Ambient";
            // 
            // lblStat21
            // 
            this.lblStat21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStat21.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStat21.Appearance.Options.UseBackColor = true;
            this.lblStat21.Appearance.Options.UseFont = true;
            this.lblStat21.Appearance.Options.UseTextOptions = true;
            this.lblStat21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStat21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat21.Location = new System.Drawing.Point(3, 26);
            this.lblStat21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat21.Name = "lblStat21";
            this.lblStat21.Size = new System.Drawing.Size(95, 20);
            this.lblStat21.TabIndex = 2;
            this.lblStat21.Text = "Temperature";
            // 
            // lblStat17
            // 
            this.lblStat17.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat17.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat17.Appearance.Options.UseBackColor = true;
            this.lblStat17.Appearance.Options.UseFont = true;
            this.lblStat17.Appearance.Options.UseTextOptions = true;
            this.lblStat17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat17.Location = new System.Drawing.Point(550, 2);
            this.lblStat17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat17.Name = "lblStat17";
            this.lblStat17.Size = new System.Drawing.Size(93, 20);
            this.lblStat17.TabIndex = 7;
            this.lblStat17.Text = "Std. Deviation";
            // 
            // lblStat16
            // 
            this.lblStat16.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat16.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat16.Appearance.Options.UseBackColor = true;
            this.lblStat16.Appearance.Options.UseFont = true;
            this.lblStat16.Appearance.Options.UseTextOptions = true;
            this.lblStat16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat16.Location = new System.Drawing.Point(464, 2);
            this.lblStat16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat16.Name = "lblStat16";
            this.lblStat16.Size = new System.Drawing.Size(80, 20);
            this.lblStat16.TabIndex = 6;
            this.lblStat16.Text = "Peak-to-Peak";
            // 
            // lblStat15
            // 
            this.lblStat15.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat15.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat15.Appearance.Options.UseBackColor = true;
            this.lblStat15.Appearance.Options.UseFont = true;
            this.lblStat15.Appearance.Options.UseTextOptions = true;
            this.lblStat15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat15.Location = new System.Drawing.Point(386, 2);
            this.lblStat15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat15.Name = "lblStat15";
            this.lblStat15.Size = new System.Drawing.Size(72, 20);
            this.lblStat15.TabIndex = 5;
            this.lblStat15.Text = "Rate";
            // 
            // lblStat14
            // 
            this.lblStat14.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat14.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat14.Appearance.Options.UseBackColor = true;
            this.lblStat14.Appearance.Options.UseFont = true;
            this.lblStat14.Appearance.Options.UseTextOptions = true;
            this.lblStat14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat14.Location = new System.Drawing.Point(292, 2);
            this.lblStat14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat14.Name = "lblStat14";
            this.lblStat14.Size = new System.Drawing.Size(88, 20);
            this.lblStat14.TabIndex = 4;
            this.lblStat14.Text = "Max";
            // 
            // lblStat13
            // 
            this.lblStat13.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat13.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat13.Appearance.Options.UseBackColor = true;
            this.lblStat13.Appearance.Options.UseFont = true;
            this.lblStat13.Appearance.Options.UseTextOptions = true;
            this.lblStat13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat13.Location = new System.Drawing.Point(198, 2);
            this.lblStat13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat13.Name = "lblStat13";
            this.lblStat13.Size = new System.Drawing.Size(88, 20);
            this.lblStat13.TabIndex = 3;
            this.lblStat13.Text = "Min";
            // 
            // lblStat12
            // 
            this.lblStat12.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat12.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat12.Appearance.Options.UseBackColor = true;
            this.lblStat12.Appearance.Options.UseFont = true;
            this.lblStat12.Appearance.Options.UseTextOptions = true;
            this.lblStat12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat12.Location = new System.Drawing.Point(104, 2);
            this.lblStat12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat12.Name = "lblStat12";
            this.lblStat12.Size = new System.Drawing.Size(88, 20);
            this.lblStat12.TabIndex = 2;
            this.lblStat12.Text = "Average";
            // 
            // lblStat11
            // 
            this.lblStat11.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lblStat11.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStat11.Appearance.Options.UseBackColor = true;
            this.lblStat11.Appearance.Options.UseFont = true;
            this.lblStat11.Appearance.Options.UseTextOptions = true;
            this.lblStat11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStat11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStat11.Location = new System.Drawing.Point(3, 2);
            this.lblStat11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStat11.Name = "lblStat11";
            this.lblStat11.Size = new System.Drawing.Size(95, 20);
            this.lblStat11.TabIndex = 1;
            this.lblStat11.Text = "Series";
            // 
            // dataGridSavedChart
            // 
            this.dataGridSavedChart.AllowUserToAddRows = false;
            this.dataGridSavedChart.AllowUserToDeleteRows = false;
            this.dataGridSavedChart.AllowUserToOrderColumns = true;
            this.dataGridSavedChart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSavedChart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.validLowFlag,
            this.validHighFlag,
            this.UserComment,
            this.eHOLD});
            this.dataGridSavedChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridSavedChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridSavedChart.Location = new System.Drawing.Point(0, 0);
            this.dataGridSavedChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridSavedChart.Name = "dataGridSavedChart";
            this.dataGridSavedChart.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridSavedChart.RowTemplate.Height = 24;
            this.dataGridSavedChart.Size = new System.Drawing.Size(453, 508);
            this.dataGridSavedChart.TabIndex = 0;
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.Width = 60;
            // 
            // Time
            // 
            dataGridViewCellStyle21.Format = "hh:mm:ss.fff tt";
            dataGridViewCellStyle21.NullValue = null;
            this.Time.DefaultCellStyle = dataGridViewCellStyle21;
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 120;
            // 
            // Temp1
            // 
            dataGridViewCellStyle22.Format = "N1";
            dataGridViewCellStyle22.NullValue = null;
            this.Temp1.DefaultCellStyle = dataGridViewCellStyle22;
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
            dataGridViewCellStyle23.Format = "N1";
            dataGridViewCellStyle23.NullValue = null;
            this.Temp2.DefaultCellStyle = dataGridViewCellStyle23;
            this.Temp2.HeaderText = "Temp. 2";
            this.Temp2.Name = "Temp2";
            this.Temp2.ReadOnly = true;
            this.Temp2.Visible = false;
            // 
            // Temp3
            // 
            dataGridViewCellStyle24.Format = "N1";
            dataGridViewCellStyle24.NullValue = null;
            this.Temp3.DefaultCellStyle = dataGridViewCellStyle24;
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
            dataGridViewCellStyle25.Format = "N1";
            dataGridViewCellStyle25.NullValue = null;
            this.Temp4.DefaultCellStyle = dataGridViewCellStyle25;
            this.Temp4.HeaderText = "Temp. 4";
            this.Temp4.Name = "Temp4";
            this.Temp4.ReadOnly = true;
            this.Temp4.Visible = false;
            // 
            // Current1
            // 
            dataGridViewCellStyle26.Format = "0.000E+00";
            dataGridViewCellStyle26.NullValue = null;
            this.Current1.DefaultCellStyle = dataGridViewCellStyle26;
            this.Current1.HeaderText = "Current 1";
            this.Current1.Name = "Current1";
            this.Current1.ReadOnly = true;
            // 
            // Current2
            // 
            dataGridViewCellStyle27.Format = "0.000E+00";
            dataGridViewCellStyle27.NullValue = null;
            this.Current2.DefaultCellStyle = dataGridViewCellStyle27;
            this.Current2.HeaderText = "Current 2";
            this.Current2.Name = "Current2";
            this.Current2.ReadOnly = true;
            // 
            // Current3
            // 
            dataGridViewCellStyle28.Format = "\"0.000E+00\"";
            dataGridViewCellStyle28.NullValue = null;
            this.Current3.DefaultCellStyle = dataGridViewCellStyle28;
            this.Current3.HeaderText = "Current 3";
            this.Current3.Name = "Current3";
            this.Current3.ReadOnly = true;
            this.Current3.Visible = false;
            // 
            // Current4
            // 
            dataGridViewCellStyle29.Format = "\"0.000E+00\"";
            dataGridViewCellStyle29.NullValue = null;
            this.Current4.DefaultCellStyle = dataGridViewCellStyle29;
            this.Current4.HeaderText = "Current 4";
            this.Current4.Name = "Current4";
            this.Current4.ReadOnly = true;
            this.Current4.Visible = false;
            // 
            // Ambient
            // 
            dataGridViewCellStyle30.Format = "N1";
            dataGridViewCellStyle30.NullValue = null;
            this.Ambient.DefaultCellStyle = dataGridViewCellStyle30;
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
            // validLowFlag
            // 
            this.validLowFlag.HeaderText = "Invalid Low";
            this.validLowFlag.Name = "validLowFlag";
            this.validLowFlag.ReadOnly = true;
            // 
            // validHighFlag
            // 
            this.validHighFlag.HeaderText = "Invalid High";
            this.validHighFlag.Name = "validHighFlag";
            this.validHighFlag.ReadOnly = true;
            // 
            // UserComment
            // 
            this.UserComment.HeaderText = "User Comment";
            this.UserComment.Name = "UserComment";
            this.UserComment.Visible = false;
            this.UserComment.Width = 300;
            // 
            // eHOLD
            // 
            this.eHOLD.HeaderText = "Emissivity HOLD";
            this.eHOLD.Name = "eHOLD";
            this.eHOLD.ReadOnly = true;
            this.eHOLD.Visible = false;
            // 
            // frmSavedChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1105, 508);
            this.Controls.Add(this.splitContainerChart);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSavedChart.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmSavedChart";
            this.Text = "Saved Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSavedChart_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.rangeControlXAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onyxSavedChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel1)).EndInit();
            this.splitContainerChart.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart.Panel2)).EndInit();
            this.splitContainerChart.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart)).EndInit();
            this.splitContainerChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelAnalysis)).EndInit();
            this.flyoutPanelAnalysis.ResumeLayout(false);
            this.tableLayoutPanelAnalyze.ResumeLayout(false);
            this.tableLayoutPanelAnalyze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSavedChart)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
