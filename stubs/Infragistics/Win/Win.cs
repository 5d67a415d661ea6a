// Stand-in for Infragistics WinForms (namespaces Infragistics, Infragistics.Shared and Infragistics.Win),
// which can't be had: the appearance object, its font data, value-list items and the shared enums.
using System.Collections.Generic;
using System.Drawing;

// Placeholder types: the code imports these namespaces but uses nothing from them.
namespace Infragistics { public static class NamespacePlaceholder { } }
namespace Infragistics.Shared { public static class NamespacePlaceholder { } }
namespace Infragistics.Win.Printing { public static class NamespacePlaceholder { } }

namespace Infragistics.Win
{
    /// <summary>
    /// Shared enums, appearance and value-list types. An Appearance keeps its settings and raises
    /// Changed when a colour or its image is set, or when it is reset. AppearanceHolder listens for
    /// that event and copies the appearance onto its control through ApplyTo.
    /// ValueListItemsCollection raises Changed after items are added or removed, so an option set
    /// can rebuild its buttons.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, VerticalWithGlassTop50, VerticalWithGlassBottom50, GlassTop37, GlassTop50, GlassBottom37, GlassBottom50, VerticalWithGlassLeft50, VerticalWithGlassRight50, VerticalWithMiddle }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded1Etched, Rounded3, Rounded4Thick, Rounded4, TwoColor, WindowsVista }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum ImageBackgroundStyle { Default, Centered, Tiled, Stretched }
    public enum TextFlowDirection { Horizontal, Vertical }

    public class TextOrientationInfo
    {
        /// <summary>
        /// Both arguments are dropped here, while the library's type keeps the angle and the flow
        /// direction.
        /// </summary>
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection) { }
    }

    /// <summary>Font settings of an Appearance; kept as given.</summary>
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get { return Bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return Italic.ToString(); } set { Italic = Parse(value); } }
        static DefaultableBoolean Parse(string s)
        {
            DefaultableBoolean b;
            return System.Enum.TryParse(s, true, out b) ? b : DefaultableBoolean.Default;
        }

        /// <summary>The font these settings give when applied to a base font.</summary>
        internal Font Apply(Font baseFont)
        {
            if (baseFont == null || (Bold == DefaultableBoolean.Default && Italic == DefaultableBoolean.Default
                && Strikeout == DefaultableBoolean.Default && SizeInPoints <= 0))
                return null;
            FontStyle st = baseFont.Style;
            st = Set(st, FontStyle.Bold, Bold); st = Set(st, FontStyle.Italic, Italic);
            st = Set(st, FontStyle.Strikeout, Strikeout);
            return new Font(baseFont.FontFamily, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, st, GraphicsUnit.Point);
        }
        static FontStyle Set(FontStyle st, FontStyle f, DefaultableBoolean b)
        {
            return b == DefaultableBoolean.True ? st | f : b == DefaultableBoolean.False ? st & ~f : st;
        }
    }

    /// <summary>Look settings; every value is kept as given and read back unchanged.
    /// Changed tells the control showing it that a colour or the image changed.</summary>
    public class Appearance
    {
        Color backColor, backColor2, foreColor; object image;
        internal event System.EventHandler Changed;
        public Appearance() { Reset(); }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        /// <summary>
        /// The border colours, gradient alignment, image alphas, image background and its style,
        /// and text trimming are kept but never read by ApplyTo or by any control here, while the
        /// library draws with them.
        /// </summary>
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Alpha ImageAlpha { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = ParseEnum(value, HAlign.Default); } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = ParseEnum(value, VAlign.Default); } }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; private set; }

        public void Reset()
        {
            BackColor = BackColor2 = ForeColor = BorderColor = BorderColor2 = Color.Empty;
            BackGradientStyle = GradientStyle.Default; BackGradientAlignment = GradientAlignment.Default;
            Image = null; ImageAlpha = ImageBackgroundAlpha = Alpha.Default; ImageBackground = null;
            ImageBackgroundStyle = ImageBackgroundStyle.Default;
            ImageHAlign = TextHAlign = HAlign.Default; ImageVAlign = TextVAlign = VAlign.Default;
            TextTrimming = TextTrimming.Default; FontData = new FontData();
            OnChanged();
        }

        void OnChanged() { if (Changed != null) Changed(this, System.EventArgs.Empty); }

        static T ParseEnum<T>(string s, T def) where T : struct
        {
            T v;
            return System.Enum.TryParse(s, true, out v) ? v : def;
        }

        /// <summary>Shows the colours, font, image and alignment of an appearance on a plain control.</summary>
        internal static void ApplyTo(Appearance a, System.Windows.Forms.Control c, System.Drawing.ContentAlignment defAlign)
        {
            if (a == null || c == null) return;
            if (!a.BackColor.IsEmpty) { try { c.BackColor = a.BackColor; } catch (System.ArgumentException) { } }
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            Font f = a.FontData.Apply(c.Font);
            if (f != null && !f.Equals(c.Font)) c.Font = f;
            var b = c as System.Windows.Forms.ButtonBase;
            var l = c as System.Windows.Forms.Label;
            if (b != null)
            {
                b.TextAlign = Align(a.TextHAlign, a.TextVAlign, defAlign);
                b.ImageAlign = Align(a.ImageHAlign, a.ImageVAlign, defAlign);
                if (a.Image is Image) { b.Image = (Image)a.Image; b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; }
            }
            if (l != null)
            {
                l.TextAlign = Align(a.TextHAlign, a.TextVAlign, defAlign);
                l.ImageAlign = Align(a.ImageHAlign, a.ImageVAlign, System.Drawing.ContentAlignment.MiddleLeft);
                if (a.Image is Image) l.Image = (Image)a.Image;
            }
        }

        internal static System.Drawing.ContentAlignment Align(HAlign h, VAlign v, System.Drawing.ContentAlignment def)
        {
            int bit = 0;
            while ((1 << bit) != (int)def) bit++;
            int col = h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : bit % 4;
            int row = v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : bit / 4;
            return (System.Drawing.ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Keeps one Appearance for a control and shows it whenever it changes.</summary>
    internal sealed class AppearanceHolder
    {
        readonly System.Windows.Forms.Control owner; readonly System.Drawing.ContentAlignment defAlign; readonly System.Action after;
        Appearance value;
        public AppearanceHolder(System.Windows.Forms.Control owner, System.Drawing.ContentAlignment defAlign, System.Action after = null)
        { this.owner = owner; this.defAlign = defAlign; this.after = after; Value = new Appearance(); }
        public Appearance Value
        {
            get { return value; }
            set
            {
                if (this.value != null) this.value.Changed -= OnChanged;
                this.value = value ?? new Appearance();
                this.value.Changed += OnChanged;
                OnChanged(null, System.EventArgs.Empty);
            }
        }
        void OnChanged(object s, System.EventArgs e)
        {
            Appearance.ApplyTo(value, owner, defAlign);
            if (after != null) after();
            owner.Invalidate();
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() { return DisplayText ?? (DataValue == null ? "" : DataValue.ToString()); }
    }

    /// <summary>Items of an option set (or value list); Changed is raised after every change.</summary>
    public class ValueListItemsCollection
    {
        readonly List<ValueListItem> list = new List<ValueListItem>();
        public event System.EventHandler Changed;
        public int Count { get { return list.Count; } }
        public ValueListItem this[int i] { get { return list[i]; } }
        public void AddRange(ValueListItem[] items) { list.AddRange(items); OnChanged(); }
        public void RemoveAt(int i) { list.RemoveAt(i); OnChanged(); }
        void OnChanged() { if (Changed != null) Changed(this, System.EventArgs.Empty); }
    }
}
