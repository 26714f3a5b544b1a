/*
 * Holds the component's parent link, thin wrappers that pass the native element to the bridge, and
 * a static factory registry that creates platform elements for built-in component types. For each
 * requested type, creation looks for a factory of the requested flavor and falls back to any
 * factory supporting the type. Results come back through callbacks, and the multi-type overload
 * collects them into an array ordered like the request.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    internal partial class NativeUIComponent
    {
        /// <summary>
        /// Shared by all components. Lookup takes the first match, so registration order decides
        /// which factory wins when several qualify.
        /// </summary>
        static List<INativeUIElementFactory> _factories = new List<INativeUIElementFactory>();

        /// <summary>
        /// These are the backing fields for the mouse and focus event properties in the other part
        /// of this partial class. Each holds the last handler assigned, which its setter detaches
        /// on replacement.
        /// </summary>
        private NativeUIMouseEnterEventHandler _mouseEnter;
        private NativeUIMouseLeaveEventHandler _mouseLeave;
        private NativeUIFocusEventHandler _gotFocus;
        private NativeUIFocusEventHandler _lostFocus;

        public NativeUIContainer Parent { get; set; }

        /// <summary>
        /// Detaching goes through the parent container; a component with no Parent is left
        /// unchanged.
        /// </summary>
        public void Remove()
        {
            if (this.Parent != null)
                Parent.RemoveChild(this);
        }

        public Size GetDesiredSize(Size availableSize)
        {
            return Bridge.GetDesiredSize(this.NativeElement, availableSize);
        }

        public Rect GetBoundingRect()
        {
            return Bridge.GetBoundingRect(this.NativeElement);
        }

        public bool Contains(object element)
        {
            return Bridge.Contains(this.NativeElement, element);
        }

        public void Focus()
        {
            Bridge.Focus(this.NativeElement);
        }

        public object Tag { get; internal set; }

        public virtual NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.External; }
        }

        /// <summary>
        /// This property will return the corresponding object of the current platform based on NativeElement property, which will serve as
        /// a target in ex: BuiltInValueSetter(currentPlatformElement, property, value)
        /// </summary>
        protected object MethodTarget
        {
            get { return Bridge.GetMethodTarget(this.NativeElement); }
        }


        /// <summary>
        /// Registering the same factory instance again is ignored.
        /// </summary>
        public static void AddFactory(INativeUIElementFactory factory)
        {
            if (!_factories.Contains(factory))
                _factories.Add(factory);
        }

        /// <summary>
        /// Returns one entry per requested type at the same index, with null where no factory
        /// supports it. flavors is indexed in step with types, so it must be at least as long.
        /// </summary>
        static INativeUIElementFactory[] GetSupportedFactory(NativeUIComponentBuiltInType[] types, NativeUIElementFactoryFlavor[] flavors)
        {
            var supportedFactories = new List<INativeUIElementFactory>();
            var tempFactories = new List<INativeUIElementFactory>();

            for (var i = 0; i < types.Length; i++)
            {
                var type = types[i];
                var flavor = flavors[i];

                for (var j = 0; j < _factories.Count; j++)
                {
                    if (_factories[j].Flavor == flavor)
                        tempFactories.Add(_factories[j]);
                }

                for (var j = 0; j < tempFactories.Count; j++)
                {
                    if (tempFactories[j].SupportsComponent(type))
                    {
                        supportedFactories.Add(tempFactories[j]);
                        break;
                    }
                }

                // After each pass the list holds i + 1 entries, so Count - 1 == i means the flavor
                // search already found one and the fallback is skipped. Example: A (flavor X)
                // supports Button and B (flavor None) supports Icon. Requesting [Button, Icon]
                // with [X, X] gives A at index 0, while index 1 finds no X factory for Icon and
                // falls back to B.
                if (supportedFactories.Count - 1 == i)
                {
                    tempFactories.Clear();
                    continue;
                }

                for (var j = 0; j < _factories.Count; j++)
                {
                    if (_factories[j].SupportsComponent(type))
                    {
                        supportedFactories.Add(_factories[j]);
                        break;
                    }
                }

                // Adding null keeps later indexes aligned with types when neither search found a
                // factory.
                if (supportedFactories.Count - 1 != i)
                    supportedFactories.Add(null);

                tempFactories.Clear();
            }

            return supportedFactories.ToArray();
        }

        /// <summary>
        /// If no factory supports the type, the method returns without ever invoking onCreated.
        /// </summary>
        public static void CreateComponent(object context, NativeUIComponentBuiltInType type, NativeUIElementFactoryFlavor flavor, Action<object> onCreated)
        {
            var factories = GetSupportedFactory(new NativeUIComponentBuiltInType[] { type }, new NativeUIElementFactoryFlavor[] { flavor });

            if (factories.Length == 0 || factories[0] == null)
                return;

            factories[0].CreateComponent(context, type, onCreated);
        }

        public static void CreateComponent(object context, NativeUIComponentBuiltInType type, Action<object> onCreated)
        {
            CreateComponent(context, type, NativeUIElementFactoryFlavor.None, onCreated);
        }

        public static void CreateComponents(object context, 
                                            NativeUIComponentBuiltInType[] types, 
                                            NativeUIElementFactoryFlavor[] flavors,
                                            Action<object[]> onCreated)
        {
            int fullfilledCount = 0;
            object[] ret = new object[types.Length];
            var factories = GetSupportedFactory(types, flavors);

            for (var i = 0; i < factories.Length; i++)
            {
                // This copy is made per iteration because the for loop variable is shared by all
                // closures; capturing i would see its final value.
                var index = i;
                var factory = factories[i];
                var type = types[i];

                if (factory != null)
                {
                    factory.CreateComponent(context, type, (c) =>
                    {
                        ret[index] = c;

                        // Callbacks may arrive in any order. Each one fills its own slot, and
                        // whichever brings the count to types.Length reports the whole array. With
                        // an empty types array nothing runs and onCreated is never called.
                        if (++fullfilledCount == types.Length)
                            onCreated(ret);
                    });
                }
                else
                {
                    // Unsupported types count as fulfilled at once, so onCreated still fires with
                    // null in that slot.
                    ret[i] = null;
                    if (++fullfilledCount == types.Length)
                        onCreated(ret);
                }
            }
        }

        public static void CreateComponents(object context, NativeUIComponentBuiltInType[] types, Action<object[]> onCreated)
        {
            // None is requested for every type, so factories registered with flavor None are tried
            // first.
            var flavors = new NativeUIElementFactoryFlavor[types.Length];

            for (int i = 0; i < flavors.Length; i++)
                flavors[i] = NativeUIElementFactoryFlavor.None;

            CreateComponents(context, types, flavors, onCreated);
        }

        /// <summary>
        /// Uses the same lookup and silent return as CreateComponent, then hands off to the
        /// factory's CreateComponentSync.
        /// </summary>
        public static void CreateComponentSync(object context, NativeUIComponentBuiltInType type, NativeUIElementFactoryFlavor flavor, Action<object> onCreated)
        {
            var factories = GetSupportedFactory(new NativeUIComponentBuiltInType[] { type }, new NativeUIElementFactoryFlavor[] { flavor });

            if (factories.Length == 0 || factories[0] == null)
                return;

            factories[0].CreateComponentSync(context, type, onCreated);
        }

        public static void CreateComponentSync(object context, NativeUIComponentBuiltInType type, Action<object> onCreated)
        {
            CreateComponentSync(context, type, NativeUIElementFactoryFlavor.None, onCreated);
        }
    }
}
