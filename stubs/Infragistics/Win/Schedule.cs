// Stand-in for Infragistics WinForms calendar combo (Infragistics.Win.UltraWinSchedule), which can't be had:
// a date picker whose Value is a boxed DateTime or null.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>
    /// A date picker on a DateTimePicker whose Value is a boxed date, or null shown as a blank
    /// custom format. DateButtons only keeps what is added to it and shows no buttons.
    /// </summary>
    public class DateButton { }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public class DateButtonsCollection
    {
        readonly List<CalendarCombo.DateButton> list = new List<CalendarCombo.DateButton>();
        public void Add(CalendarCombo.DateButton b) { list.Add(b); }
    }

    public class UltraCalendarCombo : UserControl, ISupportInitialize
    {
        readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short };
        object value = DateTime.Today;
        bool setting;

        public UltraCalendarCombo()
        {
            DateButtons = new DateButtonsCollection();
            picker.ValueChanged += (s, e) => { if (!setting) Value = picker.Value.Date; };
            picker.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(picker);
            Height = picker.PreferredHeight;
        }
        public DateButtonsCollection DateButtons { get; private set; }
        public int NonAutoSizeHeight { get; set; }
        public bool ReadOnly { get { return !picker.Enabled; } set { picker.Enabled = !value; } }
        public event EventHandler ValueChanged;

        /// <summary>A boxed DateTime, or null when empty.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                object v = value == null || value is DBNull ? null : (object)Convert.ToDateTime(value);
                if (Equals(v, this.value)) return;
                this.value = v;
                setting = true;
                if (v == null) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = " "; }
                else { picker.Format = DateTimePickerFormat.Short; picker.Value = (DateTime)v; }
                setting = false;
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
