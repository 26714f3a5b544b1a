// Stand-in for the Infragistics UltraWinGrid layout: DisplayLayout with its Override, GroupByBox, Bands and Columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        private readonly UltraGridBase grid;
        private readonly BandsCollection bands = new BandsCollection();
        private readonly UltraGridOverride overrideSettings = new UltraGridOverride();
        private readonly GroupByBox groupByBox = new GroupByBox();
        private Appearance appearance = new Appearance();
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
        }

        internal UltraGridBase Grid
        {
            get { return grid; }
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); grid.LayoutChanged(); }
        }

        /// <summary>
        /// BorderStyle, CaptionVisible, the scroll settings and ViewStyleBand are only stored in
        /// this stub: setting them neither calls LayoutChanged nor changes anything else, whereas
        /// in Infragistics these layout settings change how the grid draws and scrolls.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }

        public DefaultableBoolean CaptionVisible { get; set; }

        public GroupByBox GroupByBox
        {
            get { return groupByBox; }
        }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public UltraGridOverride Override
        {
            get { return overrideSettings; }
        }

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }

        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set { autoFitStyle = value; grid.LayoutChanged(); }
        }

        public BandsCollection Bands
        {
            get { return bands; }
        }
    }

    public class UltraGridOverride
    {
        private Appearance activeCellAppearance = new Appearance();
        private Appearance activeRowAppearance = new Appearance();
        private Appearance cardAreaAppearance = new Appearance();
        private Appearance cellAppearance = new Appearance();
        private Appearance groupByRowAppearance = new Appearance();
        private Appearance headerAppearance = new Appearance();
        private Appearance rowAppearance = new Appearance();
        private Appearance templateAddRowAppearance = new Appearance();

        /// <summary>
        /// The Override appearances and the plain settings below are only stored in this stub and
        /// never reported through LayoutChanged, unlike UltraGridLayout.Appearance. In Infragistics
        /// these Override settings are applied to the grid's cells, rows and headers and change how
        /// they look and respond to clicks.
        /// </summary>
        public Appearance ActiveCellAppearance
        {
            get { return activeCellAppearance; }
            set { activeCellAppearance = value ?? new Appearance(); }
        }

        public Appearance ActiveRowAppearance
        {
            get { return activeRowAppearance; }
            set { activeRowAppearance = value ?? new Appearance(); }
        }

        public Appearance CardAreaAppearance
        {
            get { return cardAreaAppearance; }
            set { cardAreaAppearance = value ?? new Appearance(); }
        }

        public Appearance CellAppearance
        {
            get { return cellAppearance; }
            set { cellAppearance = value ?? new Appearance(); }
        }

        public Appearance GroupByRowAppearance
        {
            get { return groupByRowAppearance; }
            set { groupByRowAppearance = value ?? new Appearance(); }
        }

        public Appearance HeaderAppearance
        {
            get { return headerAppearance; }
            set { headerAppearance = value ?? new Appearance(); }
        }

        public Appearance RowAppearance
        {
            get { return rowAppearance; }
            set { rowAppearance = value ?? new Appearance(); }
        }

        public Appearance TemplateAddRowAppearance
        {
            get { return templateAddRowAppearance; }
            set { templateAddRowAppearance = value ?? new Appearance(); }
        }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public int CellPadding { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }

        public DefaultableBoolean AllowRowFiltering { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
    }

    public class GroupByBox
    {
        private Appearance appearance = new Appearance();
        private Appearance bandLabelAppearance = new Appearance();
        private Appearance promptAppearance = new Appearance();

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); }
        }

        public Appearance BandLabelAppearance
        {
            get { return bandLabelAppearance; }
            set { bandLabelAppearance = value ?? new Appearance(); }
        }

        public Appearance PromptAppearance
        {
            get { return promptAppearance; }
            set { promptAppearance = value ?? new Appearance(); }
        }

        public UIElementBorderStyle BorderStyle { get; set; }

        // The stand-in never shows a group-by box.
        public bool Hidden { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        public int Count
        {
            get { return bands.Count; }
        }

        public UltraGridBand this[int index]
        {
            get { return bands[index]; }
        }

        public UltraGridBand this[string key]
        {
            get
            {
                foreach (UltraGridBand band in bands)
                {
                    if (string.Equals(band.Key, key, StringComparison.OrdinalIgnoreCase))
                    {
                        return band;
                    }
                }
                throw new ArgumentException("No band with key " + key);
            }
        }

        internal void Clear()
        {
            bands.Clear();
        }

        internal void Add(UltraGridBand band)
        {
            band.Index = bands.Count;
            bands.Add(band);
        }

        public IEnumerator<UltraGridBand> GetEnumerator()
        {
            return bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return bands.GetEnumerator();
        }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns;
        private int colHeaderLines = 1;

        internal UltraGridBand(UltraGridLayout layout, string key, UltraGridBand parentBand, PropertyDescriptor childProperty)
        {
            Layout = layout;
            Key = key;
            ParentBand = parentBand;
            ChildProperty = childProperty;
            columns = new ColumnsCollection(this);
        }

        public UltraGridLayout Layout { get; private set; }

        public string Key { get; private set; }

        public int Index { get; internal set; }

        public UltraGridBand ParentBand { get; private set; }

        // The parent's list property (a data relation) whose value gives this band's rows.
        internal PropertyDescriptor ChildProperty { get; private set; }

        internal List<UltraGridBand> ChildBandList = new List<UltraGridBand>();

        public ColumnsCollection Columns
        {
            get { return columns; }
        }

        public int ColHeaderLines
        {
            get { return colHeaderLines; }
            set { colHeaderLines = Math.Max(1, value); Layout.Grid.LayoutChanged(); }
        }

        // Adds a row to the band's list (band 0 only in the stand-in) and makes it the active row.
        public UltraGridRow AddNew()
        {
            return Layout.Grid.AddNewRow(this);
        }

        public override string ToString()
        {
            return Key;
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; private set; }

        public int Count
        {
            get { return columns.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return columns[index]; }
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                {
                    throw new ArgumentException("Key not found: " + key, "key");
                }
                return column;
            }
        }

        internal UltraGridColumn Find(string key)
        {
            foreach (UltraGridColumn column in columns)
            {
                if (string.Equals(column.Key, key, StringComparison.Ordinal))
                {
                    return column;
                }
            }
            foreach (UltraGridColumn column in columns)
            {
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        internal void Add(UltraGridColumn column)
        {
            column.Index = columns.Count;
            columns.Add(column);
        }

        public ColumnEnumerator GetEnumerator()
        {
            return new ColumnEnumerator(columns);
        }

        IEnumerator<UltraGridColumn> IEnumerable<UltraGridColumn>.GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }

    public class ColumnEnumerator : IEnumerator<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns;
        private int position = -1;

        internal ColumnEnumerator(List<UltraGridColumn> columns)
        {
            this.columns = columns;
        }

        public UltraGridColumn Current
        {
            get { return columns[position]; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            position++;
            return position < columns.Count;
        }

        public void Reset()
        {
            position = -1;
        }

        public void Dispose()
        {
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private Appearance appearance = new Appearance();

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Changed(); }
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); column.Changed(); }
        }

    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header;
        private Appearance cellAppearance = new Appearance();
        private int width = 100;
        private bool hidden;
        private ColumnStyle style;
        private Activation cellActivation;
        private object valueList;
        private string format;
        private string maskInput;
        private ButtonDisplayStyle buttonDisplayStyle;

        internal UltraGridColumn(UltraGridBand band, string key, PropertyDescriptor property)
        {
            Band = band;
            Key = key;
            Property = property;
            DataType = property == null ? typeof(object) : property.PropertyType;
            header = new ColumnHeader(this);
            cellAppearance.PropertyChanged += delegate { Changed(); };
        }

        internal PropertyDescriptor Property { get; private set; }

        // The display text rows must have in this column to be shown (null: no filter).
        internal string FilterText { get; set; }

        public UltraGridBand Band { get; private set; }

        public string Key { get; private set; }

        public int Index { get; internal set; }

        public Type DataType { get; private set; }

        public ColumnHeader Header
        {
            get { return header; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Changed(); }
        }

        public ColumnStyle Style
        {
            get { return style; }
            set { style = value; Changed(); }
        }

        public Activation CellActivation
        {
            get { return cellActivation; }
            set { cellActivation = value; Changed(); }
        }

        public Appearance CellAppearance
        {
            get { return cellAppearance; }
            set { cellAppearance = value ?? new Appearance(); Changed(); }
        }

        public ButtonDisplayStyle ButtonDisplayStyle
        {
            get { return buttonDisplayStyle; }
            set { buttonDisplayStyle = value; Changed(); }
        }

        // A ValueList, an UltraDropDown or an UltraCombo: the cell stores the item's value and
        // shows its text.
        public IValueList ValueList
        {
            get { return valueList as IValueList; }
            set { valueList = value; Changed(); }
        }

        internal object ValueListObject
        {
            get { return valueList; }
        }

        public string Format
        {
            get { return format; }
            set { format = value; Changed(); }
        }

        public string MaskInput
        {
            get { return maskInput; }
            set { maskInput = value; Changed(); }
        }

        // The display text of a value of this column: the value list's text, or the value
        // formatted with Format.
        internal string GetText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            string listText = ValueListSupport.GetText(valueList, value);
            if (listText != null)
            {
                return listText;
            }
            if (!string.IsNullOrEmpty(format))
            {
                IFormattable formattable = value as IFormattable;
                if (formattable != null)
                {
                    try
                    {
                        return formattable.ToString(format, null);
                    }
                    catch (FormatException)
                    {
                    }
                }
            }
            return value.ToString();
        }

        internal void Changed()
        {
            Band.Layout.Grid.LayoutChanged();
        }

        public override string ToString()
        {
            return Key;
        }
    }
}
