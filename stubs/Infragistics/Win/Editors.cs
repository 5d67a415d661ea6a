// Stand-in for Infragistics WinForms editors (Infragistics.Win.UltraWinEditors and UltraWinMaskedEdit),
// which can't be had: text, numeric, masked, option-set, check and picture editors on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Text, number, option-set, check, picture and masked editors built on plain WinForms
    /// controls. Each editor exposes Value over its text or its checked item and raises
    /// ValueChanged from the control's own change notification. The option set rebuilds its radio
    /// buttons whenever its Items collection raises Changed. Every BeginInit and EndInit here is
    /// empty.
    /// </summary>
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>Text box whose Value is its text (null when empty); ValueChanged on every change of text.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraTextEditor() { appearance = new AppearanceHolder(this, ContentAlignment.MiddleLeft); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance NullTextAppearance { get; set; }
        /// <summary>
        /// NullText and NullTextAppearance are only stored, so an empty box shows nothing here,
        /// while the library's editor shows NullText when its value is null.
        /// </summary>
        public string NullText { get; set; }
        /// <summary>
        /// BorderStyle is only stored and never drawn here, while the library's editor draws its
        /// border in the chosen style.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public object Value
        {
            get { return Text.Length == 0 ? null : Text; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
        }
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Number box: Value is a number of NumericType (0, or null when Nullable, if empty).</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        public UltraNumericEditor() { Text = "0"; TextAlign = HorizontalAlignment.Right; }
        public NumericType NumericType { get; set; }
        public bool Nullable { get; set; }
        public object Value
        {
            get
            {
                decimal d;
                if (!decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                {
                    if (Nullable) return null;
                    d = 0;
                }
                if (NumericType == NumericType.Integer) return (int)Math.Round(d);
                if (NumericType == NumericType.Double) return (double)d;
                return d;
            }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && !(NumericType != NumericType.Integer && sep.IndexOf(e.KeyChar) >= 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A row of radio buttons, one per item; Value is the DataValue of the checked item.</summary>
    public class UltraOptionSet : UserControl, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        int checkedIndex = -1;
        ValueListItem checkedItem;
        bool building;

        public UltraOptionSet()
        {
            Items = new ValueListItemsCollection();
            Items.Changed += (s, e) => ItemsChanged();
            Controls.Add(flow);
            appearance = new AppearanceHolder(this, ContentAlignment.MiddleLeft);
        }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public ValueListItemsCollection Items { get; private set; }
        public event EventHandler ValueChanged;

        public int CheckedIndex
        {
            get { return checkedItem == null ? -1 : checkedIndex; }
            set { object old = Value; checkedIndex = value; Resolve(); Sync(old); }
        }

        public object Value
        {
            get { return checkedItem == null ? null : checkedItem.DataValue; }
            set
            {
                int found = -1;
                for (int i = 0; i < Items.Count && found < 0; i++)
                {
                    object d = Items[i].DataValue;
                    if (Equals(d, value) || (d != null && value != null && d.ToString() == value.ToString())) found = i;
                }
                CheckedIndex = found;
            }
        }

        void Resolve() { checkedItem = checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; }

        void ItemsChanged()
        {
            object old = Value;
            if (checkedItem != null)
            {
                checkedIndex = -1;
                for (int i = 0; i < Items.Count; i++) if (Items[i] == checkedItem) checkedIndex = i;
            }
            Resolve();
            building = true;
            flow.Controls.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                var rb = new RadioButton { AutoSize = true, Text = Items[i].ToString(), Tag = i };
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (!building && r.Checked) CheckedIndex = (int)r.Tag; };
                rb.KeyDown += (s, e) => OnKeyDown(e);
                flow.Controls.Add(rb);
            }
            building = false;
            Sync(old);
        }

        void Sync(object old)
        {
            building = true;
            for (int i = 0; i < flow.Controls.Count; i++) ((RadioButton)flow.Controls[i]).Checked = i == CheckedIndex;
            building = false;
            if (!Equals(old, Value) && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            int i = CheckedIndex < 0 ? 0 : CheckedIndex;
            if (i < flow.Controls.Count) flow.Controls[i].Focus();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Picture box whose Image is an object (shown when it is an Image).</summary>
    public class UltraPictureBox : PictureBox
    {
        object image;
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }
        public new object Image { get { return image; } set { image = value; base.Image = value as Image; } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }
        public Appearance Appearance { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, Integer, Double, Date, Time }

    /// <summary>Text editor that keeps its mask but does not enforce it; Value is the text.</summary>
    public class UltraMaskedEdit : UltraWinEditors.UltraTextEditor
    {
        public EditAsType EditAs { get; set; }
        public string InputMask { get; set; }
    }
}
