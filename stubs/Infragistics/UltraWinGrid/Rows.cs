// Stand-in for Infragistics UltraWinGrid, which can't be had: rows, cells and the row and
// selection collections. Bound cells read and write the DataRow; unbound cells keep their value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        Appearance appearance, cellAppearance;
        bool selected;
        internal readonly UltraGridBase Grid;
        internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, UltraGridCell> CellMap = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        internal UltraGridRow(UltraGridBase grid, DataRow row) { Grid = grid; DataRow = row; Cells = new CellsCollection(this); Index = -1; }

        /// <summary>The bound DataRow (ListObject in Infragistics).</summary>
        public DataRow DataRow { get; private set; }
        public CellsCollection Cells { get; private set; }
        /// <summary>Position in the grid's Rows; -1 once the row has left the grid.</summary>
        public int Index { get; internal set; }
        public UltraGridBand Band { get { return Grid.DisplayLayout.Bands[0]; } }
        public bool Selected
        {
            get { return selected; }
            set { if (selected != value) { selected = value; Grid.RefreshView(); } }
        }
        /// <summary>True when a column filter of the band hides this row.</summary>
        public bool IsFilteredOut
        {
            get
            {
                foreach (ColumnFilter f in Band.ColumnFilters.Active)
                    if (!f.FilterConditions.Matches(Cells.Exists(f.Key) ? Cells[f.Key].Text : "")) return true;
                return false;
            }
        }
        public Appearance Appearance { get { return Look.Get(ref appearance); } }
        public Appearance CellAppearance { get { return Look.Get(ref cellAppearance); } }
        internal Appearance AppearanceOrNull { get { return appearance; } }
        internal Appearance CellAppearanceOrNull { get { return cellAppearance; } }

        /// <summary>Deletes the DataRow (no prompt is ever shown); the row leaves Rows at once.</summary>
        public bool Delete(bool displayPrompt)
        {
            if (Index < 0) return false;
            if (DataRow != null && DataRow.RowState != DataRowState.Detached && DataRow.RowState != DataRowState.Deleted) DataRow.Delete();
            if (Index >= 0) Grid.RemoveRow(this);
            return true;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridColumn c = row.Band.Columns.Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return this[c];
            }
        }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!row.CellMap.TryGetValue(column.Key, out cell) || cell.Column != column)
                    row.CellMap[column.Key] = cell = new UltraGridCell(row, column);
                return cell;
            }
        }
        public bool Exists(string key) { return row.Band.Columns.Find(key) != null; }
        public IEnumerator<UltraGridCell> GetEnumerator() { return row.Band.Columns.Select(c => this[c]).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridCell
    {
        Appearance appearance;
        Activation? activation;
        internal string EditText;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public Appearance Appearance { get { return Look.Get(ref appearance); } }
        internal Appearance AppearanceOrNull { get { return appearance; } }
        /// <summary>The column's CellActivation unless set on this cell.</summary>
        public Activation Activation { get { return activation ?? Column.CellActivation; } set { activation = value; Row.Grid.RefreshView(); } }

        /// <summary>Bound: the DataRow value (DBNull for NULL). Unbound: the value kept, converted to the
        /// column's DataType when one was set; an unbound bool cell never written reads false.</summary>
        public object Value
        {
            get
            {
                DataRow dr = Row.DataRow;
                if (Column.DataColumn != null && dr != null)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        return dr.HasVersion(DataRowVersion.Original) ? dr[Column.DataColumn, DataRowVersion.Original] : DBNull.Value;
                    return Column.DataColumn.Table == dr.Table ? dr[Column.DataColumn] : dr[Column.Key];
                }
                object v;
                if (Row.Unbound.TryGetValue(Column.Key, out v)) return v;
                return Column.SetType == typeof(bool) ? (object)false : null;
            }
            set
            {
                DataRow dr = Row.DataRow;
                if (Column.DataColumn != null && dr != null) dr[Column.DataColumn] = Convert(value, Column.DataType) ?? DBNull.Value;
                else Row.Unbound[Column.Key] = Convert(value, Column.SetType);
                Row.Grid.RefreshView();
            }
        }

        internal static object Convert(object v, Type t)
        {
            if (v == null || v == DBNull.Value || t == null || t == typeof(object) || t.IsInstanceOfType(v)) return v;
            if (v is string && ((string)v).Trim() == "" && t != typeof(string)) return DBNull.Value;
            if (t == typeof(string)) return System.Convert.ToString(v, CultureInfo.CurrentCulture);
            return System.Convert.ChangeType(v, Nullable.GetUnderlyingType(t) ?? t, CultureInfo.CurrentCulture);
        }

        /// <summary>The display text: "" for null/DBNull, the combo's text for a column edited through an
        /// UltraCombo, the column Format when set, else ToString() ("True"/"False" for bools).</summary>
        public string Text { get { return EditText ?? Format(Value); } }

        internal string Format(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            UltraCombo combo = Column.EditorComponent as UltraCombo;
            if (combo != null) return combo.TextFor(v);
            IFormattable f = v as IFormattable;
            if (f != null && !string.IsNullOrEmpty(Column.Format)) return f.ToString(Column.Format, CultureInfo.CurrentCulture);
            return v is byte[] ? "" : v.ToString();
        }
    }

    /// <summary>The grid's rows in the bound view's order (a snapshot is enumerated, so rows may be deleted inside a foreach).</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count { get { return grid.RowList.Count; } }
        public UltraGridRow this[int index] { get { return grid.RowList[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return ((IEnumerable<UltraGridRow>)grid.RowList).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The rows whose Selected is true, in grid order.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count { get { return grid.RowList.Count(r => r.Selected); } }
        public void Add(UltraGridRow row) { row.Selected = true; }
        public IEnumerator<UltraGridRow> GetEnumerator() { return grid.RowList.Where(r => r.Selected).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedRowsCollectionHolder
    {
        internal SelectedRowsCollectionHolder(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; private set; }
    }
}
