/*
 * Wraps a drop-down: density, selected value and data source go through the built-in property
 * bridge. SelectedValueChanged is attached to the platform target with the detach-then-attach
 * pattern used by the other built-in events.
 */
namespace Infragistics.Portable
{
    internal class NativeUIDropDown : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.DropDown; }
        }

        /// <summary>
        /// A null from the bridge yields Comfortable instead of failing the enum cast.
        /// </summary>
        public NativeUIDisplayDensity DesiredDisplayDensity
        {
            get
            {
                var value = this.GetBuiltInValue(NativeUIBuiltInProperties.Density);

                if(value != null)
                    return ((NativeUIDisplayDensity)value);

                return NativeUIDisplayDensity.Comfortable;
            }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.Density, value); }
        }

        private NativeUIDropDownSelectedValueChangedEventHandler _selectedValueChanged;

        public NativeUIDropDownSelectedValueChangedEventHandler SelectedValueChanged
        {
            get { return _selectedValueChanged; }
            // Replacing a handler detaches the previous one first. Assigning null detaches the
            // last assigned handler and leaves none attached.
            set
            {
                var old = _selectedValueChanged;
                _selectedValueChanged = value;
                if (old != null && this._selectedValueChanged != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, old);

                if (this._selectedValueChanged != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, _selectedValueChanged);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, old);
            }
        }

        /// <summary>
        /// The selected value is exposed as a string, so the bridge must return a string or null
        /// for SelectedValue.
        /// </summary>
        public string Value
        {
            get { return (string)this.GetBuiltInValue(NativeUIBuiltInProperties.SelectedValue); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.SelectedValue, value); }
        }

        public object DataSource
        {
            get { return (object)this.GetBuiltInValue(NativeUIBuiltInProperties.DataSource); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DataSource, value); }
        }
    }
}
