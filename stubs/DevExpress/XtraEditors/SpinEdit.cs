// Stand-in for DevExpress (DevExpress.XtraEditors.SpinEdit): a numeric TextEdit with up/down buttons raising Spin.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        private readonly SpinButtons buttons = new SpinButtons();

        public SpinEdit()
        {
            // The buttons are always stacked up and down at the right, and Properties.SpinStyle is
            // never read. With SpinStyles.Horizontal, DevExpress shows left and right arrows
            // instead.
            buttons.Dock = DockStyle.Right;
            buttons.Spinned += (s, up) => PerformSpin(up);
            Controls.Add(buttons);
        }

        /// <summary>Raised by a spin button or the Up/Down key before the value steps; Handled stops the step.</summary>
        public event SpinEventHandler Spin;

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        /// <summary>The number in the text; 0 when the text is not a number.</summary>
        public decimal Value
        {
            get
            {
                decimal d;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public override object EditValue
        {
            get { return Value; }
            set { Value = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            TextEditStyles style = Properties.TextEditStyle;
            ((TextBox)Editor).ReadOnly = Properties.ReadOnly || style != TextEditStyles.Standard;
            Editor.Visible = style != TextEditStyles.HideTextEditor;
            buttons.Dock = Editor.Visible ? DockStyle.Right : DockStyle.Fill;
        }

        internal override void OnEditorKeyDown(KeyEventArgs e)
        {
            base.OnEditorKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                PerformSpin(e.KeyCode == Keys.Up);
                e.Handled = true;
            }
        }

        /// <summary>Acts as a spin-button press: raises Spin, then unless handled steps Value by Increment within MinValue..MaxValue (no limits when both are 0).</summary>
        public void PerformSpin(bool up)
        {
            if (!Enabled || Properties.ReadOnly)
                return;
            SpinEventArgs e = new SpinEventArgs(up);
            Spin?.Invoke(this, e);
            if (e.Handled)
                return;
            // Properties.IsFloatValue is not read, so fractional values stay as they are.
            // DevExpress rounds the value to a whole number when IsFloatValue is false.
            decimal v = Value + (up ? Properties.Increment : -Properties.Increment);
            if (Properties.MinValue != 0m || Properties.MaxValue != 0m)
                v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            if (v != Value)
                Value = v;
        }

        /// <summary>Two stacked arrow buttons.</summary>
        private class SpinButtons : Control
        {
            public SpinButtons()
            {
                Width = 17;
                SetStyle(ControlStyles.Selectable, false);
            }

            public event EventHandler<bool> Spinned;

            protected override void OnPaint(PaintEventArgs e)
            {
                int half = Height / 2;
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, 0, Width, half), ScrollButton.Up, Enabled ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, half, Width, Height - half), ScrollButton.Down, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                // Each press steps the value once; holding the button down does not repeat the
                // step, as DevExpress spin buttons do.
                if (e.Button == MouseButtons.Left)
                    Spinned?.Invoke(this, e.Y < Height / 2);
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                Invalidate();
            }
        }
    }
}
