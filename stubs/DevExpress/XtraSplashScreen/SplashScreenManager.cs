// Stand-in for DevExpress (DevExpress.XtraSplashScreen.SplashScreenManager): shows and closes a wait form over a parent form, callable from any thread.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// The wait form lives on the parent form's thread. Calls from other threads are posted to
    /// that thread in call order; calls on it run at once and repaint the wait form, so it
    /// updates even while that thread is busy.
    /// </summary>
    public class SplashScreenManager : Component
    {
        private readonly Form parentForm;
        private readonly Type waitFormType;
        private Form waitForm;
        private volatile bool shown;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => shown;

        /// <summary>Creates the wait form type and shows it (not modal) centred on the parent; does nothing while one is shown.</summary>
        public void ShowWaitForm()
        {
            if (shown)
                return;
            shown = true;
            Run(() =>
            {
                if (waitForm != null)
                    return;
                Form form = (Form)Activator.CreateInstance(waitFormType);
                form.ShowInTaskbar = false;
                Form owner = parentForm?.TopLevelControl as Form;
                if (parentForm != null && parentForm.Visible)
                {
                    Rectangle r = parentForm.RectangleToScreen(parentForm.ClientRectangle);
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(r.Left + (r.Width - form.Width) / 2, r.Top + (r.Height - form.Height) / 2);
                }
                waitForm = form;
                form.Show(owner);
                form.Refresh();
            });
        }

        public void CloseWaitForm()
        {
            if (!shown)
                return;
            shown = false;
            Run(() =>
            {
                Form form = waitForm;
                waitForm = null;
                if (form != null)
                {
                    form.Close();
                    form.Dispose();
                }
            });
        }

        public void SetWaitFormCaption(string caption)
        {
            Run(() => Update(f => f.SetCaption(caption)));
        }

        public void SetWaitFormDescription(string description)
        {
            Run(() => Update(f => f.SetDescription(description)));
        }

        private void Update(Action<WaitForm> change)
        {
            WaitForm form = waitForm as WaitForm;
            if (form == null || form.IsDisposed)
                return;
            change(form);
            form.Refresh();
        }

        /// <summary>Runs an action on the parent form's thread: at once when already there (or without a parent handle), else posted.</summary>
        private void Run(Action action)
        {
            if (parentForm != null && parentForm.IsHandleCreated && parentForm.InvokeRequired)
            {
                try
                {
                    parentForm.BeginInvoke(action);
                }
                catch (InvalidOperationException)
                {
                    // the parent form is gone, so there is nothing to show on
                }
            }
            else
                action();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
