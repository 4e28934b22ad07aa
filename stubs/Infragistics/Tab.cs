// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics NetAdvantage WinForms, which no
// registry serves), built on TabControl: only the members this program calls. Each UltraTab
// shows its TabPage; a tab that is not Visible has its page taken out of the TabControl.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

        public UltraTabsCollection Tabs { get; private set; }

        /// <summary>Held only: this stand-in shows no shared controls.</summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            foreach (UltraTab t in Tabs)
                if (t.TabPage != null && t.TabPage == SelectedTab)
                {
                    if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(t));
                    return;
                }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl _owner;
        internal UltraTabsCollection(UltraTabControl owner) { _owner = owner; }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs) Add(t);
        }

        protected override void InsertItem(int index, UltraTab item)
        {
            base.InsertItem(index, item);
            item.Control = _owner;
        }
    }

    public class UltraTab
    {
        private bool _visible = true;

        public UltraTabPageControl TabPage { get; set; }
        internal UltraTabControl Control { get; set; }

        /// <summary>The caption, shown on the tab's page.</summary>
        public string Text
        {
            get { return TabPage == null ? null : TabPage.Text; }
            set { if (TabPage != null) TabPage.Text = value; }
        }

        /// <summary>The tab's place in Tabs, whether it is shown or not.</summary>
        public int Index { get { return Control == null ? -1 : Control.Tabs.IndexOf(this); } }

        public bool Selected
        {
            get { return Control != null && TabPage != null && Control.SelectedTab == TabPage; }
            set { if (value && Control != null && TabPage != null) Control.SelectedTab = TabPage; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (Control == null || TabPage == null) return;
                if (!value)
                {
                    Control.TabPages.Remove(TabPage);
                    return;
                }
                // Back in its place among the shown tabs.
                int at = 0;
                for (int i = 0; i < Index; i++)
                    if (Control.Tabs[i].Visible && Control.Tabs[i].TabPage != null) at++;
                Control.TabPages.Insert(at, TabPage);
            }
        }
    }

    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Holds the controls shown on every tab.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }
}
