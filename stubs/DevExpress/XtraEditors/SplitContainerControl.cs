// Stand-in for DevExpress (DevExpress.XtraEditors.SplitContainerControl): two side-by-side panels with a draggable splitter, either panel can be shown alone.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int SplitterWidth = 5;
        private SplitPanelVisibility panelVisibility;
        private int splitterPosition = 100;
        private bool dragging;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; Arrange(); }
        }

        /// <summary>Width of Panel1 when both panels show.</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = Math.Max(0, value); Arrange(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private bool OverSplitter(int x) => panelVisibility == SplitPanelVisibility.Both && x >= Panel1.Right && x < Panel2.Left;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Arrange();
        }

        private void Arrange()
        {
            Rectangle r = ClientRectangle;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility == SplitPanelVisibility.Both)
            {
                int p = Math.Max(0, Math.Min(splitterPosition, r.Width - SplitterWidth));
                Panel1.Bounds = new Rectangle(r.Left, r.Top, p, r.Height);
                Panel2.Bounds = new Rectangle(r.Left + p + SplitterWidth, r.Top, Math.Max(0, r.Width - p - SplitterWidth), r.Height);
            }
            else
            {
                Panel1.Bounds = r;
                Panel2.Bounds = r;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragging = e.Button == MouseButtons.Left && OverSplitter(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                SplitterPosition = e.X;
            Cursor = dragging || OverSplitter(e.X) ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }
    }
}
