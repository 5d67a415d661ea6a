// Stand-in for Infragistics UltraCombo, which can't be had: a drop-down bound like the grid.
// Value is the ValueMember of the chosen row (DBNull when none); setting Value or Text picks
// the matching row; ValueChanged is raised whenever Value really changes, from code or the user.
// The look is a plain ComboBox listing the DisplayMember texts.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    public class UltraCombo : UltraGridBase
    {
        readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        string valueMember, displayMember, text = "";
        object value = DBNull.Value;
        UltraGridRow selectedRow;
        bool syncing;

        public UltraCombo()
        {
            SetStyle(ControlStyles.Selectable, true);
            CheckedListSettings = new CheckedListSettings();
            box.SelectionChangeCommitted += delegate
            {
                if (syncing) return;
                var rows = RowList;
                int i = box.SelectedIndex;
                if (i >= 0 && i < rows.Count) SelectedRow = rows[i];
            };
            box.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(box);
        }

        public event EventHandler ValueChanged;

        public string ValueMember { get { return valueMember; } set { valueMember = value; Resync(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Resync(); } }
        public UltraComboStyle DropDownStyle { get; set; }
        public string NullText { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public CheckedListSettings CheckedListSettings { get; private set; }

        /// <summary>The ValueMember of the chosen row; DBNull when nothing is chosen. Setting it picks the row
        /// whose value matches (tolerant across number types, strings and enums); a value matching no row
        /// is kept as it is, and DBNull/null clears.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                if (value == null || value == DBNull.Value) { Apply(null, DBNull.Value, ""); return; }
                UltraGridRow r = FindRow(value);
                if (r != null) Apply(r, ValueOf(r), DisplayOf(r)); else Apply(null, value, value.ToString());
            }
        }

        /// <summary>The DisplayMember text of the chosen row ("" when none); setting it picks the row with that text.</summary>
        public override string Text
        {
            get { return text ?? ""; }
            set
            {
                string s = value ?? "";
                if (s.Trim() == "") { Apply(null, DBNull.Value, ""); return; }
                UltraGridRow r = RowList.FirstOrDefault(x => string.Equals(DisplayOf(x).Trim(), s.Trim(), StringComparison.OrdinalIgnoreCase));
                if (r != null) Apply(r, ValueOf(r), DisplayOf(r)); else Apply(null, s, s);
            }
        }

        public UltraGridRow SelectedRow
        {
            get { UltraGridRow r = selectedRow; return r != null && r.Index >= 0 ? r : null; }
            set { if (value == null) Apply(null, DBNull.Value, ""); else Apply(value, ValueOf(value), DisplayOf(value)); }
        }

        void Apply(UltraGridRow row, object v, string t)
        {
            object old = value;
            selectedRow = row; value = v ?? DBNull.Value; text = t ?? "";
            RefreshView();
            EventHandler h = ValueChanged;
            if (h != null && !SameValue(old, value)) h(this, EventArgs.Empty);
        }

        object Field(UltraGridRow r, string member)
        {
            if (string.IsNullOrEmpty(member)) return r.Band.Columns.Count > 0 ? r.Cells[r.Band.Columns[0]].Value : null;
            if (r.Cells.Exists(member)) return r.Cells[member].Value;
            return r.DataRow != null && r.DataRow.Table.Columns.Contains(member) ? r.DataRow[member] : null;
        }

        internal object ValueOf(UltraGridRow r) { return Field(r, string.IsNullOrEmpty(valueMember) ? displayMember : valueMember); }
        internal string DisplayOf(UltraGridRow r)
        {
            object v = Field(r, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }
        internal UltraGridRow FindRow(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            return RowList.FirstOrDefault(r => SameValue(ValueOf(r), v));
        }
        /// <summary>The display text for a value, as a grid cell edited through this combo shows it.</summary>
        internal string TextFor(object v)
        {
            UltraGridRow r = FindRow(v);
            return r != null ? DisplayOf(r) : v.ToString();
        }

        /// <summary>After the rows change the chosen value is kept and its row looked up again.</summary>
        internal override void OnRowsChanged() { Resync(); }

        void Resync()
        {
            if (SelectedRow == null)
            {
                selectedRow = null;
                UltraGridRow r = FindRow(value);
                if (r != null) { selectedRow = r; text = DisplayOf(r); }
            }
            RefreshView();
        }

        internal override void OnRefresh()
        {
            if (box.IsDisposed) return;
            syncing = true;
            box.BeginUpdate();
            try
            {
                var rows = RowList;
                box.Items.Clear();
                foreach (UltraGridRow r in rows) box.Items.Add(DisplayOf(r));
                UltraGridRow sel = SelectedRow;
                box.SelectedIndex = sel != null && sel.Index < rows.Count && rows[sel.Index] == sel ? sel.Index : -1;
            }
            // A table filled from another thread may change meanwhile; the next refresh shows it.
            catch (Exception ex) when (!(ex is OutOfMemoryException)) { }
            finally { box.EndUpdate(); syncing = false; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }
}
