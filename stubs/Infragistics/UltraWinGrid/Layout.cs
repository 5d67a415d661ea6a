// Stand-in for Infragistics UltraWinGrid, which can't be had: the layout object model (layout,
// override, bands, columns, groups, row layouts, summaries and column filters). Look settings
// are kept as given; columns, summaries and filters carry the behaviour the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    static class Look
    {
        /// <summary>Lazily created appearance, so that chains like Override.ActiveRowAppearance.Reset() work.</summary>
        internal static Appearance Get(ref Appearance a) { return a ?? (a = new Appearance()); }
    }

    public class UltraGridLayout
    {
        Appearance appearance;
        internal readonly UltraGridBase Grid;
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid; Bands = new BandsCollection(this); BandsSerializer = new BandsSerializer(this);
            Override = new UltraGridOverride(); GroupByBox = new GroupByBox();
        }
        public BandsCollection Bands { get; private set; }
        public BandsSerializer BandsSerializer { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public Appearance Appearance { get { return Look.Get(ref appearance); } set { appearance = value; } }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
    }

    public class UltraGridOverride
    {
        Appearance row, rowSel, activeCell, activeRow, cardArea, cell, groupByRow, header, templ, sumFooter, sumValue;
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public TextOrientationInfo ColumnHeaderTextOrientation { get; set; }
        public Appearance RowAppearance { get { return Look.Get(ref row); } set { row = value; } }
        public Appearance RowSelectorAppearance { get { return Look.Get(ref rowSel); } set { rowSel = value; } }
        public Appearance ActiveCellAppearance { get { return Look.Get(ref activeCell); } set { activeCell = value; } }
        public Appearance ActiveRowAppearance { get { return Look.Get(ref activeRow); } set { activeRow = value; } }
        public Appearance CardAreaAppearance { get { return Look.Get(ref cardArea); } set { cardArea = value; } }
        public Appearance CellAppearance { get { return Look.Get(ref cell); } set { cell = value; } }
        public Appearance GroupByRowAppearance { get { return Look.Get(ref groupByRow); } set { groupByRow = value; } }
        public Appearance HeaderAppearance { get { return Look.Get(ref header); } set { header = value; } }
        public Appearance TemplateAddRowAppearance { get { return Look.Get(ref templ); } set { templ = value; } }
        public Appearance SummaryFooterAppearance { get { return Look.Get(ref sumFooter); } set { sumFooter = value; } }
        public Appearance SummaryValueAppearance { get { return Look.Get(ref sumValue); } set { sumValue = value; } }
    }

    public class GroupByBox
    {
        Appearance a, band, prompt;
        public Appearance Appearance { get { return Look.Get(ref a); } set { a = value; } }
        public Appearance BandLabelAppearance { get { return Look.Get(ref band); } set { band = value; } }
        public Appearance PromptAppearance { get { return Look.Get(ref prompt); } set { prompt = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>The bands of a grid; band 0 always exists (the designer's band replaces the default one).</summary>
    public class BandsCollection
    {
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
        internal bool Designed;
        internal BandsCollection(UltraGridLayout layout) { Add(new UltraGridBand("", -1), layout); }
        internal void Add(UltraGridBand b, UltraGridLayout layout) { b.Layout = layout; List.Add(b); }
        public UltraGridBand this[int index] { get { return List[index]; } }
    }

    public class BandsSerializer
    {
        readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band)
        {
            BandsCollection bands = layout.Bands;
            band.Layout = layout;
            if (bands.Designed) bands.List.Add(band);
            else { bands.List[0] = band; bands.Designed = true; layout.Grid.Rebind(); }
        }
    }

    public class BandHeader
    {
        public DefaultableBoolean FixOnRight { get; set; }
        public TextOrientationInfo TextOrientation { get; set; }
    }

    public class HeaderBase
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
        public DefaultableBoolean FixOnRight { get; set; }
    }

    public class UltraGridBand
    {
        readonly List<UltraGridColumn> known = new List<UltraGridColumn>();
        internal UltraGridLayout Layout;
        /// <summary>
        /// The key and parent column index are ignored in this stub, while an Infragistics band
        /// keeps its key.
        /// </summary>
        public UltraGridBand(string key, int parentColumnIndex)
        {
            ColHeadersVisible = true;
            Override = new UltraGridOverride(); Header = new BandHeader();
            Columns = new ColumnsCollection(this); ColumnFilters = new ColumnFiltersCollection(this);
            Summaries = new SummarySettingsCollection(this);
            Groups = new GroupsCollection(); RowLayouts = new RowLayoutsCollection();
        }
        public UltraGridOverride Override { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public BandHeader Header { get; private set; }
        public GroupsCollection Groups { get; private set; }
        public RowLayoutsCollection RowLayouts { get; private set; }
        public bool ColHeadersVisible { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public int ColHeaderLines { get; set; }
        public int GroupHeaderLines { get; set; }
        public string SummaryFooterCaption { get; set; }

        internal UltraGridBase Grid { get { return Layout == null ? null : Layout.Grid; } }
        internal void Changed() { if (Grid != null) Grid.RefreshView(); }

        internal void AddDesigned(UltraGridColumn c) { known.Add(c); Columns.List.Add(c); }

        /// <summary>Matches the designer's columns with the table's: bound columns take the DataColumn
        /// of the same key (and vanish without one), unbound ones stay, table columns not designed are added.</summary>
        internal void Bind(DataTable t)
        {
            var list = new List<UltraGridColumn>();
            foreach (UltraGridColumn c in known)
            {
                c.DataColumn = t == null || c.IsUnbound ? null : t.Columns[c.Key];
                if (t == null || c.IsUnbound || c.DataColumn != null) list.Add(c);
            }
            if (t != null)
                foreach (DataColumn dc in t.Columns)
                {
                    if (list.Any(k => k.DataColumn == dc)) continue;
                    UltraGridColumn n = known.FirstOrDefault(k => Same(k.Key, dc.ColumnName) && !k.IsUnbound);
                    if (n == null) { n = new UltraGridColumn(dc.ColumnName); known.Add(n); }
                    n.DataColumn = dc; list.Add(n);
                }
            Columns.List = list;
        }

        internal static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        internal DefaultableBoolean AllowUpdate
        {
            get { return Override.AllowUpdate != DefaultableBoolean.Default || Layout == null ? Override.AllowUpdate : Layout.Override.AllowUpdate; }
        }
        internal CellClickAction CellClickAction
        {
            get { return Override.CellClickAction != CellClickAction.Default || Layout == null ? Override.CellClickAction : Layout.Override.CellClickAction; }
        }
        internal HeaderClickAction HeaderClickAction
        {
            get { return Override.HeaderClickAction != HeaderClickAction.Default || Layout == null ? Override.HeaderClickAction : Layout.Override.HeaderClickAction; }
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return List.Count; } }
        public UltraGridColumn this[int index] { get { return List[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        internal UltraGridColumn Find(string key) { return List.FirstOrDefault(c => UltraGridBand.Same(c.Key, key)); }
        public void AddRange(object[] columns)
        {
            foreach (object o in columns) band.AddDesigned((UltraGridColumn)o);
            if (band.Grid != null) band.Grid.Rebind();
        }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        Type dataType;
        Appearance cellAppearance, buttonAppearance;
        public UltraGridColumn(string key) : this(key, -1) { }
        /// <summary>unboundIndex &gt;= 0 makes a grid-only column whose values each row keeps.</summary>
        public UltraGridColumn(string key, int unboundIndex)
        {
            Key = key; IsUnbound = unboundIndex >= 0; CellActivation = Activation.AllowEdit;
            Header = new HeaderBase(); RowLayoutColumnInfo = new RowLayoutColumnInfo();
        }
        /// <summary>
        /// valueListKey, sortIndex and isGroupBy are ignored in this stub and only the sort
        /// indicator is kept, whereas Infragistics uses them to sort and group the column.
        /// </summary>
        public UltraGridColumn(string key, int unboundIndex, string valueListKey, int sortIndex, SortIndicator sortIndicator, bool isGroupBy)
            : this(key, unboundIndex) { SortIndicator = sortIndicator; }
        /// <summary>
        /// Every argument after unboundIndex is ignored in this stub.
        /// </summary>
        public UltraGridColumn(string key, int unboundIndex, string valueListKey, int groupId, int level, int posInLevel)
            : this(key, unboundIndex) { }

        public string Key { get; set; }
        public bool IsUnbound { get; private set; }
        internal DataColumn DataColumn;
        /// <summary>The DataColumn's type for bound columns; else the type set (string when none).</summary>
        public Type DataType
        {
            get { return DataColumn != null ? DataColumn.DataType : dataType ?? typeof(string); }
            set { dataType = value; }
        }
        internal Type SetType { get { return DataColumn != null ? DataColumn.DataType : dataType; } }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public string Format { get; set; }
        public ColumnStyle Style { get; set; }
        public Activation CellActivation { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        /// <summary>An UltraCombo here edits the cell through its rows and gives the cell its display text.</summary>
        public Control EditorComponent { get; set; }
        public HeaderBase Header { get; private set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        public Appearance CellAppearance { get { return Look.Get(ref cellAppearance); } set { cellAppearance = value; } }
        internal Appearance CellAppearanceOrNull { get { return cellAppearance; } }
        public Appearance CellButtonAppearance { get { return Look.Get(ref buttonAppearance); } set { buttonAppearance = value; } }
        public override string ToString() { return Key; }
    }

    public class UltraGridGroup
    {
        Appearance cellAppearance;
        /// <summary>
        /// The id is ignored in this stub; only the key and a fresh header are kept.
        /// </summary>
        public UltraGridGroup(string key, int id) { Key = key; Header = new HeaderBase(); }
        public string Key { get; set; }
        public HeaderBase Header { get; private set; }
        public Appearance CellAppearance { get { return Look.Get(ref cellAppearance); } set { cellAppearance = value; } }
    }

    public class GroupsCollection
    {
        readonly List<UltraGridGroup> list = new List<UltraGridGroup>();
        /// <summary>
        /// Groups are only stored in this stub and never change how columns are laid out, unlike
        /// Infragistics.
        /// </summary>
        public void AddRange(UltraGridGroup[] groups) { list.AddRange(groups); }
    }

    public class RowLayoutColumnInfo
    {
        internal RowLayoutColumnInfo() { }
        /// <summary>
        /// All arguments are ignored in this stub, so the info keeps its default origin, span and
        /// sizes.
        /// </summary>
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext context, string key, int x, DefaultableBoolean b) { }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public LabelPosition LabelPosition { get; set; }
    }

    public class RowLayoutColumnInfosCollection
    {
        readonly List<RowLayoutColumnInfo> list = new List<RowLayoutColumnInfo>();
        /// <summary>
        /// The infos are only stored in this stub and have no effect on the grid.
        /// </summary>
        public void AddRange(RowLayoutColumnInfo[] infos) { list.AddRange(infos); }
    }

    public class RowLayout
    {
        /// <summary>
        /// The key is ignored in this stub.
        /// </summary>
        public RowLayout(string key) { ColumnInfos = new RowLayoutColumnInfosCollection(); }
        public RowLayoutColumnInfosCollection ColumnInfos { get; private set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
    }

    public class RowLayoutsCollection
    {
        readonly List<RowLayout> list = new List<RowLayout>();
        /// <summary>
        /// Row layouts are only stored in this stub and never change how rows are drawn, unlike
        /// Infragistics.
        /// </summary>
        public void AddRange(RowLayout[] layouts) { list.AddRange(layouts); }
    }

    /// <summary>A footer total: the sum of the column over the rows not filtered out.</summary>
    public class SummarySettings
    {
        Appearance appearance;
        internal SummarySettings(UltraGridColumn column) { SourceColumn = column; DisplayFormat = "Sum = {0}"; }
        public UltraGridColumn SourceColumn { get; private set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get { return Look.Get(ref appearance); } }
        internal UltraGridBand Band;

        public decimal Value
        {
            get
            {
                decimal sum = 0;
                UltraGridBase g = Band == null ? null : Band.Grid;
                if (g == null) return 0;
                foreach (UltraGridRow r in g.Rows)
                {
                    if (r.IsFilteredOut) continue;
                    object v = r.Cells[SourceColumn.Key].Value;
                    if (v != null && v != DBNull.Value) { try { sum += Convert.ToDecimal(v); } catch (FormatException) { } catch (InvalidCastException) { } }
                }
                return sum;
            }
        }
        /// <summary>The footer text: DisplayFormat applied to Value.</summary>
        public string SummaryText { get { return string.Format(DisplayFormat ?? "{0}", Value); } }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        readonly UltraGridBand band;
        readonly List<SummarySettings> list = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return list.Count; } }
        public SummarySettings Add(SummaryType type, UltraGridColumn column) { return Add(null, type, column); }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn column)
        {
            var s = new SummarySettings(column) { Band = band };
            list.Add(s); band.Changed();
            return s;
        }
        public void Clear() { list.Clear(); band.Changed(); }
        public IEnumerator<SummarySettings> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ColumnFiltersCollection
    {
        readonly UltraGridBand band;
        readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }
        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter f;
                if (!filters.TryGetValue(key, out f)) filters[key] = f = new ColumnFilter(key, band);
                return f;
            }
        }
        public void ClearAllFilters() { foreach (ColumnFilter f in filters.Values) f.FilterConditions.Clear(); }
        internal IEnumerable<ColumnFilter> Active { get { return filters.Values.Where(f => f.FilterConditions.Count > 0).ToList(); } }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(string key, UltraGridBand band) { Key = key; FilterConditions = new FilterConditionsCollection(band); }
        public string Key { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    /// <summary>Conditions of one column filter; a row passes when every condition matches its cell text.</summary>
    public class FilterConditionsCollection
    {
        readonly UltraGridBand band;
        readonly List<KeyValuePair<FilterComparisionOperator, object>> list = new List<KeyValuePair<FilterComparisionOperator, object>>();
        readonly List<Regex> patterns = new List<Regex>();
        internal FilterConditionsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return list.Count; } }
        public int Add(FilterComparisionOperator op, object value)
        {
            string s = value == null || value == DBNull.Value ? "" : value.ToString();
            string re = op == FilterComparisionOperator.Like
                ? Regex.Escape(s).Replace(@"\*", ".*").Replace(@"\?", ".").Replace("#", "[0-9]")
                : Regex.Escape(s);
            list.Add(new KeyValuePair<FilterComparisionOperator, object>(op, value));
            patterns.Add(new Regex("^" + re + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline));
            band.Changed();
            return list.Count - 1;
        }
        public void Clear() { if (list.Count == 0) return; list.Clear(); patterns.Clear(); band.Changed(); }
        internal bool Matches(string text) { return patterns.ToList().All(p => p.IsMatch(text ?? "")); }
    }
}
