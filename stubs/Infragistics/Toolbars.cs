// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics NetAdvantage WinForms, which no
// registry serves): only the members this program calls. The tools of a docked, visible toolbar
// show as ToolStrip buttons in the dock area of its side; SetContextMenuUltra gives a control a
// ContextMenuStrip built from a PopupMenuTool's tools. Both raise ToolClick with the tool. Style
// and layout members only hold their values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, Office2007 }
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get; private set; }
        public InstanceProps InstanceProps { get; private set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(); }
        public ToolsCollection Tools { get; private set; }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) Add(t); }

        public ToolBase this[string key]
        {
            get
            {
                foreach (ToolBase t in this) if (t.Key == key) return t;
                return null;
            }
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            Visible = true;
            NonInheritedTools = new ToolsCollection();
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }
    }

    public class UltraToolbarsCollection : Collection<UltraToolbar>
    {
        public void AddRange(UltraToolbar[] toolbars) { foreach (UltraToolbar t in toolbars) Add(t); }
    }

    /// <summary>Holds the shared tools (their captions) and the toolbars, and raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> _areas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<Control, string> _menus = new Dictionary<Control, string>();

        public UltraToolbarsManager(IContainer container)
        {
            Toolbars = new UltraToolbarsCollection();
            Tools = new ToolsCollection();
            if (container != null) container.Add(this);
        }

        public UltraToolbarsCollection Toolbars { get; private set; }
        public ToolsCollection Tools { get; private set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool LockToolbars { get; set; }
        public bool MdiMergeable { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public ToolbarStyle Style { get; set; }

        public event ToolClickEventHandler ToolClick;

        /// <summary>The control gets a context menu of the PopupMenuTool with that key.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            _menus[control] = popupMenuKey;
            Build();
        }

        internal void Register(UltraToolbarsDockArea area)
        {
            _areas.Add(area);
            Build();
        }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        /// <summary>The shared tool's caption, else the key.</summary>
        internal string Caption(ToolBase tool)
        {
            ToolBase shared = Tools[tool.Key];
            string caption = shared != null ? shared.SharedPropsInternal.Caption : tool.SharedPropsInternal.Caption;
            return string.IsNullOrEmpty(caption) ? tool.Key : caption;
        }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(Tools[tool.Key] ?? tool));
        }

        private void Build()
        {
            foreach (UltraToolbarsDockArea area in _areas) area.Build();
            foreach (KeyValuePair<Control, string> m in _menus)
            {
                PopupMenuTool popup = Tools[m.Value] as PopupMenuTool;
                if (popup == null) continue;
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (ToolBase tool in popup.Tools)
                {
                    ToolBase t = tool;
                    if (t.InstanceProps.IsFirstInGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                    menu.Items.Add(new ToolStripMenuItem(Caption(t), null, delegate { OnToolClick(t); }) { Name = t.Key });
                }
                m.Key.ContextMenuStrip = menu;
            }
        }
    }

    /// <summary>Shows the manager's docked toolbars of its side as a ToolStrip of buttons.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager _manager;
        private DockedPosition _position;
        private ToolStrip _strip;

        public DockedPosition DockedPosition
        {
            get { return _position; }
            set
            {
                _position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _manager; }
            set { _manager = value; if (value != null) value.Register(this); }
        }

        internal void Build()
        {
            if (_strip != null) { Controls.Remove(_strip); _strip.Dispose(); _strip = null; }
            ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
            foreach (UltraToolbar bar in _manager.Toolbars)
            {
                // A PopupMenuTool on a toolbar becomes a plain button that raises ToolClick, where
                // Infragistics drops down its tools. A toolbar docked Floating shows only in a
                // dock area set to Floating, as a strip in that panel, not in a floating window at
                // FloatingLocation as in Infragistics.
                if (!bar.Visible || bar.DockedPosition != _position) continue;
                foreach (ToolBase tool in bar.NonInheritedTools)
                {
                    ToolBase t = tool;
                    if (t.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(new ToolStripButton(_manager.Caption(t), null, delegate { _manager.OnToolClick(t); }) { Name = t.Key });
                }
            }
            if (strip.Items.Count == 0) { strip.Dispose(); return; }
            _strip = strip;
            Controls.Add(strip);
        }
    }
}
