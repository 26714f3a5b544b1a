// Stand-in for the Infragistics UltraWinGrid enumerations the forms set (activation, column styles, click actions, scrolling, actions).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        AllowEdit = 0,
        ActivateOnly = 1,
        NoEdit = 2,
        Disabled = 3
    }

    public enum ColumnStyle
    {
        Default = 0,
        Edit = 1,
        CheckBox = 2,
        Button = 3,
        DropDownList = 4
    }

    public enum ButtonDisplayStyle
    {
        Always = 0,
        OnMouseEnter = 1,
        OnRowActivate = 2,
        OnCellActivate = 3,
        OnMouseEnterOrFocus = 4,
        Never = 5
    }

    public enum CellClickAction
    {
        Default = 0,
        Edit = 1,
        RowSelect = 2,
        CellSelect = 3,
        EditAndSelectText = 4
    }

    public enum HeaderClickAction
    {
        Default = 0,
        Select = 1,
        SortSingle = 2,
        SortMulti = 3
    }

    [Flags]
    public enum AllowMultiCellOperation
    {
        None = 0,
        Copy = 1,
        CopyWithHeaders = 2,
        Cut = 4,
        Delete = 8,
        Paste = 16,
        Undo = 32,
        Redo = 64,
        All = 127
    }

    public enum ScrollStyle
    {
        Default = 0,
        Deferred = 1,
        Immediate = 2
    }

    public enum ScrollBounds
    {
        Default = 0,
        Scroll = 1,
        ScrollToFill = 2
    }

    public enum ViewStyleBand
    {
        Vertical = 0,
        Horizontal = 1,
        OutlookGroupBy = 2
    }

    public enum AutoFitStyle
    {
        None = 0,
        ResizeAllColumns = 1,
        ExtendLastColumn = 2
    }

    public enum UltraGridAction
    {
        EnterEditMode = 0,
        ExitEditMode = 1,
        BelowCell = 2,
        AboveCell = 3,
        NextCell = 4,
        PrevCell = 5,
        NextCellByTab = 6,
        PrevCellByTab = 7,
        FirstCellInRow = 8,
        LastCellInRow = 9,
        NextRow = 10,
        PrevRow = 11,
        FirstRowInGrid = 12,
        LastRowInGrid = 13
    }
}
