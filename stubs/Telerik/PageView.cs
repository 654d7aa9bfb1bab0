// Stand-in for the vendor UI control library (see Telerik.csproj): the page view, a TabControl whose
// selected page is kept as plain state (read from worker threads too) and whose page events drive the
// program: SelectedPageChanged on every change and a cancellable PageRemoving.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Imitates the page view on a WinForms TabControl: the selected page is kept in its own field
    /// and copied into SelectedTab, and the sync flag stops the index-change event this raises from
    /// calling Select again. When the selected page is removed, selection moves to the first
    /// remaining page. Pages.Remove raises the cancellable PageRemoving first.
    /// </summary>
    public enum PageViewMode { Strip, Stack, Outlook, ExplorerBar, Backstage }

    [Flags]
    public enum StripViewButtons { None = 0, LeftScroll = 1, RightScroll = 2, Scroll = 3, Close = 4, ItemList = 8, All = 15, Auto = 16 }

    public enum StripViewItemAlignment { Near, Center, Far }

    public class RadPageViewStripElement : RadElement
    {
        public StripViewButtons StripButtons { get; set; }
        public bool ShowItemPinButton { get; set; }
        public bool ShowItemCloseButton { get; set; }
        public StripViewItemAlignment ItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs { }

    public class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }
    }

    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        readonly RadPageView owner;
        internal RadPageViewPageCollection(RadPageView owner) { this.owner = owner; }

        public int Count { get { return owner.TabPages.Count; } }
        public RadPageViewPage this[int index] { get { return (RadPageViewPage)owner.TabPages[index]; } }

        public void Add(RadPageViewPage page) { owner.TabPages.Add(page); }

        /// <summary>Raises PageRemoving first; a handler that sets Cancel keeps the page.</summary>
        public void Remove(RadPageViewPage page)
        {
            var e = new RadPageViewCancelEventArgs();
            owner.OnPageRemoving(e);
            if (!e.Cancel)
                owner.TabPages.Remove(page);
        }

        public IEnumerator<RadPageViewPage> GetEnumerator() { return owner.TabPages.Cast<RadPageViewPage>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A TabControl of RadPageViewPages; the first page added to an empty view becomes the selected one.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        readonly RadPageViewStripElement stripElement = new RadPageViewStripElement();
        RadPageViewPage selected;
        bool sync;

        public RadPageView() { Pages = new RadPageViewPageCollection(this); }

        public event EventHandler SelectedPageChanged;
        public event EventHandler<RadPageViewCancelEventArgs> PageRemoving;

        public RadPageViewPageCollection Pages { get; }
        /// <summary>
        /// Only stored here: unlike the real control, setting ViewMode does not change how the
        /// pages are laid out.
        /// </summary>
        public PageViewMode ViewMode { get; set; }
        public bool EnableGestures { get; set; }
        public bool ShowItemToolTips { get; set; }

        public RadPageViewPage SelectedPage
        {
            get { return selected; }
            set { Select(value); }
        }

        /// <summary>The page shown when the view is ready: set in the designer, it wins over the designer's SelectedPage at EndInit.</summary>
        public RadPageViewPage DefaultPage
        {
            get { return defaultPage; }
            set { defaultPage = value; if (!initializing) Select(value); }
        }
        RadPageViewPage defaultPage;
        bool initializing;

        public RadElement GetChildAt(int index) { return stripElement; }

        internal void OnPageRemoving(RadPageViewCancelEventArgs e) { PageRemoving?.Invoke(this, e); }

        void Select(RadPageViewPage page)
        {
            if (page == selected)
                return;
            selected = page;
            sync = true;
            try
            {
                if (page != null && TabPages.Contains(page))
                    SelectedTab = page;
            }
            finally { sync = false; }
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (selected == null)
                Select(e.Control as RadPageViewPage);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control == selected)
                Select(TabPages.Cast<TabPage>().Where(p => p != e.Control).OfType<RadPageViewPage>().FirstOrDefault());
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!sync && SelectedTab is RadPageViewPage page)
                Select(page);
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (defaultPage != null)
                Select(defaultPage);
        }
    }
}
