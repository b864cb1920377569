// Stand-in for DevExpress (DevExpress.XtraEditors ProgressBarControl, GroupControl, StyleController).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            // Only the appearance reaches the bar. StartColor, EndColor, ShowTitle, Step and
            // ProgressViewStyle are never applied, although DevExpress draws with them.
            Properties.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        /// <summary>The bar value, kept within Minimum..Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class StyleController : Component, ISupportInitialize
    {
        public StyleController(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }

        public void EndInit() { }
    }
}
