// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }

    /// <summary>A total over a column's values (sum, count, average, min, max), shown as text in its format.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The total of the values.</summary>
        internal object Compute(IEnumerable<object> values)
        {
            var list = values.Where(v => v != null && !(v is DBNull)).ToList();
            decimal Num(object v) => Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            switch (SummaryType)
            {
                case SummaryItemType.Count: return list.Count;
                case SummaryItemType.Sum: return list.Sum(Num);
                case SummaryItemType.Average: return list.Count == 0 ? (object)null : list.Average(Num);
                case SummaryItemType.Min: return list.Count == 0 ? null : list.OrderBy(v => v, Comparer<object>.Create(FilterCriteria.Compare)).First();
                case SummaryItemType.Max: return list.Count == 0 ? null : list.OrderBy(v => v, Comparer<object>.Create(FilterCriteria.Compare)).Last();
                default: return null;
            }
        }

        internal string Format(object total)
        {
            if (total == null)
                return string.Empty;
            return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(total, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, DisplayFormat, total);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType)
        {
            SummaryType = summaryType;
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInColumn;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items)
                Add(i);
        }

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items)
                Add(i);
        }
    }

    public enum FormatConditionEnum
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }

    /// <summary>A condition of a view: when a cell value (or the expression) meets it, the appearance applies.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
        }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1)
        {
            Condition = condition;
            Column = column;
            Tag = tag;
            Value1 = value1;
        }

        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal bool IsMet(object value, Func<string, object> field)
            => new FormatConditionRuleValue { Condition = (FormatCondition)(int)Condition, Value1 = Value1, Value2 = Value2, Expression = Expression }.IsMet(value, field);
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (StyleFormatCondition c in conditions)
                Add(c);
        }
    }

    /// <summary>A format rule of a view: applies its appearance to a column's cells (or their rows) that meet it.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public FormatConditionRuleValue Rule { get; set; }
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule>
    {
        public void AddRange(GridFormatRule[] rules)
        {
            foreach (GridFormatRule r in rules)
                Add(r);
        }
    }

    /// <summary>The views of a grid's detail levels, by relation name.</summary>
    public class GridLevelTree
    {
        public Dictionary<string, BaseView> Nodes { get; } = new Dictionary<string, BaseView>();
    }

    /// <summary>The grid's record navigator (kept as settings).</summary>
    public class ControlNavigator
    {
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();

        /// <summary>Whether the navigator takes dropped data (kept).</summary>
        public bool AllowDrop { get; set; }
    }

    public class ControlNavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>Asks for (or gives) the value of an unbound column in a data row.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    /// <summary>Lets a handler compare two values of a column with a custom sort mode.</summary>
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, ColumnSortOrder sortOrder)
        {
            Column = column;
            Value1 = value1;
            Value2 = value2;
            ListSourceRowIndex1 = listSourceRowIndex1;
            ListSourceRowIndex2 = listSourceRowIndex2;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public object RowObject1 { get; internal set; }
        public object RowObject2 { get; internal set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Drawing of a cell: the handler may change its appearance and text, or draw it and set Handled.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>Checks a row before its changes are kept; Valid false keeps the user on the row with ErrorText.</summary>
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType
    {
        User,
        Summary,
        Column,
        Group,
        Row
    }

    /// <summary>The context menu a grid view is about to show.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu, GridHitInfo hitInfo, GridMenuType menuType, Point point)
        {
            Menu = menu;
            HitInfo = hitInfo;
            MenuType = menuType;
            Point = point;
        }

        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            HitInfo = hitInfo;
        }

        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
        public bool Handled { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>Lets a handler choose the editor settings of one cell.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem, object cellValue)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
            CellValue = cellValue;
        }

        public int RowHandle { get; }
        public object CellValue { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    /// <summary>Asks for the height of a row.</summary>
    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    /// <summary>Asks whether a master row has no detail rows.</summary>
    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool IsEmpty { get; set; } = true;
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    /// <summary>Asks for the detail rows of a master row.</summary>
    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
        public string RelationName { get; set; }
    }

    /// <summary>The looks of the parts of a grid view.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; } = true;
    }
}
