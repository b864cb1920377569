namespace PyroConnect
{
    partial class frmGaugeScale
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
            this.lblMin = new DevExpress.XtraEditors.LabelControl();
            this.lblMax = new DevExpress.XtraEditors.LabelControl();
            this.lblStep = new DevExpress.XtraEditors.LabelControl();
            this.txtMin = new DevExpress.XtraEditors.TextEdit();
            this.txtMax = new DevExpress.XtraEditors.TextEdit();
            this.txtStep = new DevExpress.XtraEditors.TextEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnDone = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMin
            // 
            this.lblMin.Location = new System.Drawing.Point(16, 19);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(70, 13);
            this.lblMin.TabIndex = 0;
            this.lblMin.Text = "Minimum";
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(100, 16);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(150, 20);
            this.txtMin.TabIndex = 1;
            // 
            // lblMax
            // 
            this.lblMax.Location = new System.Drawing.Point(16, 49);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(70, 13);
            this.lblMax.TabIndex = 2;
            this.lblMax.Text = "Maximum";
            // 
            // txtMax
            // 
            this.txtMax.Location = new System.Drawing.Point(100, 46);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(150, 20);
            this.txtMax.TabIndex = 3;
            // 
            // lblStep
            // 
            this.lblStep.Location = new System.Drawing.Point(16, 79);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(70, 13);
            this.lblStep.TabIndex = 4;
            this.lblStep.Text = "Major Step";
            // 
            // txtStep
            // 
            this.txtStep.Location = new System.Drawing.Point(100, 76);
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new System.Drawing.Size(150, 20);
            this.txtStep.TabIndex = 5;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(94, 112);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 25);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(175, 112);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 25);
            this.btnDone.TabIndex = 7;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // frmGaugeScale
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDone;
            this.ClientSize = new System.Drawing.Size(268, 152);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtStep);
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.lblMin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGaugeScale";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Gauge Scale";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGaugeScale_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMin;
        private DevExpress.XtraEditors.LabelControl lblMax;
        private DevExpress.XtraEditors.LabelControl lblStep;
        private DevExpress.XtraEditors.TextEdit txtMin;
        private DevExpress.XtraEditors.TextEdit txtMax;
        private DevExpress.XtraEditors.TextEdit txtStep;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnDone;
    }
}
