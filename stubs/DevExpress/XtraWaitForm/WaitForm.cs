// Stand-in for DevExpress (DevExpress.XtraWaitForm.WaitForm): base of a wait form whose caption and description the SplashScreenManager sets.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public virtual void SetCaption(string caption) { }

        public virtual void SetDescription(string description) { }
    }
}
