// Stand-in for DevExpress (DevExpress.XtraBars.Navigation): TabPane and NavigationPane, page hosts whose pages can be hidden and selected.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Animation;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        private string caption;
        private bool pageVisible = true;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Caption
        {
            get { return caption; }
            set { caption = value; (Parent as NavigationPageHost)?.RefreshPages(); }
        }

        /// <summary>Whether the page has a header button and can be selected.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                (Parent as NavigationPageHost)?.RefreshPages();
            }
        }
    }

    public class NavigationPageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public DefaultBoolean ShowCollapseButton { get; set; }
        public DefaultBoolean ShowExpandButton { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public Padding BackgroundPadding { get; set; }
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }

        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        internal event EventHandler CollectionChanged;

        /// <summary>
        /// Only this AddRange raises CollectionChanged. Add, Insert or Remove, inherited from List,
        /// change the list without making the page a child or refreshing the headers, whereas
        /// DevExpress handles them like AddRange.
        /// </summary>
        public new void AddRange(IEnumerable<NavigationPageBase> pages)
        {
            base.AddRange(pages);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Shows one selected page at a time and a header button for each visible page.</summary>
    public abstract class NavigationPageHost : Control, ISupportInitialize
    {
        private const int HeaderExtent = 32;
        private const int SideHeaderExtent = 110;
        private readonly FlowLayoutPanel header = new FlowLayoutPanel();
        private readonly Dictionary<NavigationPageBase, Button> headerButtons = new Dictionary<NavigationPageBase, Button>();
        private readonly bool sideHeader;
        private NavigationPageBase selectedPage;

        protected NavigationPageHost(bool sideHeader)
        {
            this.sideHeader = sideHeader;
            header.FlowDirection = sideHeader ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            header.WrapContents = false;
            Controls.Add(header);
            Pages.CollectionChanged += (s, e) =>
            {
                foreach (NavigationPageBase p in Pages)
                    if (p.Parent != this)
                        Controls.Add(p);
                RefreshPages();
            };
            AppearanceButton.Normal.Changed += (s, e) => RefreshPages();
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event EventHandler SelectedPageIndexChanged;

        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances AppearanceButton { get; } = new StateAppearances();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value)
                    return;
                NavigationPageBase old = selectedPage;
                selectedPage = value;
                RefreshPages();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
                SelectedPageIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Position of the selected page in Pages, hidden pages included; -1 when none.</summary>
        public int SelectedPageIndex
        {
            get { return selectedPage == null ? -1 : Pages.IndexOf(selectedPage); }
            set
            {
                if (value >= 0 && value < Pages.Count && Pages[value].PageVisible)
                    SelectedPage = Pages[value];
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            RefreshPages();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase)
                RefreshPages();
        }

        /// <summary>Updates the header buttons and shows only the selected page; with no visible selected page the first visible one is selected.</summary>
        internal void RefreshPages()
        {
            if (selectedPage == null || (!selectedPage.PageVisible && Pages.Contains(selectedPage)))
            {
                NavigationPageBase first = Pages.Find(p => p.PageVisible);
                if (first != selectedPage)
                {
                    SelectedPage = first;
                    return;
                }
            }
            foreach (NavigationPageBase p in Pages)
            {
                p.Visible = p == selectedPage;
                Button b = HeaderButton(p);
                b.Text = p.Caption;
                b.Visible = p.PageVisible;
                b.Font = AppearanceButton.Normal.Font ?? Font;
                b.BackColor = p == selectedPage ? SystemColors.Highlight : SystemColors.Control;
                b.ForeColor = p == selectedPage ? SystemColors.HighlightText : SystemColors.ControlText;
            }
            Arrange();
        }

        private Button HeaderButton(NavigationPageBase page)
        {
            Button b;
            if (!headerButtons.TryGetValue(page, out b))
            {
                b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) => SelectedPage = page;
                headerButtons[page] = b;
                header.Controls.Add(b);
            }
            return b;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Arrange();
        }

        /// <summary>Places the header strip and gives every page the remaining area (done directly, so suspended layout does not skip it).</summary>
        private void Arrange()
        {
            Rectangle r = ClientRectangle;
            Rectangle body;
            if (sideHeader)
            {
                header.Bounds = new Rectangle(r.Right - SideHeaderExtent, r.Top, SideHeaderExtent, r.Height);
                body = new Rectangle(r.Left, r.Top, r.Width - SideHeaderExtent, r.Height);
            }
            else
            {
                header.Bounds = new Rectangle(r.Left, r.Top, r.Width, HeaderExtent);
                body = new Rectangle(r.Left, r.Top + HeaderExtent, r.Width, r.Height - HeaderExtent);
            }
            foreach (NavigationPageBase p in Pages)
                p.Bounds = body;
        }
    }

    public class TabPane : NavigationPageHost
    {
        public TabPane() : base(false) { }
    }

    public class NavigationPanePageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// These flags are only stored. NavigationPane here draws no collapse or expand buttons,
        /// whereas DevExpress shows them according to these flags.
        /// </summary>
        public bool ShowCollapseButton { get; set; }
        public bool ShowExpandButton { get; set; }
    }

    public class NavigationPane : NavigationPageHost
    {
        public NavigationPane() : base(true) { }

        public NavigationPanePageProperties PageProperties { get; } = new NavigationPanePageProperties();
        /// <summary>
        /// This value is only stored. Pages switch at once, without the animated transition that
        /// DevExpress applies.
        /// </summary>
        public Transitions TransitionType { get; set; }
    }
}
