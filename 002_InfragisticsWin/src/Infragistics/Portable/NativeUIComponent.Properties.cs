using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using System;
using System.Linq;

namespace Infragistics.Portable
{
    internal partial class NativeUIComponent
    {
        /// <summary>
        /// The bridge between the NativeUIComponent and the actual platform element object
        /// </summary>
        internal INativeUIElementBridge Bridge { get; set; }

        public object NativeElement { get; internal set; }

        /// <summary>
        /// The bridge may send a property to an inner platform object instead of NativeElement
        /// itself. Overrides can change that routing.
        /// </summary>
        protected virtual object GetTargetForProperty(UIElementPropertyId property)
        {
            return this.Bridge.GetTargetForProperty(property, this.NativeElement);
        }

        protected virtual object GetNativeValue(UIElementPropertyId property)
        {
            var target = GetTargetForProperty(property);

            // The value is unboxed by the calling property, so the bridge must return the exact
            // CLR type; a null for a double or bool property throws.
            return NativeUI.GetValue(property, target);
        }

        protected virtual void SetNativeValue(UIElementPropertyId property, object value)
        {
            var target = GetTargetForProperty(property);

            NativeUI.SetValue(property, target, value);
        }


        /// <summary>
        /// Gets the value of the specified built-in property. This method delegates the request to the platform-specific implementation of the
        /// NativeUIComponent by invoking <seealso cref="GetBuiltInValueForTarget"/> method. Additionally, it checks whether the component represents
        /// one of the library-specific components and gets their platform-specific target in order to get the information.
        /// </summary>
        /// <param name="property">The built-in property type whose value needs to be get.</param>
        /// <returns>An object holding the value of the built-in property.</returns>
        protected virtual object GetBuiltInValue(NativeUIBuiltInProperties property)
        {
            var target = GetTargetForBuiltInProperty(property);

            return GetBuiltInValueForTarget(target, property);
        }

        /// <summary>
        /// Sets the value of the specified built-in property. This method delegates the request to the platform-specific implementation of the
        /// NativeUIComponent by invoking <seealso cref="SetBuiltInValueForTarget"/> method. Additionally, it checks whether the component represents
        /// one of the library-specific components and gets their platform-specific target in order to set the information.
        /// </summary>
        /// <param name="property">The built-in property type whose value needs to be set.</param>
        /// <param name="value">The value to set.</param>
        protected virtual void SetBuiltInValue(NativeUIBuiltInProperties property, object value)
        {
            var target = GetTargetForBuiltInProperty(property);

            SetBuiltInValueForTarget(target, property, value);
        }

        protected virtual void AddBuiltInEventHandler(NativeUIBuiltInEvents ev, object handler)
        {
            var target = this.GetTargetForBuiltInEvent(ev);

            this.AddBuiltInEventHandlerForTarget(target, this, ev, handler);
        }

        protected virtual void AddBuiltInEventHandlerForTarget(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
        {
            this.Bridge.AddHandler(target, component, ev, handler);
        }

        protected virtual void RemoveBuiltInEventHandler(NativeUIBuiltInEvents ev, object handler)
        {
            var target = this.GetTargetForBuiltInEvent(ev);

            this.RemoveBuiltInEventHandlerForTarget(target, this, ev, handler);
        }

        protected virtual void RemoveBuiltInEventHandlerForTarget(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
        {
            this.Bridge.RemoveHandler(target, component, ev, handler);
        }

        /// <summary>
        /// Gets the value for the passed in built in property from the passed in target object.
        /// </summary>
        /// <param name="target">The target object to get the value from.</param>
        /// <param name="property">The built in property to get the value for.</param>
        /// <returns>The value for the passed in property.</returns>
        protected virtual object GetBuiltInValueForTarget(object target, NativeUIBuiltInProperties property)
        {
            //Delegate on the bridge.
            return this.Bridge.GetValue(target, property);
        }

        /// <summary>
        /// Sets the passed in value for passed built in property on the passed in target.
        /// </summary>
        /// <param name="target">The target object to set hte value on.</param>
        /// <param name="property">The built in property to set the value for.</param>
        /// <param name="value">The value to be set.</param>
        protected virtual void SetBuiltInValueForTarget(object target, NativeUIBuiltInProperties property, object value)
        {
            //Delegate on the bridge.
            this.Bridge.SetValue(target, property, value);
        }

        /// <summary>
        /// Returns the platform-specific target for the passed in built in property.
        /// </summary>
        /// <param name="property">The built in property to get the target for.</param>
        /// <returns>The platform-specific target for the passed in built in property.</returns>
        protected virtual object GetTargetForBuiltInProperty(NativeUIBuiltInProperties property)
        {
            var _nativeElement = this.NativeElement;

			_nativeElement = Bridge.GetTargetForBuildInProperty(_nativeElement, property);

            return _nativeElement;
        }

        protected virtual object GetTargetForBuiltInEvent(NativeUIBuiltInEvents property)
        {
            var _nativeElement = this.NativeElement;

            _nativeElement = this.Bridge.GetTargetForBuildInEvent(_nativeElement, property);

            return _nativeElement;
        }

        public double Width
        {
            // The direct cast throws if the platform hands back null or a boxed value of another
            // numeric type.
            get { return (double)GetNativeValue(UIElementPropertyId.Width); }
            set { SetNativeValue(UIElementPropertyId.Width, value); }
        }

        public double Height
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Height); }
            set { SetNativeValue(UIElementPropertyId.Height, value); }
        }

        public double Opacity
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Opacity); }
            set { SetNativeValue(UIElementPropertyId.Opacity, value); }
        }


        public BaseControlTheme BaseTheme
        {
            get { return (BaseControlTheme)GetBuiltInValue(NativeUIBuiltInProperties.BaseTheme); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.BaseTheme, value); }
        }

        public Brush BackgroundColor
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.BackgroundColor); }
            set { SetNativeValue(UIElementPropertyId.BackgroundColor, value); }
        }

        public Brush BorderColor
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.BorderColor); }
            set { SetNativeValue(UIElementPropertyId.BorderColor, value); }
        }

        public Thickness BorderWidth
        {
            get { return (Thickness)GetNativeValue(UIElementPropertyId.BorderWidth); }
            set { SetNativeValue(UIElementPropertyId.BorderWidth, value); }
        }

        public CornerRadius BorderRadius
        {
            get { return (CornerRadius)GetNativeValue(UIElementPropertyId.BorderRadius); }
            set { SetNativeValue(UIElementPropertyId.BorderRadius, value); }
        }

        public Thickness Padding
        {
            get { return (Thickness)GetNativeValue(UIElementPropertyId.Padding); }
            set { SetNativeValue(UIElementPropertyId.Padding, value); }
        }

        public Brush Color
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.Color); }
            set { SetNativeValue(UIElementPropertyId.Color, value); }
        }

        public double FontSize
        {
            get { return (double)GetNativeValue(UIElementPropertyId.FontSize); }
            set { SetNativeValue(UIElementPropertyId.FontSize, value); }
        }


        public double Left
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Left); }
            set { SetNativeValue(UIElementPropertyId.Left, value); }
        }

        public double Top
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Top); }
            set { SetNativeValue(UIElementPropertyId.Top, value); }
        }

        public Thickness Margin
        {
            get { return (Thickness)GetNativeValue(UIElementPropertyId.Margin); }
            set { SetNativeValue(UIElementPropertyId.Margin, value); }
        }

        public Transform Transform
        {
            get { return (Transform)GetNativeValue(UIElementPropertyId.Transform); }
            set { SetNativeValue(UIElementPropertyId.Transform, value); }
        }

        public Brush Stroke
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.Stroke); }
            set { SetNativeValue(UIElementPropertyId.Stroke, value); }
        }

        public Brush Fill
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.Fill); }
            set { SetNativeValue(UIElementPropertyId.Fill, value); }
        }

        public double StrokeWidth
        {
            get { return (double)GetNativeValue(UIElementPropertyId.StrokeWidth); }
            set { SetNativeValue(UIElementPropertyId.StrokeWidth, value); }
        }

        public double[] StrokeDashArray
        {
            get { return (double[])GetNativeValue(UIElementPropertyId.StrokeDashArray); }
            set { SetNativeValue(UIElementPropertyId.StrokeDashArray, value); }
        }


        public double StrokeDashOffset
        {
            get { return (double)GetNativeValue(UIElementPropertyId.StrokeDashOffset); }
            set { SetNativeValue(UIElementPropertyId.StrokeDashOffset, value); }
        }

        /// <summary>
        /// Alignment goes straight through the bridge, not through the UIElementPropertyId value
        /// table.
        /// </summary>
        public NativeUIComponentHorizontalAlignment HorizontalAlignment
        {
            get { return this.Bridge.GetHorizontalAlignment(this.NativeElement); }
            set { this.Bridge.SetHorizontalAlignment(this.NativeElement, value); }
        }

        public NativeUIComponentVerticalAlignment VerticalAlignment
        {
            get { return this.Bridge.GetVerticalAlignment(this.NativeElement); }
            set { this.Bridge.SetVerticalAlignment(this.NativeElement, value); }
        }

        public NativeUIComponentHorizontalAlignment HorizontalContentAlignment
        {
            get { return this.Bridge.GetHorizontalContentAlignment(this.NativeElement); }
            set { this.Bridge.SetHorizontalContentAlignment(this.NativeElement, value); }
        }

        public NativeUIComponentVerticalAlignment VerticalContentAlignment
        {
            get { return this.Bridge.GetVerticalContentAlignment(this.NativeElement); }
            set { this.Bridge.SetVerticalContentAlignment(this.NativeElement, value); }
        }

        public NativeUICursor Cursor
        {
            get { return (NativeUICursor)GetNativeValue(UIElementPropertyId.Cursor); }
            set { SetNativeValue(UIElementPropertyId.Cursor, value); }
        }

        public virtual bool IsHitTestVisible
        {
            get { return (bool)GetNativeValue(UIElementPropertyId.IsHitTestVisible); }
            set { SetNativeValue(UIElementPropertyId.IsHitTestVisible, value); }
        }

        public Visibility Visibility
        {
            get { return (Visibility)GetNativeValue(UIElementPropertyId.Visibility); }
            set { SetNativeValue(UIElementPropertyId.Visibility, value); }
        }

        /// <summary>
        /// The setter pattern is shared by all built-in events. A non-null value is attached
        /// after detaching the previous one, so swapping one non-null handler for another leaves
        /// only the new one attached. Assigning null detaches the last handler assigned.
        /// </summary>
        public NativeUIMouseEnterEventHandler MouseEnter
        {
            get { return _mouseEnter; }
            set
            {
                var old = _mouseEnter;
                _mouseEnter = value;
                if (old != null && this._mouseEnter != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, old);

                // On null, the old handler is passed because the field has already been cleared.
                if (this._mouseEnter != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, _mouseEnter);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, old);
            }
        }
        
        public NativeUIMouseLeaveEventHandler MouseLeave
        {
            get { return _mouseLeave; }
            set
            {
                var old = _mouseLeave;
                _mouseLeave = value;
                if (old != null && this._mouseLeave != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, old);
                if (this._mouseLeave != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, _mouseLeave);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, old);
            }
        }

        public NativeUIFocusEventHandler GotFocus
        {
            get { return _gotFocus; }
            set
            {
                var old = _gotFocus;
                _gotFocus = value;
                if (old != null && this._gotFocus != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, old);

                if (this._gotFocus != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, _gotFocus);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, old);

            }
        }

        public NativeUIFocusEventHandler LostFocus
        {
            get { return _lostFocus; }
            set
            {
                var old = _lostFocus;
                _lostFocus = value;
                if (old != null && this._lostFocus != null)
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, old);

                if (this._lostFocus != null)
                    this.AddBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, _lostFocus);
                else
                    this.RemoveBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, old);
            }
        }
    }
}
