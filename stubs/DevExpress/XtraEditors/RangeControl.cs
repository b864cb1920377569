// Stand-in for DevExpress (DevExpress.XtraEditors.RangeControl): a bar whose selected range is dragged by its ends or moved, raising RangeChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum RangeControlSelectionType { Thumb, Flag, Handles }

    /// <summary>Implemented by a control whose whole range the range control spans.</summary>
    public interface IRangeControlClient
    {
        double RangeMinimum { get; }
        double RangeMaximum { get; }
    }

    public class RangeControlRange
    {
        public object Minimum { get; set; }
        public object Maximum { get; set; }
        public RangeControl Owner { get; set; }
    }

    public class RangeControlRangeEventArgs : EventArgs
    {
        public RangeControlRangeEventArgs(RangeControlRange range)
        {
            Range = range;
        }

        public RangeControlRange Range { get; }
    }

    public delegate void RangeChangedEventHandler(object sender, RangeControlRangeEventArgs e);

    public class RangeControl : Control, ISupportInitialize
    {
        private const int Grip = 6;
        private RangeControlRange selectedRange = new RangeControlRange { Minimum = 0d, Maximum = 1d };
        private double fallbackMin;
        private double fallbackMax = 1;
        private bool fallbackSet;
        private int dragMode;
        private int dragX;
        private double dragMin;
        private double dragMax;

        public RangeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Raised when SelectedRange is set and when a drag of the selection ends.</summary>
        public event RangeChangedEventHandler RangeChanged;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StyleController StyleController { get; set; }
        /// <summary>
        /// AllowPanMode, ShowZoomScrollBar, SelectionType, UseDirectXPaint and StyleController are
        /// only stored, and the painting and dragging here never read them. In DevExpress they
        /// change how the control draws and pans.
        /// </summary>
        public bool AllowPanMode { get; set; }
        public bool ShowZoomScrollBar { get; set; }
        public RangeControlSelectionType SelectionType { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }

        /// <summary>The control whose range is spanned; without IRangeControlClient the first selected range is the whole range. The selection is shown and dragged within it.</summary>
        public object Client { get; set; }

        public RangeControlRange SelectedRange
        {
            get { return selectedRange; }
            set
            {
                selectedRange = value ?? new RangeControlRange { Minimum = 0d, Maximum = 1d };
                selectedRange.Owner = this;
                if (!fallbackSet)
                {
                    fallbackSet = true;
                    fallbackMin = ToDouble(selectedRange.Minimum);
                    fallbackMax = ToDouble(selectedRange.Maximum);
                }
                Invalidate();
                RangeChanged?.Invoke(this, new RangeControlRangeEventArgs(selectedRange));
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so a SelectedRange set during
        /// initialization repaints and raises RangeChanged at once. DevExpress defers these updates
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        private static double ToDouble(object v) => v == null ? 0 : Convert.ToDouble(v);

        private void GetWholeRange(out double min, out double max)
        {
            IRangeControlClient client = Client as IRangeControlClient;
            min = client != null ? client.RangeMinimum : fallbackMin;
            max = client != null ? client.RangeMaximum : fallbackMax;
            if (max <= min)
                max = min + 1;
        }

        // A selected value held inside the whole range.
        private double InRange(object v)
        {
            double min, max;
            GetWholeRange(out min, out max);
            return Math.Max(min, Math.Min(max, ToDouble(v)));
        }

        private int ToX(double v)
        {
            double min, max;
            GetWholeRange(out min, out max);
            return (int)((v - min) / (max - min) * (ClientSize.Width - 1));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Window);
            int x1 = ToX(InRange(selectedRange.Minimum));
            int x2 = ToX(InRange(selectedRange.Maximum));
            Rectangle sel = new Rectangle(x1, 0, Math.Max(1, x2 - x1), ClientSize.Height - 1);
            using (Brush b = new SolidBrush(Color.FromArgb(80, SystemColors.Highlight)))
                e.Graphics.FillRectangle(b, sel);
            e.Graphics.DrawRectangle(SystemPens.Highlight, sel);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, x1 - 2, 0, 4, ClientSize.Height);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, x2 - 2, 0, 4, ClientSize.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragMin = InRange(selectedRange.Minimum);
            dragMax = InRange(selectedRange.Maximum);
            int x1 = ToX(dragMin);
            int x2 = ToX(dragMax);
            dragX = e.X;
            dragMode = Math.Abs(e.X - x1) <= Grip ? 1 : Math.Abs(e.X - x2) <= Grip ? 2 : e.X > x1 && e.X < x2 ? 3 : 0;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragMode == 0)
                return;
            double min, max;
            GetWholeRange(out min, out max);
            double delta = (e.X - dragX) * (max - min) / Math.Max(1, ClientSize.Width - 1);
            double lo = dragMin;
            double hi = dragMax;
            if (dragMode == 1)
                lo = Math.Max(min, Math.Min(hi, lo + delta));
            else if (dragMode == 2)
                hi = Math.Min(max, Math.Max(lo, hi + delta));
            else
            {
                delta = Math.Max(min - lo, Math.Min(max - hi, delta));
                lo += delta;
                hi += delta;
            }
            selectedRange.Minimum = lo;
            selectedRange.Maximum = hi;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragMode == 0)
                return;
            dragMode = 0;
            RangeChanged?.Invoke(this, new RangeControlRangeEventArgs(selectedRange));
        }
    }
}
