// Stand-in for DevExpress (DevExpress.XtraEditors.RadioGroup): radio buttons for Properties.Items laid out in Columns; SelectedIndex set in code raises SelectedIndexChanged.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;
        private object pendingValue;
        private bool updating;

        public RadioGroup()
        {
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        /// <summary>Index of the checked item; -1 when none. An index outside the items clears the selection.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    value = -1;
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                pendingValue = null;
                UpdateChecks();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Value of the checked item; setting it checks the first item with an equal Value.</summary>
        public object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : pendingValue; }
            set
            {
                // When items exist, a value that matches none of them is not kept: the selection
                // clears and the value is lost. DevExpress keeps such a value as EditValue with no
                // item checked.
                int index = Properties.Items.FindIndex(i => Equals(i.Value, value));
                if (index < 0 && Properties.Items.Count == 0)
                    pendingValue = value;
                else
                    SelectedIndex = index;
            }
        }

        private void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
            if (buttons.Count != Properties.Items.Count)
                CreateButtons();
            Arrange();
        }

        private void CreateButtons()
        {
            foreach (RadioButton b in buttons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioGroupItem item = Properties.Items[i];
                RadioButton b = new RadioButton { AutoCheck = true };
                b.CheckedChanged += (s, e) =>
                {
                    if (!updating && b.Checked)
                        SelectedIndex = index;
                };
                item.Changed += (s, e) => UpdateItem(index);
                buttons.Add(b);
                Controls.Add(b);
                UpdateItem(index);
            }
            if (pendingValue != null)
                EditValue = pendingValue;
            UpdateChecks();
        }

        private void UpdateItem(int index)
        {
            buttons[index].Text = Properties.Items[index].Description;
            buttons[index].Enabled = Properties.Items[index].Enabled;
        }

        private void UpdateChecks()
        {
            updating = true;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Checked = i == selectedIndex;
            updating = false;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Arrange();
        }

        private void Arrange()
        {
            int n = buttons.Count;
            if (n == 0)
                return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            int w = ClientSize.Width / cols;
            int h = ClientSize.Height / rows;
            for (int i = 0; i < n; i++)
                buttons[i].SetBounds((i % cols) * w, (i / cols) * h, w, h);
        }
    }
}
