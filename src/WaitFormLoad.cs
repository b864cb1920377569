using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    /// <summary>
    /// The "please wait" form the SplashScreenManagers show: a caption over a description.
    /// </summary>
    public class WaitFormLoad : DevExpress.XtraWaitForm.WaitForm
    {
        private LabelControl lblCaption;
        private LabelControl lblDescription;

        public WaitFormLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call keeps the WaitForm's own caption, while the label is what this form
        /// displays, so both are set.
        /// </summary>
        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            lblCaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            lblDescription.Text = description;
        }

        private void InitializeComponent()
        {
            this.lblCaption = new LabelControl();
            this.lblDescription = new LabelControl();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lblCaption.Location = new Point(16, 14);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(340, 22);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Please Wait";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(16, 42);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(340, 40);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Loading ...";
            // 
            // WaitFormLoad
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(372, 96);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblCaption);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WaitFormLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            this.ResumeLayout(false);
        }
    }
}
