/*
 * Wraps a checkbox: its checked state, ripple flag and corner radius are read and written through
 * the built-in property bridge. The Change event is attached to the platform target with the same
 * detach-then-attach setter pattern used for button clicks.
 */
namespace Infragistics.Portable
{
    internal class NativeUICheckbox : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Checkbox; }
        }

        public bool DisableRipple
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.DisableRipple); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DisableRipple, value); }
        }

        /// <summary>
        /// Unboxed straight to bool, so the bridge must return a boolean for IsChecked; there is no
        /// default for null.
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.IsChecked); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.IsChecked, value); }
        }

        public double CornerRadius
        {
            get { return (double)this.GetBuiltInValue(NativeUIBuiltInProperties.CornerRadius); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.CornerRadius, value); }
        }

        /// <summary>
        /// Remembers the current Change handler so that replacing or clearing it detaches exactly
        /// that delegate.
        /// </summary>
        private NativeUICheckboxChangeEventHandler _change;

        public NativeUICheckboxChangeEventHandler Change
        {
            get { return _change; }
            set
            {
                var old = _change;
                _change = value;
                if (old != null && this._change != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Change, old);

                if (this._change != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.Change, _change);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Change, old);
            }
        }
    }
}
