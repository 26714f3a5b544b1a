/*
 * Exposes a button's settings and its click event as typed properties over the built-in property
 * store that NativeUIComponent reaches through its bridge. Each getter and setter names one
 * NativeUIBuiltInProperties key. GetBuiltInValue or SetBuiltInValue then resolves the platform
 * target for that key, and the bridge reads or writes the value there, so nothing is cached in
 * this class. The only local state is the assigned click handler, which is kept so that
 * reassigning can detach the previous one.
 */
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    internal class NativeUIButton : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Button; }
        }

        /// <summary>
        /// When the bridge returns null for the Density key, Comfortable is returned instead of
        /// failing the enum cast.
        /// </summary>
        public NativeUIDisplayDensity DesiredDisplayDensity
        {
            get
            {
                var value = this.GetBuiltInValue(NativeUIBuiltInProperties.Density);

                if (value != null)
                    return ((NativeUIDisplayDensity)value);

                return NativeUIDisplayDensity.Comfortable;
            }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.Density, value); }
        }

        /// <summary>
        /// Uses the same null fallback as the density, with Raised as the default.
        /// </summary>
        public NativeUIButtonDisplayType DisplayType
        {
            get
            {
                var value = this.GetBuiltInValue(NativeUIBuiltInProperties.DisplayType);

                if (value != null)
                    return ((NativeUIButtonDisplayType)value);

                return NativeUIButtonDisplayType.Raised;
            }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DisplayType, value); }
        }

        public string Label
        {
            get { return (string)this.GetBuiltInValue(NativeUIBuiltInProperties.Label); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.Label, value); }
        }

        public NativeUIComponent Content
        {
            get { return (NativeUIComponent)this.GetBuiltInValue(NativeUIBuiltInProperties.Content); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.Content, value); }
        }

        /// <summary>
        /// The boolean getters from here on unbox the bridge's result directly, with no null
        /// fallback, so the bridge must hand back a boolean for these keys.
        /// </summary>
        public bool DisableRipple
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.DisableRipple); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DisableRipple, value); }
        }

        public bool DisableHover
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.DisableHover); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DisableHover, value); }
        }

        public bool DisableFocusStyle
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.DisableFocusStyle); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DisableFocusStyle, value); }
        }

        public bool IsDisabled
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.IsDisabled); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.IsDisabled, value); }
        }

        public Brush HoverBackgroundColor
        {
            get { return (Brush)this.GetBuiltInValue(NativeUIBuiltInProperties.HoverBackground); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.HoverBackground, value); }
        }

        /// <summary>
        /// Unboxes to Thickness the same way. It is separate from the inherited Padding, which goes
        /// through the native property path instead of the built-in one.
        /// </summary>
        public Thickness ContentPadding
        {
            get { return (Thickness)this.GetBuiltInValue(NativeUIBuiltInProperties.ContentPadding); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.ContentPadding, value); }
        }

        public bool FillAvailableSpace
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.FillAvailableSpace); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.FillAvailableSpace, value); }
        }

        public bool DisablePointer
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.DisablePointer); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.DisablePointer, value); }
        }

        public bool ClickTunneling
        {
            get { return (bool)this.GetBuiltInValue(NativeUIBuiltInProperties.ClickTunneling); }
            set { this.SetBuiltInValue(NativeUIBuiltInProperties.ClickTunneling, value); }
        }

        /// <summary>
        /// Holds the last handler assigned through Clicked, so the setter knows which delegate to
        /// detach.
        /// </summary>
        private NativeUIButtonClickedEventHandler _clicked;

        public NativeUIButtonClickedEventHandler Clicked
        {
            get { return _clicked; }
            // Swapping handlers detaches the old one before attaching the new, so reassigning the
            // same handler removes and re-adds it rather than doubling it. Example: setting A,
            // then B, then null adds A, then removes A and adds B, then removes B.
            set
            {
                var old = _clicked;
                _clicked = value;
                if (old != null && this._clicked != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, old);

                if (this._clicked != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, _clicked);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, old);
            }
        }
    }
}
