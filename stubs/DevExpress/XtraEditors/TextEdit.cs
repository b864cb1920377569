// Stand-in for DevExpress (DevExpress.XtraEditors.TextEdit): a control hosting a text box (or another inner editor), with EditValue and Properties.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : Control
    {
        private readonly RepositoryItemTextEdit properties;
        private string toolTip;

        public TextEdit() : this(new TextBox()) { }

        internal TextEdit(Control editor)
        {
            Editor = editor;
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            properties = CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
            editor.TextChanged += (s, e) => OnEditorTextChanged();
            editor.KeyDown += (s, e) => OnEditorKeyDown(e);
            editor.KeyPress += (s, e) => OnEditorKeyPress(e);
            editor.KeyUp += (s, e) => OnKeyUp(e);
        }

        /// <summary>Raised when the edited value changes, whether typed or set in code.</summary>
        public event EventHandler EditValueChanged;

        /// <summary>The inner control that shows and edits the value.</summary>
        internal Control Editor { get; }

        public RepositoryItemTextEdit Properties => properties;
        /// <summary>
        /// Stored only: no appearance is taken from the controller, unlike DevExpress, where the
        /// controller's settings style the editor.
        /// </summary>
        public StyleController StyleController { get; set; }

        /// <summary>When set, Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        public override string Text
        {
            get { return Editor == null ? base.Text : Editor.Text; }
            set
            {
                if (Editor == null)
                    base.Text = value;
                else
                    Editor.Text = value;
            }
        }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : Convert.ToString(value); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                ToolTipHelper.Set(this, value);
                ToolTipHelper.Set(Editor, value);
            }
        }

        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>With Properties.AutoHeight a docked editor keeps its own height.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, Dock != DockStyle.None && properties.AutoHeight ? Height : height, specified);
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        internal virtual void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            properties.Appearance.ApplyTo(Editor);
            TextBox box = Editor as TextBox;
            if (box != null)
            {
                box.ReadOnly = properties.ReadOnly;
                HorzAlignment h = properties.Appearance.TextOptions.HAlignment;
                box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        internal virtual void OnEditorTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
            OnEditValueChanged();
        }

        internal void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void OnEditorKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }

        /// <summary>With a numeric mask only digits, a sign and (unless the mask is "d") a decimal separator can be typed.</summary>
        private void OnEditorKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
                return;
            if (!properties.MaskSettings.IsNumeric && properties.Mask.MaskType != MaskType.Numeric)
                return;
            // Typed characters are only filtered here; the text is never formatted or validated by
            // the mask as in DevExpress.
            string mask = properties.MaskSettings.Get("mask") as string ?? properties.Mask.EditMask ?? string.Empty;
            bool integer = mask.StartsWith("d", StringComparison.OrdinalIgnoreCase);
            char c = e.KeyChar;
            e.Handled = !(char.IsDigit(c) || c == '-' || (!integer && (c == '.' || c == ',')));
        }
    }
}
