// Stand-in for DevExpress (DevExpress.XtraTab): a TabControl whose pages can be hidden, with page indices that count hidden pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Mimics the DevExpress tab control on top of the WinForms TabControl: XtraTabPageCollection
    /// holds every page in order, while the base TabPages holds only those whose PageVisible is
    /// true. Adding pages or toggling PageVisible calls UpdateVisiblePages, which clears and
    /// refills the base list and reselects the previously selected (or last requested) page if it
    /// is still shown. SelectedTabPageIndex counts hidden pages. Selected fires only when the
    /// selected page changes outside such a rebuild, which is tracked through lastSelected.
    /// </summary>
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
    }

    public class XtraTabPageImageOptions
    {
        public Image Image { get; set; }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
        public int TabPageWidth { get; set; }

        /// <summary>Whether the page has a tab; a hidden page keeps its place in TabPages.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                Owner?.UpdateVisiblePages();
            }
        }
    }

    /// <summary>All pages of an XtraTabControl in order, the hidden ones included.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count => pages.Count;

        public XtraTabPage this[int index] => pages[index];

        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);

        public void Add(XtraTabPage page)
        {
            AddRange(new[] { page });
        }

        public void AddRange(XtraTabPage[] newPages)
        {
            foreach (XtraTabPage p in newPages)
            {
                p.Owner = owner;
                pages.Add(p);
            }
            owner.UpdateVisiblePages();
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool updating;
        private XtraTabPage wantedPage;
        private XtraTabPage lastSelected;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        /// <summary>Raised when a page is selected by the user or by code, not when hiding pages moves the selection.</summary>
        public new event TabPageEventHandler Selected;

        public new XtraTabPageCollection TabPages { get; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                wantedPage = value;
                if (value == null || base.TabPages.Contains(value))
                    SelectedTab = value;
                SyncSelected();
            }
        }

        /// <summary>Index of the selected page in TabPages (hidden pages counted); -1 when none.</summary>
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    SelectedTabPage = TabPages[value];
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Shows a tab for each visible page, keeping the selected (or designer-chosen) page when it is still shown.</summary>
        internal void UpdateVisiblePages()
        {
            XtraTabPage keep = SelectedTabPage ?? wantedPage;
            updating = true;
            try
            {
                base.TabPages.Clear();
                foreach (XtraTabPage p in TabPages)
                    if (p.PageVisible)
                        base.TabPages.Add(p);
                if (keep != null && base.TabPages.Contains(keep))
                    SelectedTab = keep;
            }
            finally
            {
                updating = false;
                lastSelected = SelectedTabPage;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SyncSelected();
        }

        private void SyncSelected()
        {
            XtraTabPage page = SelectedTabPage;
            if (updating || page == lastSelected)
                return;
            lastSelected = page;
            Selected?.Invoke(this, new TabPageEventArgs(page));
        }
    }
}
