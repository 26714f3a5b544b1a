// Stand-in for the chart engine's BoundListManager: binds a chart part to a Windows Forms data source and data member and reports list changes to its owner.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    internal class BoundListManager : IDisposable
    {
        private readonly IBoundListOwner _owner;
        private object _dataSource;
        private string _dataMember = string.Empty;
        private IList _dataList;
        private IBindingList _bindingList;

        public BoundListManager(IBoundListOwner owner)
        {
            this._owner = owner;
        }

        public object DataSource
        {
            get { return this._dataSource; }
        }

        public string DataMember
        {
            get { return this._dataMember; }
        }

        // The list the data source and data member resolve to, or null when unbound.
        public IList DataList
        {
            get { return this._dataList; }
        }

        public void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
        {
            dataMember = dataMember ?? string.Empty;
            if (!forceUpdate && object.ReferenceEquals(dataSource, this._dataSource) && dataMember == this._dataMember)
            {
                return;
            }
            this.Unhook();
            this._dataSource = dataSource;
            this._dataMember = dataMember;
            this._dataList = this.ResolveList();
            this._bindingList = this._dataList as IBindingList;
            if (this._bindingList != null)
            {
                this._bindingList.ListChanged += this.OnListChanged;
            }
            if (this._owner != null && this._owner.IsReady)
            {
                this._owner.PopulateBoundItems();
            }
        }

        public bool ShouldSerializeDataSource()
        {
            return this._dataSource != null;
        }

        public bool ShouldSerializeDataMember()
        {
            return !string.IsNullOrEmpty(this._dataMember);
        }

        public void ResetDataSource()
        {
            this.SetDataBindingHelper(null, this._dataMember, false);
        }

        public void ResetDataMember()
        {
            this.SetDataBindingHelper(this._dataSource, string.Empty, false);
        }

        public void Dispose()
        {
            this.Unhook();
            this._dataList = null;
        }

        private IList ResolveList()
        {
            if (this._dataSource == null)
            {
                return null;
            }
            Control control = this._owner != null ? this._owner.Control : null;
            if (control != null && control.BindingContext != null && !(this._dataSource is IList && string.IsNullOrEmpty(this._dataMember)))
            {
                try
                {
                    CurrencyManager cm = DataBindingUtils.GetCurrencyManager(control.BindingContext, this._dataSource, this._dataMember);
                    if (cm != null)
                    {
                        return cm.List;
                    }
                }
                catch (ArgumentException)
                {
                }
            }
            return ListBindingHelper.GetList(this._dataSource, this._dataMember) as IList;
        }

        private void Unhook()
        {
            if (this._bindingList != null)
            {
                this._bindingList.ListChanged -= this.OnListChanged;
                this._bindingList = null;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (this._owner != null)
            {
                this._owner.ListChanged(sender, e);
            }
        }
    }
}
