// Stand-in for the DevExpress XtraTab controls (a commercial library no package registry serves).
// It carries only the members AddRemoteControllerWindow uses and is built on the Windows Forms
// TabControl/TabPage. The Appearance settings and TabPageWidth are kept as plain values:
// TabControl draws its own page headers, so they do not change how the tabs look.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();

        /// <summary>
        /// Header width in pixels. Kept as a value only: the TabControl headers here size to their
        /// text (a fixed width loses the header height under Mono).
        /// </summary>
        public int TabPageWidth { get; set; }
    }

    public class XtraTabControl : TabControl
    {
        private XtraTabPage shownPage;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = shownPage;
            shownPage = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, shownPage));
        }

    }
}
