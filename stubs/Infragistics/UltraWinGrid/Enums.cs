// Stand-in for Infragistics UltraWinGrid, which can't be had: the enums, event arguments and
// delegates of namespace Infragistics.Win.UltraWinGrid that the program names.
using System;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Placeholder: the program imports this namespace but exports nothing.</summary>
    public static class NamespacePlaceholder { }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }
    public enum ColumnStyle { Default, Button, Image, CheckBox }
    /// <summary>
    /// Only Equals and Like exist in this stub; the Infragistics enum also has operators such as
    /// NotEquals, LessThan and GreaterThan.
    /// </summary>
    public enum FilterComparisionOperator { Equals, Like }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum LabelPosition { Default, None, Left, Top }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowLayoutColumnInfoContext { Column, Group }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowSelectorNumberStyle { None, ListIndex, RowIndex, VisibleIndex }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    /// <summary>
    /// Sum is the only summary type in this stub; Infragistics also offers types such as Average,
    /// Count, Minimum and Maximum.
    /// </summary>
    public enum SummaryType { Sum }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum UltraGridAction { NextCellByTab }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
    public class DoubleClickCellEventArgs : CellEventArgs { public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public class DoubleClickRowEventArgs : RowEventArgs { public DoubleClickRowEventArgs(UltraGridRow row) : base(row) { } }
    public class InitializeRowEventArgs : RowEventArgs { public InitializeRowEventArgs(UltraGridRow row) : base(row) { } }
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }
    public class InitializeRowsCollectionEventArgs : EventArgs { }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowsCollectionEventHandler(object sender, InitializeRowsCollectionEventArgs e);
}
