// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics NetAdvantage WinForms, which no
// registry serves), built on TabControl and TabPage: only the members this program calls.
using System;
using System.Collections.Generic;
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

    /// <summary>The page of one tab.</summary>
    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Controls shared by every tab; this stand-in shows it on no tab.</summary>
    public class UltraTabSharedControlsPage : TabPage
    {
    }

    /// <summary>A tab: its page is shown while Visible, and Selected brings it to the front.</summary>
    public class UltraTab
    {
        private bool _visible = true;

        public UltraTabPageControl TabPage { get; set; }
        public string Text { get; set; }
        internal UltraTabControl Owner { get; set; }

        public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (Owner != null) Owner.ShowTabs();
            }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == TabPage; }
            set { if (value && Owner != null && _visible) Owner.SelectedTab = TabPage; }
        }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControl _owner;
        internal UltraTabsCollection(UltraTabControl owner) { _owner = owner; }

        public new void AddRange(IEnumerable<UltraTab> tabs)
        {
            base.AddRange(tabs);
            _owner.ShowTabs();
        }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private readonly UltraTabsCollection _tabs;
        private UltraTabSharedControlsPage _shared;

        public UltraTabControl()
        {
            _tabs = new UltraTabsCollection(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraTabsCollection Tabs { get { return _tabs; } }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _shared; }
            set { _shared = value; if (value != null) TabPages.Remove(value); }
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>Shows the pages of the visible tabs in the tabs' order.</summary>
        internal void ShowTabs()
        {
            TabPage selected = SelectedTab;
            SuspendLayout();
            TabPages.Clear();
            foreach (UltraTab tab in _tabs)
            {
                tab.Owner = this;
                tab.TabPage.Text = tab.Text;
                if (tab.Visible) TabPages.Add(tab.TabPage);
            }
            if (selected != null && TabPages.Contains(selected)) SelectedTab = selected;
            ResumeLayout();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UltraTab tab = _tabs.Find(t => t.TabPage == SelectedTab);
            if (tab != null && SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(tab));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
