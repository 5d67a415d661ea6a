// Stand-in for Infragistics WinForms tab control (Infragistics.Win.UltraWinTabControl), which can't be had:
// a strip of tab captions over the page of the selected tab; hidden tabs and their pages are not shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// A tab control drawn by hand: the visible tabs appear as 200-pixel captions in a 22-pixel
    /// strip, and a click in that strip selects the tab under it. UpdateTabs runs on every add,
    /// visibility change, resize and EndInit. It parents every tab page and shows only the page of
    /// the selected tab.
    /// </summary>
    public class UltraTabPageControl : Panel { }
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        bool visible = true;
        internal UltraTabControl Owner;
        public UltraTabPageControl TabPage { get; set; }
        public string Text { get; set; }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Owner != null) Owner.UpdateTabs(); }
        }
    }

    public class TabsCollection
    {
        readonly UltraTabControl owner;
        internal readonly List<UltraTab> List = new List<UltraTab>();
        internal TabsCollection(UltraTabControl owner) { this.owner = owner; }
        public UltraTab this[int i] { get { return List[i]; } }
        public void AddRange(UltraTab[] tabs)
        {
            foreach (var t in tabs) { t.Owner = owner; List.Add(t); }
            owner.UpdateTabs();
        }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 22, TabWidth = 200;
        UltraTab selected;

        public UltraTabControl()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public TabsCollection Tabs { get; private set; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public void BeginInit() { }
        public void EndInit() { UpdateTabs(); }

        List<UltraTab> Shown() { return Tabs.List.FindAll(t => t.Visible); }

        /// <summary>Keeps the selection on a visible tab and shows only its page.</summary>
        internal void UpdateTabs()
        {
            var shown = Shown();
            if (selected == null || !selected.Visible) selected = shown.Count > 0 ? shown[0] : null;
            foreach (var t in Tabs.List)
            {
                if (t.TabPage == null) continue;
                if (t.TabPage.Parent != this) Controls.Add(t.TabPage);
                t.TabPage.SetBounds(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
                t.TabPage.Visible = t == selected;
            }
            // The shared page is always hidden here, so controls on it appear on no tab, while in
            // the library they appear on every tab.
            if (SharedControlsPage != null) SharedControlsPage.Visible = false;
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateTabs(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var shown = Shown();
            int i = e.X / TabWidth;
            if (e.Y < HeaderHeight && i < shown.Count) { selected = shown[i]; UpdateTabs(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var shown = Shown();
            for (int i = 0; i < shown.Count; i++)
            {
                var r = new Rectangle(i * TabWidth, 0, TabWidth - 1, HeaderHeight - 1);
                e.Graphics.FillRectangle(shown[i] == selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, shown[i].Text ?? "", Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
