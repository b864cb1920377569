namespace PyroConnect
{
    partial class frmCommMonitor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommMonitor));
            this.txtTransmit = new DevExpress.XtraEditors.TextEdit();
            this.btnTX = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.rtDisplay = new System.Windows.Forms.RichTextBox();
            this.cmdDone = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupDevice = new DevExpress.XtraEditors.RadioGroup();
            this.lblAmbientUnits = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransmit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDevice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTransmit
            // 
            this.txtTransmit.Location = new System.Drawing.Point(12, 36);
            this.txtTransmit.Name = "txtTransmit";
            this.txtTransmit.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransmit.Properties.Appearance.Options.UseFont = true;
            this.txtTransmit.Size = new System.Drawing.Size(826, 24);
            this.txtTransmit.TabIndex = 0;
            this.txtTransmit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransmit_KeyDown);
            // 
            // btnTX
            // 
            this.btnTX.Location = new System.Drawing.Point(844, 36);
            this.btnTX.Name = "btnTX";
            this.btnTX.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnTX.Size = new System.Drawing.Size(90, 23);
            this.btnTX.TabIndex = 1;
            this.btnTX.Text = "Send";
            this.btnTX.Click += new System.EventHandler(this.btnTX_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 443);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // rtDisplay
            // 
            this.rtDisplay.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtDisplay.Location = new System.Drawing.Point(12, 66);
            this.rtDisplay.Name = "rtDisplay";
            this.rtDisplay.ReadOnly = true;
            this.rtDisplay.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtDisplay.Size = new System.Drawing.Size(922, 371);
            this.rtDisplay.TabIndex = 3;
            this.rtDisplay.Text = "";
            this.rtDisplay.TextChanged += new System.EventHandler(this.rtDisplay_TextChanged);
            // 
            // cmdDone
            // 
            this.cmdDone.Location = new System.Drawing.Point(844, 443);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(90, 23);
            this.cmdDone.TabIndex = 4;
            this.cmdDone.Text = "Done";
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // radioGroupDevice
            // 
            this.radioGroupDevice.Location = new System.Drawing.Point(59, 5);
            this.radioGroupDevice.Name = "radioGroupDevice";
            this.radioGroupDevice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupDevice.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupDevice.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupDevice.Properties.Appearance.Options.UseFont = true;
            this.radioGroupDevice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupDevice.Properties.Columns = 2;
            this.radioGroupDevice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pyro", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Source", false)});
            this.radioGroupDevice.Size = new System.Drawing.Size(582, 25);
            this.radioGroupDevice.TabIndex = 5;
            this.radioGroupDevice.SelectedIndexChanged += new System.EventHandler(this.radioGroupDevice_SelectedIndexChanged);
            // 
            // lblAmbientUnits
            // 
            this.lblAmbientUnits.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbientUnits.Appearance.Options.UseFont = true;
            this.lblAmbientUnits.Location = new System.Drawing.Point(12, 8);
            this.lblAmbientUnits.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAmbientUnits.Name = "lblAmbientUnits";
            this.lblAmbientUnits.Size = new System.Drawing.Size(41, 17);
            this.lblAmbientUnits.TabIndex = 50;
            this.lblAmbientUnits.Text = "Device:";
            // 
            // frmCommMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(945, 476);
            this.Controls.Add(this.lblAmbientUnits);
            this.Controls.Add(this.radioGroupDevice);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.rtDisplay);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnTX);
            this.Controls.Add(this.txtTransmit);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCommMonitor.IconOptions.Icon")));
            this.Name = "frmCommMonitor";
            this.Text = "Comm Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCommMonitor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransmit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDevice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.TextEdit txtTransmit;
        private DevExpress.XtraEditors.SimpleButton btnTX;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.RichTextBox rtDisplay;
        private DevExpress.XtraEditors.SimpleButton cmdDone;
        private DevExpress.XtraEditors.RadioGroup radioGroupDevice;
        private DevExpress.XtraEditors.LabelControl lblAmbientUnits;
    }
}
