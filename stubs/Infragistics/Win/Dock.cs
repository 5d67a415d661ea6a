// Stand-in for Infragistics WinForms dock manager, tool-tip manager and explorer bar
// (Infragistics.Win.UltraWinDock, UltraWinToolTip, UltraWinExplorerBar), which can't be had.
// The program defines no dock panes and no tool tips, so these are inert.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Empty event-argument types and delegates, a dock manager, a tool-tip manager and one
    /// explorer-bar argument type, all of which only hold the settings they are given. The dock
    /// manager's events discard every handler that is added, so none of them ever runs. Its
    /// BeginInit and EndInit do nothing.
    /// </summary>
    public class PaneEventArgs : EventArgs { }
    public class CancelablePaneEventArgs : CancelEventArgs { }
    public class PaneButtonEventArgs : EventArgs { }
    public class PanesEventArgs : EventArgs { }
    public class BeforeDockChangeEventArgs : CancelEventArgs { }
    public delegate void PaneEventHandler(object sender, PaneEventArgs e);
    public delegate void CancelablePaneEventHandler(object sender, CancelablePaneEventArgs e);
    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);
    public delegate void PanesEventHandler(object sender, PanesEventArgs e);
    public delegate void BeforeDockChangeEventHandler(object sender, BeforeDockChangeEventArgs e);

    public class DockablePaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container) { DefaultPaneSettings = new DockablePaneSettings(); if (container != null) container.Add(this); }
        public bool CompressUnpinnedTabs { get; set; }
        public DockablePaneSettings DefaultPaneSettings { get; private set; }
        public ContainerControl HostControl { get; set; }
        // No panes exist, so these never fire.
        public event CancelablePaneEventHandler BeforeToggleDockState { add { } remove { } }
        public event PaneEventHandler AfterToggleDockState { add { } remove { } }
        public event PaneButtonEventHandler AfterPaneButtonClick { add { } remove { } }
        public event PanesEventHandler AfterSplitterDrag { add { } remove { } }
        public event BeforeDockChangeEventHandler BeforeDockChange { add { } remove { } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AutoHideControl : Control
    {
        public AutoHideControl() { Visible = false; }
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager(IContainer container) { if (container != null) container.Add(this); }
        public Control ContainingControl { get; set; }
    }
}

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class ItemEventArgs : EventArgs { }
}
