// Stand-in for DevExpress (DevExpress.XtraBars ribbon, bar items and status bar): plain WinForms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>Appearance of a bar item; only Normal is drawn.</summary>
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A command or text shown on a ribbon or status bar. Each item is drawn by one tool strip
    /// item, created on first use and placed by ItemLinks.Add.
    /// </summary>
    public abstract class BarItem : Component
    {
        private ToolStripItem stripItem;
        private string caption = string.Empty;
        private string name = string.Empty;
        private bool enabled = true;
        private bool visible = true;

        protected BarItem()
        {
            ItemAppearance.Normal.Changed += (s, e) => applyAppearance();
        }

        public event ItemClickEventHandler ItemClick;

        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; StripItem.Text = caption; }
        }

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; StripItem.Name = name; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; StripItem.Enabled = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; StripItem.Visible = value; }
        }

        /// <summary>Raises ItemClick as a user click would; a disabled item does nothing.</summary>
        public void PerformClick()
        {
            if (!enabled)
                return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem StripItem
        {
            get
            {
                if (stripItem == null)
                {
                    stripItem = CreateStripItem();
                    stripItem.Click += (s, e) => PerformClick();
                }
                return stripItem;
            }
        }

        internal abstract ToolStripItem CreateStripItem();

        private void applyAppearance()
        {
            Color c = ItemAppearance.Normal.ForeColor;
            StripItem.ForeColor = c.IsEmpty ? SystemColors.ControlText : c;
            if (ItemAppearance.Normal.Font != null)
                StripItem.Font = ItemAppearance.Normal.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && stripItem != null)
                stripItem.Dispose();
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem CreateStripItem()
        {
            return new ToolStripButton();
        }
    }

    /// <summary>Static text, e.g. on the status bar. Its colour is ItemAppearance.Normal.ForeColor.</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateStripItem()
        {
            return new ToolStripStatusLabel();
        }
    }

    /// <summary>The items placed on a ribbon or status bar, in order.</summary>
    public class BarItemLinkCollection
    {
        private readonly ToolStrip strip;
        private readonly List<BarItem> items = new List<BarItem>();

        internal BarItemLinkCollection(ToolStrip strip)
        {
            this.strip = strip;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public BarItem this[int index]
        {
            get { return items[index]; }
        }

        public void Add(BarItem item)
        {
            // Each BarItem owns a single ToolStripItem, so adding the same item to a second
            // collection moves it off the first strip, whereas DevExpress lets one item have links
            // in several places.
            items.Add(item);
            strip.Items.Add(item.StripItem);
        }

        public void AddRange(BarItem[] newItems)
        {
            foreach (BarItem item in newItems)
                Add(item);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
    }

    /// <summary>The ribbon: one row of command items across the top of the form.</summary>
    public class RibbonControl : ToolStrip
    {
        /// <summary>
        /// Every item sits in one tool strip row docked at the top. This stub has no ribbon pages
        /// or groups.
        /// </summary>
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
            ItemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }
}

namespace DevExpress.XtraBars.Controls
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraBars.Docking
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraBars.ToolTipControllerHelpers
{
    internal class NamespacePlaceholder { }
}
