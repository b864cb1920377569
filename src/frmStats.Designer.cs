namespace PyroConnect
{
    partial class frmStats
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
            this.gridStats = new System.Windows.Forms.DataGridView();
            this.colSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAverage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeakPeak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStdDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblReadings = new DevExpress.XtraEditors.LabelControl();
            this.btnDone = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridStats)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStats
            // 
            this.gridStats.AllowUserToAddRows = false;
            this.gridStats.AllowUserToDeleteRows = false;
            this.gridStats.AllowUserToResizeRows = false;
            this.gridStats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSeries,
            this.colAverage,
            this.colMin,
            this.colMax,
            this.colRate,
            this.colPeakPeak,
            this.colStdDev});
            this.gridStats.Location = new System.Drawing.Point(12, 12);
            this.gridStats.Name = "gridStats";
            this.gridStats.ReadOnly = true;
            this.gridStats.RowHeadersVisible = false;
            this.gridStats.Size = new System.Drawing.Size(640, 150);
            this.gridStats.TabIndex = 0;
            // 
            // colSeries
            // 
            this.colSeries.HeaderText = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.Width = 130;
            // 
            // colAverage
            // 
            this.colAverage.HeaderText = "Average";
            this.colAverage.Name = "colAverage";
            this.colAverage.Width = 85;
            // 
            // colMin
            // 
            this.colMin.HeaderText = "Min";
            this.colMin.Name = "colMin";
            this.colMin.Width = 85;
            // 
            // colMax
            // 
            this.colMax.HeaderText = "Max";
            this.colMax.Name = "colMax";
            this.colMax.Width = 85;
            // 
            // colRate
            // 
            this.colRate.HeaderText = "Rate";
            this.colRate.Name = "colRate";
            this.colRate.Width = 85;
            // 
            // colPeakPeak
            // 
            this.colPeakPeak.HeaderText = "Peak-Peak";
            this.colPeakPeak.Name = "colPeakPeak";
            this.colPeakPeak.Width = 80;
            // 
            // colStdDev
            // 
            this.colStdDev.HeaderText = "Std Dev";
            this.colStdDev.Name = "colStdDev";
            this.colStdDev.Width = 85;
            // 
            // lblReadings
            // 
            this.lblReadings.Location = new System.Drawing.Point(12, 178);
            this.lblReadings.Name = "lblReadings";
            this.lblReadings.Size = new System.Drawing.Size(300, 13);
            this.lblReadings.TabIndex = 1;
            this.lblReadings.Text = "Readings logged: 0";
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(577, 172);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 25);
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // frmStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDone;
            this.ClientSize = new System.Drawing.Size(664, 209);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.lblReadings);
            this.Controls.Add(this.gridStats);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmStats";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Live Capture Statistics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStats_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridStats)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridStats;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAverage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeakPeak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStdDev;
        private DevExpress.XtraEditors.LabelControl lblReadings;
        private DevExpress.XtraEditors.SimpleButton btnDone;
    }
}
