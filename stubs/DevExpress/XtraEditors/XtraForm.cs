// Stand-in for DevExpress (DevExpress.XtraEditors.XtraForm and XtraMessageBox): a Form with IconOptions/Appearance, and a message box with a test hook.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form owner;

        internal FormIconOptions(Form owner)
        {
            this.owner = owner;
        }

        /// <summary>The form's Icon; null leaves the current icon.</summary>
        public Icon Icon
        {
            get { return owner.Icon; }
            set
            {
                if (value != null)
                    owner.Icon = value;
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowMdiBar { get; set; }
    }

    public static class XtraMessageBox
    {
        /// <summary>When set, answers every Show in place of a dialog; it receives text, caption and buttons.</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Responder { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Func<string, string, MessageBoxButtons, DialogResult> responder = Responder;
            if (responder != null)
                return responder(text, caption, buttons);
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
