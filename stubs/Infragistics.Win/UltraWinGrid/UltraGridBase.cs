// Stand-in for the Infragistics UltraGridBase: the data binding shared by UltraGrid, UltraCombo and UltraDropDown (DataSource, DataMember, DisplayLayout, Rows, InitializeLayout).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private readonly UltraGridLayout layout;
        private object dataSource;
        private string dataMember = string.Empty;
        private RowsCollection rows;
        private IBindingList boundList;
        private int layoutSuspended;
        private bool initializing;

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            BuildBands(null);
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? string.Empty;
                if (dataSource != null)
                {
                    Bind();
                }
            }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return layout; }
        }

        // The rows of band 0.
        public RowsCollection Rows
        {
            get { return rows; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            LayoutChanged();
        }

        internal bool IsInitializing
        {
            get { return initializing; }
        }

        private void Bind()
        {
            if (boundList != null)
            {
                boundList.ListChanged -= OnListChanged;
                boundList = null;
            }
            IList list = ResolveList(dataSource, dataMember);
            BuildBands(list);
            boundList = list as IBindingList;
            if (boundList != null)
            {
                boundList.ListChanged += OnListChanged;
            }
            layoutSuspended++;
            try
            {
                if (dataSource != null)
                {
                    OnInitializeLayout(new InitializeLayoutEventArgs(layout));
                }
            }
            finally
            {
                layoutSuspended--;
            }
            OnDataBound();
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            InitializeLayoutEventHandler handler = InitializeLayout;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        // A DataSet gives its DataMember table (or its first table), a DataTable its default
        // view; a DataView or any other list is used as it is.
        internal static IList ResolveList(object source, string member)
        {
            if (source == null)
            {
                return null;
            }
            DataSet dataSet = source as DataSet;
            if (dataSet != null)
            {
                DataTable table = null;
                if (!string.IsNullOrEmpty(member) && dataSet.Tables.Contains(member))
                {
                    table = dataSet.Tables[member];
                }
                else if (dataSet.Tables.Count > 0)
                {
                    table = dataSet.Tables[0];
                }
                return table == null ? null : table.DefaultView;
            }
            DataTable dataTable = source as DataTable;
            if (dataTable != null)
            {
                return dataTable.DefaultView;
            }
            IListSource listSource = source as IListSource;
            if (listSource != null)
            {
                return listSource.GetList();
            }
            IList list = source as IList;
            if (list != null)
            {
                return list;
            }
            IEnumerable enumerable = source as IEnumerable;
            if (enumerable != null && !(source is string))
            {
                ArrayList copy = new ArrayList();
                foreach (object item in enumerable)
                {
                    copy.Add(item);
                }
                return copy;
            }
            return new object[] { source };
        }

        private void BuildBands(IList list)
        {
            layout.Bands.Clear();
            DataView view = list as DataView;
            if (view != null && view.Table != null)
            {
                UltraGridBand band0 = new UltraGridBand(layout, view.Table.TableName, null, null);
                layout.Bands.Add(band0);
                AddColumns(band0, ((ITypedList)view).GetItemProperties(null));
                AddChildBands(band0, view.Table, 1);
            }
            else
            {
                UltraGridBand band0 = new UltraGridBand(layout, list == null ? "Band 0" : list.GetType().Name, null, null);
                layout.Bands.Add(band0);
                if (list != null)
                {
                    AddColumns(band0, GetItemProperties(list));
                }
            }
            rows = new RowsCollection(layout.Bands[0], null, list);
        }

        private void AddChildBands(UltraGridBand parent, DataTable table, int depth)
        {
            if (depth > 8)
            {
                return;
            }
            foreach (DataRelation relation in table.ChildRelations)
            {
                UltraGridBand child = new UltraGridBand(layout, relation.RelationName, parent, new RelationPropertyDescriptor(relation));
                layout.Bands.Add(child);
                parent.ChildBandList.Add(child);
                AddColumns(child, ((ITypedList)relation.ChildTable.DefaultView).GetItemProperties(null));
                AddChildBands(child, relation.ChildTable, depth + 1);
            }
        }

        private static void AddColumns(UltraGridBand band, PropertyDescriptorCollection properties)
        {
            foreach (PropertyDescriptor property in properties)
            {
                // A property whose type is a list gets no column here, and outside a DataSet's
                // relations it gets no child band either, so such rows have no children in this
                // stub; Infragistics instead shows a list property of the bound items as a child
                // band.
                if (typeof(IList).IsAssignableFrom(property.PropertyType))
                {
                    continue;
                }
                band.Columns.Add(new UltraGridColumn(band, property.Name, property));
            }
        }

        private static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null)
            {
                return typed.GetItemProperties(null);
            }
            Type itemType = null;
            foreach (Type type in list.GetType().GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
                {
                    itemType = type.GetGenericArguments()[0];
                }
            }
            if (itemType == null && list.Count > 0 && list[0] != null)
            {
                itemType = list[0].GetType();
            }
            if (itemType == null || itemType == typeof(string) || itemType.IsPrimitive)
            {
                return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            }
            return TypeDescriptor.GetProperties(itemType);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (e.NewIndex >= 0 && e.NewIndex < boundList.Count)
                {
                    object key = UltraGridRow.KeyOf(boundList[e.NewIndex]);
                    foreach (UltraGridRow row in rows)
                    {
                        if (Equals(row.IdentityKey, key))
                        {
                            RowChanged(row);
                            return;
                        }
                    }
                }
                RowsChanged(layout.Bands[0]);
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                return;
            }
            DataChanged(layout.Bands[0]);
        }

        // The list of a band changed (rows added or removed): rows are rebuilt and shown again.
        internal void DataChanged(UltraGridBand band)
        {
            if (band.Index == 0)
            {
                rows.MarkStale();
            }
            RowsChanged(band);
        }

        internal UltraGridRow AddNewRow(UltraGridBand band)
        {
            IList list = band.Index == 0 ? rows.List : null;
            if (list == null)
            {
                throw new NotSupportedException("Rows can only be added to band 0 of a bound list.");
            }
            object item;
            IBindingList bindingList = list as IBindingList;
            if (bindingList != null)
            {
                item = bindingList.AddNew();
                DataRowView view = item as DataRowView;
                if (view != null)
                {
                    view.EndEdit();
                }
            }
            else
            {
                throw new NotSupportedException("The data source does not support adding rows.");
            }
            rows.Sync();
            UltraGridRow added = null;
            object key = UltraGridRow.KeyOf(item);
            foreach (UltraGridRow row in rows)
            {
                if (Equals(row.IdentityKey, key))
                {
                    added = row;
                }
            }
            RowsChanged(band);
            if (added != null)
            {
                ActiveRowCore = added;
            }
            return added;
        }

        internal bool LayoutSuspended
        {
            get { return layoutSuspended > 0 || initializing; }
        }

        // Called when a layout setting changes (column caption, width, hidden, style...).
        internal void LayoutChanged()
        {
            if (!LayoutSuspended)
            {
                OnLayoutSettingsChanged();
            }
        }

        protected virtual void OnDataBound()
        {
        }

        protected virtual void OnLayoutSettingsChanged()
        {
        }

        internal virtual void RowChanged(UltraGridRow row)
        {
        }

        internal virtual void RowsChanged(UltraGridBand band)
        {
        }

        internal virtual void RowSelectionChanged(UltraGridRow row)
        {
        }

        internal virtual void CellSelectionChanged(UltraGridCell cell)
        {
        }

        internal virtual UltraGridRow ActiveRowCore
        {
            get { return null; }
            set { }
        }

        internal virtual UltraGridCell ActiveCellCore
        {
            get { return null; }
            set { }
        }

        internal virtual string GetRowText(UltraGridRow row)
        {
            foreach (UltraGridColumn column in row.Band.Columns)
            {
                if (!column.Hidden)
                {
                    return column.GetText(row.GetValue(column));
                }
            }
            return string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null)
            {
                boundList.ListChanged -= OnListChanged;
                boundList = null;
            }
            base.Dispose(disposing);
        }

        // The list property of a parent row that gives its child rows through a data relation.
        private class RelationPropertyDescriptor : PropertyDescriptor
        {
            private readonly DataRelation relation;

            public RelationPropertyDescriptor(DataRelation relation)
                : base(relation.RelationName, null)
            {
                this.relation = relation;
            }

            public override Type ComponentType
            {
                get { return typeof(DataRowView); }
            }

            public override bool IsReadOnly
            {
                get { return true; }
            }

            public override Type PropertyType
            {
                get { return typeof(IBindingList); }
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override object GetValue(object component)
            {
                DataRowView view = component as DataRowView;
                return view == null ? null : view.CreateChildView(relation);
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }
    }
}
