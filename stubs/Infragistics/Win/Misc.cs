// Stand-in for Infragistics WinForms Misc controls (Infragistics.Win.Misc), which can't be had:
// button, label, group box, panel with a client area, and a tile panel, all on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Button, label, group box, panel and tile panel built on WinForms. Each keeps an Appearance
    /// through AppearanceHolder, which copies the appearance's colours, font, image and alignment
    /// onto the control whenever the appearance changes. UltraPanel puts a client area that fills
    /// it, and that area paints any gradient the appearance asks for. The tile panel stacks its
    /// visible tiles in equal horizontal slices.
    /// </summary>
    public enum LargeTilePosition { Top, Bottom, Left, Right }
    public enum TileState { Normal, Large, Maximized, Minimized }

    public class UltraButton : Button
    {
        readonly AppearanceHolder appearance;
        Size imageSize;
        public UltraButton() { appearance = new AppearanceHolder(this, ContentAlignment.MiddleCenter, ScaleImage); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// HotTrackAppearance is only stored and never applied here, while the library's button
        /// uses it while the pointer is over the button.
        /// </summary>
        public Appearance HotTrackAppearance { get; set; }
        public Size ImageSize { get { return imageSize; } set { imageSize = value; ScaleImage(); } }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }

        void ScaleImage()
        {
            if (appearance == null) return;
            var img = Appearance.Image as Image;
            if (img != null && imageSize.Width > 0 && imageSize.Height > 0 && img.Size != imageSize)
                Image = new Bitmap(img, imageSize);
        }
    }

    public class UltraLabel : Label
    {
        readonly AppearanceHolder appearance;
        public UltraLabel() { appearance = new AppearanceHolder(this, ContentAlignment.TopLeft); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        /// <summary>Draws its own text: a line taller than the label is cut at the edge, not left out as Label does.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null) { base.OnPaint(e); return; }
            const ContentAlignment center = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
            const ContentAlignment right = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
            const ContentAlignment middle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
            const ContentAlignment bottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
            TextFormatFlags f = TextFormatFlags.WordBreak
                | ((TextAlign & center) != 0 ? TextFormatFlags.HorizontalCenter : (TextAlign & right) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left)
                | ((TextAlign & middle) != 0 ? TextFormatFlags.VerticalCenter : (TextAlign & bottom) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            // The appearance's font settings win over Font, whichever was set last.
            using (Font font = Appearance.FontData.Apply(Font))
                TextRenderer.DrawText(e.Graphics, Text, font ?? Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraGroupBox() { appearance = new AppearanceHolder(this, ContentAlignment.TopLeft); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The inner area of an UltraPanel; children go here.</summary>
    public class UltraPanelClientArea : Panel
    {
        internal UltraPanelClientArea() { Dock = DockStyle.Fill; SetStyle(ControlStyles.ResizeRedraw, true); }

        /// <summary>Where the panel's appearance sets a gradient style, a gradient from BackColor to BackColor2.</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Appearance a = ((UltraPanel)Parent).Appearance;
            if (a.BackGradientStyle == GradientStyle.Default || a.BackGradientStyle == GradientStyle.None || a.BackColor2.IsEmpty || Width == 0 || Height == 0)
            { base.OnPaintBackground(e); return; }
            using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, BackColor, a.BackColor2, a.BackGradientStyle == GradientStyle.Horizontal ? 0f : 90f))
                e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    public class UltraPanel : Panel
    {
        readonly AppearanceHolder appearance;
        UIElementBorderStyle borderStyle;
        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea();
            ClientArea.Paint += (s, e) => { if (PaintClient != null) PaintClient(this, e); };
            Controls.Add(ClientArea);
            appearance = new AppearanceHolder(this, ContentAlignment.TopLeft, ClientArea.Invalidate);
        }
        public UltraPanelClientArea ClientArea { get; private set; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default
                    ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        public event PaintEventHandler PaintClient;

        /// <summary>The client area takes the panel's size at once, so that its anchored children are placed against it.</summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            if (ClientArea != null) ClientArea.Size = ClientSize;
            base.OnClientSizeChanged(e);
        }
    }

    public class TileSettings
    {
        public Appearance Appearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
    }

    /// <summary>One tile: a caption strip over its Control.</summary>
    public class UltraTile : Control
    {
        const int HeaderHeight = 18;
        internal bool Shown = true;
        public UltraTile() { Settings = new TileSettings(); SetStyle(ControlStyles.ResizeRedraw, true); }
        public string Caption { get; set; }
        public Control Control { get; set; }
        public Point PositionInNormalMode { get; set; }
        public TileSettings Settings { get; private set; }
        public int IndexInLargeTileCollection { get; set; }
        public TileState State { get; set; }

        protected override void SetVisibleCore(bool value)
        {
            Shown = value;
            base.SetVisibleCore(value);
            if (Parent != null) Parent.PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Control != null && Control.Parent == this)
                Control.SetBounds(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var header = new Rectangle(0, 0, Width, HeaderHeight);
            var a = Settings.Appearance;
            using (var b = new SolidBrush(a != null && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.ControlDark))
                e.Graphics.FillRectangle(b, header);
            TextRenderer.DrawText(e.Graphics, Caption ?? "", Font, header, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class TilesCollection
    {
        readonly UltraTilePanel owner;
        internal readonly List<UltraTile> List = new List<UltraTile>();
        internal TilesCollection(UltraTilePanel owner) { this.owner = owner; }
        public void Add(UltraTile t)
        {
            List.Add(t);
            owner.Controls.Add(t);
            owner.PerformLayout();
        }
    }

    /// <summary>Shows its visible tiles one above the other, filling the panel.</summary>
    public class UltraTilePanel : Control, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraTilePanel()
        {
            Tiles = new TilesCollection(this);
            TileSettings = new TileSettings();
            appearance = new AppearanceHolder(this, ContentAlignment.TopLeft);
        }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>
        /// LargeTilePosition, NormalModeDimensions, and each tile's State and PositionInNormalMode
        /// are stored but unused by the layout below, which only stacks the tiles, while the
        /// library's tile panel places its tiles by these settings.
        /// </summary>
        public LargeTilePosition LargeTilePosition { get; set; }
        public Size NormalModeDimensions { get; set; }
        public TilesCollection Tiles { get; private set; }
        public TileSettings TileSettings { get; private set; }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var shown = Tiles.List.FindAll(t => t.Shown);
            if (shown.Count == 0) return;
            int h = Height / shown.Count;
            for (int i = 0; i < shown.Count; i++)
                shown[i].SetBounds(0, i * h, Width, i == shown.Count - 1 ? Height - i * h : h);
        }
    }
}
