// Stand-in for Infragistics UltraWinGrid, which can't be had: what UltraGrid and UltraCombo
// share, i.e. data binding. Rows follow the bound DataView at once, on whatever thread the
// table is changed; only the repaint is handed to the UI thread.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        object dataSource;
        string dataMember = "";
        int initCount, refreshPending;
        DataView view;
        /// <summary>The current rows; replaced as a whole on every change, never changed once published.</summary>
        internal List<UltraGridRow> RowList = new List<UltraGridRow>();

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public RowsCollection Rows { get; private set; }
        /// <summary>A DataSet (with DataMember), DataTable, DataView or BindingSource.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                Hook(dataSource as BindingSource, false);
                dataSource = value;
                Hook(value as BindingSource, true);
                Rebind();
            }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebind(); } }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event InitializeRowsCollectionEventHandler InitializeRowsCollection;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebind(); }

        internal UltraGridBand Band { get { return DisplayLayout.Bands[0]; } }

        /// <summary>A BindingSource given its DataSource or DataMember later binds the grid again.</summary>
        void Hook(BindingSource bs, bool on)
        {
            if (bs == null) return;
            bs.DataSourceChanged -= OnSourceChanged; bs.DataMemberChanged -= OnSourceChanged;
            if (on) { bs.DataSourceChanged += OnSourceChanged; bs.DataMemberChanged += OnSourceChanged; }
        }

        void OnSourceChanged(object sender, EventArgs e) { Rebind(); }

        internal void Rebind()
        {
            if (initCount > 0 || DisplayLayout == null) return;
            DataView v = Resolve(dataSource, dataMember);
            if (view != null) view.ListChanged -= OnListChanged;
            view = v;
            // Only the first band is ever bound, so the DataRelations of a bound DataSet give no
            // child bands in this stub, unlike UltraGrid, which shows the related rows of each
            // relation as a child band under the parent row.
            Band.Bind(v == null ? null : v.Table);
            if (v != null)
            {
                v.ListChanged += OnListChanged;
                InitializeLayoutEventHandler h = InitializeLayout;
                if (h != null) h(this, new InitializeLayoutEventArgs(DisplayLayout));
            }
            Rebuild();
        }

        static DataView Resolve(object src, string member)
        {
            for (int i = 0; i < 8 && src is BindingSource; i++)
            {
                BindingSource bs = (BindingSource)src;
                if (!string.IsNullOrEmpty(bs.DataMember)) member = bs.DataMember;
                src = bs.DataSource;
            }
            DataSet ds = src as DataSet;
            if (ds != null) src = string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
            DataTable t = src as DataTable;
            return t != null ? t.DefaultView : src as DataView;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (sender != view) return;
            List<UltraGridRow> cur = RowList;
            bool sorted = SortColumns().Count > 0;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    RefreshView(); return;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    Band.Bind(view.Table); RefreshView(); return;
                case ListChangedType.ItemAdded:
                    if (!sorted && e.NewIndex >= 0 && e.NewIndex <= cur.Count && cur.Count + 1 == view.Count)
                    {
                        var list = new List<UltraGridRow>(cur);
                        var r = new UltraGridRow(this, view[e.NewIndex].Row);
                        list.Insert(e.NewIndex, r);
                        Publish(list, new[] { r });
                        return;
                    }
                    break;
                case ListChangedType.ItemDeleted:
                    if (!sorted && e.NewIndex >= 0 && e.NewIndex < cur.Count && cur.Count - 1 == view.Count)
                    {
                        var list = new List<UltraGridRow>(cur);
                        list[e.NewIndex].Index = -1;
                        list.RemoveAt(e.NewIndex);
                        Publish(list, null);
                        return;
                    }
                    break;
            }
            Rebuild();
        }

        /// <summary>Builds the rows again from the view, keeping the row objects (and their unbound
        /// values, looks and selection) of DataRows still there.</summary>
        internal void Rebuild()
        {
            var old = new Dictionary<DataRow, UltraGridRow>();
            foreach (UltraGridRow r in RowList) if (r.DataRow != null) old[r.DataRow] = r;
            var list = new List<UltraGridRow>();
            var fresh = new List<UltraGridRow>();
            DataView v = view;
            if (v != null)
                for (int i = 0; i < v.Count; i++)
                {
                    DataRow dr = v[i].Row;
                    UltraGridRow r;
                    if (old.TryGetValue(dr, out r)) old.Remove(dr);
                    else { r = new UltraGridRow(this, dr); fresh.Add(r); }
                    list.Add(r);
                }
            foreach (UltraGridRow r in old.Values) r.Index = -1;
            List<UltraGridColumn> sort = SortColumns();
            if (sort.Count > 0)
            {
                IOrderedEnumerable<UltraGridRow> q = null;
                foreach (UltraGridColumn c in sort)
                {
                    Func<UltraGridRow, object> key = r => r.Cells[c].Value;
                    bool desc = c.SortIndicator == SortIndicator.Descending;
                    q = q == null ? (desc ? list.OrderByDescending(key, ValueComparer.Instance) : list.OrderBy(key, ValueComparer.Instance))
                                  : (desc ? q.ThenByDescending(key, ValueComparer.Instance) : q.ThenBy(key, ValueComparer.Instance));
                }
                list = q.ToList();
            }
            InitializeRowsCollectionEventHandler h = InitializeRowsCollection;
            RowList = list;
            for (int i = 0; i < list.Count; i++) list[i].Index = i;
            if (h != null) h(this, new InitializeRowsCollectionEventArgs());
            Publish(list, fresh);
        }

        List<UltraGridColumn> SortColumns()
        {
            return Band.Columns.Where(c => c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending).ToList();
        }

        void Publish(List<UltraGridRow> list, IEnumerable<UltraGridRow> fresh)
        {
            for (int i = 0; i < list.Count; i++) list[i].Index = i;
            RowList = list;
            InitializeRowEventHandler h = InitializeRow;
            if (fresh != null && h != null) foreach (UltraGridRow r in fresh) h(this, new InitializeRowEventArgs(r));
            OnRowsChanged();
        }

        internal void RemoveRow(UltraGridRow row)
        {
            var list = new List<UltraGridRow>(RowList);
            if (!list.Remove(row)) return;
            row.Index = -1;
            Publish(list, null);
        }

        /// <summary>Called after the rows changed, on the thread that changed them.</summary>
        internal virtual void OnRowsChanged() { RefreshView(); }

        /// <summary>Shows the current state; from another thread it is handed to the UI thread.</summary>
        internal void RefreshView()
        {
            if (IsDisposed) return;
            if (InvokeRequired && IsHandleCreated)
            {
                if (Interlocked.Exchange(ref refreshPending, 1) == 1) return;
                try { BeginInvoke((MethodInvoker)delegate { refreshPending = 0; if (!IsDisposed) OnRefresh(); }); }
                catch (InvalidOperationException) { refreshPending = 0; }
                return;
            }
            OnRefresh();
        }

        internal virtual void OnRefresh() { Invalidate(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && view != null) { view.ListChanged -= OnListChanged; view = null; }
            base.Dispose(disposing);
        }

        /// <summary>Equal values, tolerant across integral types, decimals, enums and strings.</summary>
        internal static bool SameValue(object a, object b)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na && nb;
            if (a.Equals(b)) return true;
            if (a is Enum) a = Convert.ToInt64(a);
            if (b is Enum) b = Convert.ToInt64(b);
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (OverflowException) { return false; }
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(),
                                 Convert.ToString(b, CultureInfo.InvariantCulture).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        static bool IsNumber(object o)
        {
            TypeCode t = Type.GetTypeCode(o.GetType());
            return t >= TypeCode.SByte && t <= TypeCode.Decimal;
        }

        sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
                if (na || nb) return na == nb ? 0 : na ? -1 : 1;
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
